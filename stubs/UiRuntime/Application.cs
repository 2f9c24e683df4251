// Stands in for the browser plug-in's System.Windows.Application.LoadComponent and the XAML
// namespaces of its controls; reads a component's embedded XAML with System.Xaml.
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xaml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
// The sdk controls share that CLR namespace here; Mono's System.Xaml maps a CLR namespace to one
// XAML namespace only, so the sdk one is declared compatible instead of defined a second time.
[assembly: XmlnsCompatibleWith("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "http://schemas.microsoft.com/winfx/2006/xaml/presentation")]

namespace System.Windows
{
    public class Application
    {
        // resourceLocator is "/Assembly;component/path": the XAML is the resource named path in Assembly.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, 2, StringSplitOptions.None);
            Assembly assembly = Assembly.Load(parts[0]);
            using (Stream xaml = assembly.GetManifestResourceStream(parts[1]))
            {
                XamlSchemaContext context = new XamlSchemaContext(new[] { typeof(Application).Assembly });
                XamlObjectWriter writer = new XamlObjectWriter(context, new XamlObjectWriterSettings { RootObjectInstance = component });
                XamlServices.Transform(new XamlXmlReader(xaml, context), writer);
                ((UserControl)component).NameScope = writer.RootNameScope;
            }
        }
    }
}
