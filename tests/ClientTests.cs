/*
 * These tests run the client as the shell would. ClientApp starts it once through a MEF container
 * that scans the program's folder for LightSwitchApplication.*.dll, and then hands out fresh data
 * workspaces. Each test adds, changes or deletes entities in one workspace and saves. It then
 * reads the results back through a new workspace, so they come from storage rather than from
 * entities already held. The assembly turns off test parallelization because every test shares the
 * one started client and the same stored rows.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The client as the shell starts it: its exports found in the program's folder.</summary>
    public static class ClientApp
    {
        /// <summary>
        /// Lazy runs Start only once, on the first read of Application, and its default mode makes
        /// that first run thread-safe; every test then shares the started client.
        /// </summary>
        private static readonly Lazy<IClientApplication> Started = new Lazy<IClientApplication>(() =>
            ClientRuntime.Start(new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "LightSwitchApplication.*.dll"))));

        public static IClientApplication Application { get { return Started.Value; } }

        public static DataWorkspace NewWorkspace()
        {
            // CreateDataWorkspace is bound at run time through dynamic on whatever type Start
            // returned; the cast throws InvalidCastException if the result is not a DataWorkspace.
            return (DataWorkspace)((dynamic)Application).CreateDataWorkspace();
        }
    }

    public class ClientTests
    {
        [Fact]
        public void AddedEntitiesSaveAndReadBackWithRelations()
        {
            var data = ClientApp.NewWorkspace().ApplicationData;
            Category parent = data.Categories.AddNew();
            parent.CategoryName = "client-parent";
            parent.IsRootNode = true;
            Category child = data.Categories.AddNew();
            child.CategoryName = "client-child";
            child.ParentCategory = parent;
            Person person = data.People.AddNew();
            person.FirstName = "Bo";
            person.LastName = "Client";
            ManyToMany link = data.ManyToManies.AddNew();
            link.Person = person;
            link.Category = child;
            data.SaveChanges();
            // Ids are given by the store on save, so all four being positive shows every insert
            // was saved, including the link that points at two rows that were new in the same
            // save.
            Assert.True(parent.Id > 0 && child.Id > 0 && person.Id > 0 && link.Id > 0);

            // A second workspace holds none of the entities above, so everything below is loaded
            // from storage.
            var again = ClientApp.NewWorkspace().ApplicationData;
            Category readChild = again.Categories_Single(child.Id);
            Assert.Equal(parent.Id, readChild.ParentCategory.Id);
            // The relation must load both ways: the parent read through the child must list that
            // child among its own Categories.
            Assert.Contains(readChild, readChild.ParentCategory.Categories);
            ManyToMany readLink = Assert.Single(again.People_SingleOrDefault(person.Id).ManyToManies);
            Assert.Equal(child.Id, readLink.Category.Id);
            // int.MaxValue stands for an id no row has; SingleOrDefault answers null for it, while
            // Single throws InvalidOperationException.
            Assert.Null(again.People_SingleOrDefault(int.MaxValue));
            Assert.Throws<InvalidOperationException>(() => { again.Categories_Single(int.MaxValue); });
        }
    
        [Fact]
        public void ChangesAndDeletesSaveAndQueriesFilterAndInclude()
        {
            var data = ClientApp.NewWorkspace().ApplicationData;
            Category root = data.Categories.AddNew();
            root.CategoryName = "client-root";
            root.IsRootNode = true;
            Person person = data.People.AddNew();
            person.FirstName = "Cy";
            person.LastName = "Client";
            data.SaveChanges();

            var edit = ClientApp.NewWorkspace().ApplicationData;
            Category category = edit.Categories_SingleOrDefault(root.Id);
            category.CategoryName = "client-renamed";
            // A loaded entity's key is read-only, and setting Id throws.
            Assert.Throws<InvalidOperationException>(() => category.Id = category.Id + 1);
            Category newParent = edit.Categories.AddNew();
            newParent.CategoryName = "client-new-parent";
            category.ParentCategory = newParent;
            Category dropped = edit.Categories.AddNew();
            // An added entity that was never saved is deleted twice; neither call may throw, and
            // the save must not store it.
            dropped.Delete();
            dropped.Delete();
            edit.People_Single(person.Id).Delete();
            edit.SaveChanges();

            var read = ClientApp.NewWorkspace().ApplicationData;
            Assert.Equal("client-renamed", read.Categories_Single(root.Id).CategoryName);
            Assert.Equal(newParent.Id, read.Categories_Single(root.Id).ParentCategory.Id);
            Assert.Null(read.People_SingleOrDefault(person.Id));
            // Where runs as a query on the set; the root must appear among root nodes and not
            // among the rest.
            Assert.Contains(DataServiceQueryable.Where(read.Categories, c => c.IsRootNode).Execute().Cast<Category>(), c => c.Id == root.Id);
            Assert.DoesNotContain(DataServiceQueryable.Where(read.Categories, c => !c.IsRootNode).Execute().Cast<Category>(), c => c.Id == root.Id);
            // First throws if no link is stored at all, so this relies on a link saved by another
            // test or an earlier run.
            ManyToMany link = DataServiceQueryable.Include(read.ManyToManies, "Category").First();
            Assert.Equal(link.Category.Id, read.ManyToManies_Single(link.Id).Category.Id);
            Assert.Null(read.ManyToManies_SingleOrDefault(int.MaxValue));
        }

        [Fact]
        public void PermissionsListSecurityAdministration()
        {
            // The list must hold exactly SecurityAdministration and nothing else.
            Assert.Equal(new[] { Permissions.SecurityAdministration }, Permissions.AllPermissions);
        }
    }
}
