// Stand-in for the data-application framework's shell (the host's own UI), as a console: it finds
// the application through its exports, shows its commands and screens, and takes typed commands.
using System;
using System.Collections;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace Shell
{
    public static class Program
    {
        public static void Main()
        {
            Run(Console.In, Console.Out);
        }

        public static void Run(TextReader input, TextWriter output)
        {
            IClientApplication application = ClientRuntime.Start(new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "LightSwitchApplication.*.dll")));
            IClientApplicationDetails details = application.Details;
            var commands = details.AllCommands.ToList();
            output.WriteLine("Commands: " + string.Join(", ", commands.Select(c => c.Name)));
            IScreenObject screen = null;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "quit" && (screen == null || screen.Details.Close())) break;
                try
                {
                    ICommand command = commands.FirstOrDefault(c => c.Name == words[0]);
                    if (command != null)
                    {
                        // Only one screen is kept open at a time here: the current screen must
                        // close before a command opens another. The LightSwitch shell instead
                        // keeps several screens open at once as tabs.
                        if (screen != null && !screen.Details.Close()) throw new InvalidOperationException(screen.Name + " stays open.");
                        command.ExecutableObject.Execute();
                        screen = details.ActiveScreens.Last();
                    }
                    else if (screen == null) throw new ArgumentException("Unknown command " + words[0] + ".");
                    else if (words[0] == "save") screen.Details.Save();
                    else if (words[0] == "select") Collection(screen, words).SelectedItem = Row(screen, words);
                    else if (words[0] == "add")
                    {
                        IScreenCollectionProperty collection = Collection(screen, words);
                        object row = collection.AddNew();
                        try { Set(row, words.Skip(2)); }
                        catch { collection.Delete(row); throw; }
                    }
                    else if (words[0] == "set") Set(Row(screen, words), words.Skip(3));
                    else if (words[0] == "delete") Collection(screen, words).Delete(Row(screen, words));
                    else throw new ArgumentException("Unknown command " + words[0] + ".");
                    Print(screen, output);
                }
                catch (Exception e)
                {
                    while (e.InnerException != null) e = e.InnerException;
                    output.WriteLine("error: " + e.Message);
                }
            }
        }

        private static IScreenCollectionProperty Collection(IScreenObject screen, string[] words)
        {
            if (words.Length < 2) throw new ArgumentException("Name a collection.");
            return screen.Details.Collections.SingleOrDefault(c => c.Name == words[1]) ?? throw new ArgumentException("Unknown collection " + words[1] + ".");
        }

        private static object Row(IScreenObject screen, string[] words)
        {
            IList items = Collection(screen, words).Items;
            if (words.Length < 3 || !int.TryParse(words[2], out int n) || n < 1 || n > items.Count) throw new ArgumentException("No row " + (words.Length < 3 ? "given" : words[2]) + ".");
            return items[n - 1];
        }

        /// <summary>Sets Property=value pairs; a reference takes the related row's Id.</summary>
        private static void Set(object entity, System.Collections.Generic.IEnumerable<string> assignments)
        {
            foreach (string assignment in assignments)
            {
                string[] pair = assignment.Split(new[] { '=' }, 2);
                PropertyInfo property = entity.GetType().GetProperty(pair[0]);
                if (pair.Length < 2 || property == null || !property.CanWrite) throw new ArgumentException("Unknown property " + pair[0] + ".");
                property.SetValue(entity, Value(entity, property.PropertyType, pair[1]));
            }
        }

        private static object Value(object entity, Type type, string text)
        {
            if (text.Length == 0) return null;
            if (typeof(IEntityObject).IsAssignableFrom(type))
            {
                IDataService data = ((IEntityDetailsCore)((IEntityObject)entity).Details).DataService;
                string set = data.GetType().GetProperties().Single(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments()[0] == type).Name;
                return data.GetType().GetMethod(set + "_SingleOrDefault").Invoke(data, new object[] { (int?)int.Parse(text) })
                    ?? throw new ArgumentException("No " + type.Name + " " + text + ".");
            }
            return Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type);
        }

        private static void Print(IScreenObject screen, TextWriter output)
        {
            output.WriteLine("[" + screen.Name + "]");
            foreach (IScreenCollectionProperty collection in screen.Details.Collections)
            {
                output.WriteLine(collection.Name + ":");
                int n = 0;
                foreach (IEntityObject row in collection.Items)
                {
                    var values = row.Details.Properties.All().Where(p => !(p.Value is IEntityCollection))
                        .Select(p => p.Name + "=" + (p.Value is IEntityObject related ? related.Details.Properties["Id"].Value : p.Value));
                    output.WriteLine((row == collection.SelectedItem ? "* " : "  ") + ++n + ". " + string.Join(" ", values));
                }
            }
        }
    }
}
