/*
 * Starts the client application from the LightSwitchApplication assemblies next to the program,
 * then takes a category that is some other category's parent. If there is none, it creates a root
 * with two children and saves them. It converts that category's Categories into an observable list
 * and prints its entries, then builds the tree control and prints whether its root grid holds the
 * tree view.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows.Controls;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using SilverlightProject;

namespace TreeExample
{
    internal static class Program
    {
        private static void Main()
        {
            // Started as the shell starts it: the app's exports found in this program's folder.
            IClientApplication application = ClientRuntime.Start(new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "LightSwitchApplication.*.dll")));
            // The started application is reached through dynamic to call CreateDataWorkspace, and
            // its result is cast to this application's DataWorkspace.
            var data = ((DataWorkspace)((dynamic)application).CreateDataWorkspace()).ApplicationData;

            // Select gives every category's parent, so the first non-null one is a category with
            // at least one child; an empty table, or one holding only roots, gives null.
            Category category = data.Categories.Select(c => c.ParentCategory).FirstOrDefault(p => p != null);
            if (category == null)
            {
                category = data.Categories.AddNew();
                category.CategoryName = "Example root";
                category.IsRootNode = true;
                foreach (string name in new[] { "Example child A", "Example child B" })
                {
                    Category child = data.Categories.AddNew();
                    child.CategoryName = name;
                    child.ParentCategory = category;
                }
                data.SaveChanges();
            }

            // The converter is called as a binding would call it, with the property name as its
            // parameter; the cast is needed because Convert returns object.
            var list = (ObservableCollection<IEntityObject>)new EntityCollectionValueConverter().Convert(category, null, "Categories", null);
            Console.WriteLine("Category {0} {1}: its Categories fill a list of {2}", category.Id, category.CategoryName, list.Count);
            foreach (Category child in list)
                Console.WriteLine("  {0} {1}", child.Id, child.CategoryName);

            var control = new SilverlightTreeControl();
            var layoutRoot = (Grid)control.Content;
            bool holds = layoutRoot.Children.Contains(control.FindName("treeViewControl"));
            Console.WriteLine("SilverlightTreeControl: LayoutRoot is a {0} holding treeViewControl ({1}): {2}", layoutRoot.GetType().Name, control.FindName("treeViewControl")?.GetType().Name, holds);
        }
    }
}
