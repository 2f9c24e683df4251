// Stands in for the browser plug-in's System.Windows.Controls types that SilverlightProject uses:
// UserControl (with FrameworkElement.FindName), Grid and the sdk TreeView.
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class UserControl
    {
        // Names given by x:Name in the XAML that Application.LoadComponent read into this control.
        internal INameScope NameScope;

        public object Content { get; set; }

        public object FindName(string name)
        {
            return NameScope == null ? null : NameScope.FindName(name);
        }
    }

    [ContentProperty("Children")]
    public class Grid
    {
        public Collection<object> Children { get; } = new Collection<object>();
    }

    public class TreeView
    {
    }
}
