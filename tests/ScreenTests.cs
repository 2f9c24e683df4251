/*
 * These tests drive the screens as the shell does. Open runs a named command from the
 * application's command list and takes the last active screen as the one it opened. NewLink saves
 * a person and a category joined by a ManyToMany through a workspace of its own. The tests compare
 * screen collections with a fresh workspace's query, follow the selected person's links, save on
 * one screen and reopen, and feed typed commands to Shell.Program.Run, checking its text output.
 * All screens come from the one shared client, so screens opened by earlier tests stay in
 * ActiveScreens.
 */
using System.IO;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Client;
using Xunit;

namespace Tests
{
    /// <summary>The screens as the shell opens them, through the application's commands.</summary>
    public class ScreenTests
    {
        private static T Open<T>(string command) where T : class
        {
            var details = ClientApp.Application.Details;
            // Single throws unless exactly one command has this name.
            details.AllCommands.Single(c => c.Name == command).ExecutableObject.Execute();
            // The newest screen is taken to be the one just opened; the cast throws
            // InvalidCastException if it is of another type.
            return (T)details.ActiveScreens.Last();
        }

        private static ManyToMany NewLink(string name)
        {
            var data = ClientApp.NewWorkspace().ApplicationData;
            ManyToMany link = data.ManyToManies.AddNew();
            link.Person = data.People.AddNew();
            link.Person.FirstName = name;
            link.Person.LastName = "Screen";
            link.Category = data.Categories.AddNew();
            link.Category.CategoryName = name;
            // One save stores the person, the category and the link together, and the returned
            // link then carries the stored ids of all three.
            data.SaveChanges();
            return link;
        }

        [Fact]
        public void CategoriesGridListsAllWithParentsAndTreeOnlyRoots()
        {
            var all = ClientApp.NewWorkspace().ApplicationData.Categories.ToList();
            var screen = Open<EditableCategoriesGrid>("ShowEditableCategoriesGrid");
            // The grid must list the same categories in the same order as an unfiltered query, and
            // each with the same parent or none.
            Assert.Equal(all.Select(c => c.Id), screen.Categories.Select(c => c.Id));
            Assert.Equal(all.Select(c => c.ParentCategory?.Id), screen.Categories.Select(c => c.ParentCategory?.Id));
            // The tree keeps only root nodes, still in query order.
            Assert.Equal(all.Where(c => c.IsRootNode).Select(c => c.Id), screen.CategoriesTree.Select(c => c.Id));
        }

        [Fact]
        public void LinksFollowTheSelectedPerson()
        {
            ManyToMany first = NewLink("first"), second = NewLink("second");
            var screen = Open<PersonAndCategory>("ShowPersonAndCategory");
            // Counting through a fresh workspace includes the two people NewLink just saved.
            Assert.Equal(ClientApp.NewWorkspace().ApplicationData.People.Count(), screen.People.Count);
            screen.People.SelectedItem = screen.People.Single(p => p.Id == first.Person.Id);
            // Each person from NewLink has exactly one link, so selecting one must narrow
            // ManyToManies to that link alone.
            Assert.Equal("first", Assert.Single(screen.ManyToManies).Category.CategoryName);
            screen.People.SelectedItem = screen.People.Single(p => p.Id == second.Person.Id);
            Assert.Equal(second.Id, Assert.Single(screen.ManyToManies).Id);
            // The link is deleted on the screen without saving; switching to the other person and
            // back must not bring it back.
            screen.ManyToManies.Delete(screen.ManyToManies.Single());
            screen.People.SelectedItem = screen.People.Single(p => p.Id == first.Person.Id);
            screen.People.SelectedItem = screen.People.Single(p => p.Id == second.Person.Id);
            Assert.Empty(screen.ManyToManies);
            // With no person selected, the dependent list is empty.
            screen.People.SelectedItem = null;
            Assert.Empty(screen.ManyToManies);
        }

        [Fact]
        public void EditSavedOnAScreenShowsOnANewOne()
        {
            var screen = Open<EditableCategoriesGrid>("ShowEditableCategoriesGrid");
            Category added = screen.Categories.AddNew();
            added.CategoryName = "screen-added";
            added.IsRootNode = true;
            // The new category's parent is a category already shown on the grid.
            added.ParentCategory = screen.Categories.First();
            screen.Details.Save();
            var reopened = Open<EditableCategoriesGrid>("ShowEditableCategoriesGrid");
            Assert.Equal(screen.Categories.First().Id, reopened.Categories.Single(c => c.Id == added.Id).ParentCategory.Id);
            reopened.Categories.Delete(reopened.Categories.Single(c => c.Id == added.Id));
            reopened.Details.Save();
            // After the delete is saved, the reopened screen's tree no longer shows the category,
            // though it was added as a root.
            Assert.DoesNotContain(reopened.CategoriesTree, c => c.Id == added.Id);
        }

        [Fact]
        public void ShellTakesTypedCommandsAndReportsAMistake()
        {
            int linked = NewLink("shell").Category.Id;
            // FindIndex is zero-based while the shell numbers rows from 1, so index 2 becomes row
            // 3; this assumes the shell lists categories in query order.
            int row = ClientApp.NewWorkspace().ApplicationData.Categories.ToList().FindIndex(c => c.Id == linked) + 1;
            var output = new StringWriter();
            // The script opens the grid and adds a row with an unknown property, which must be
            // rejected. It then adds a valid root, saves, deletes the row of the linked category,
            // saves again and quits.
            Shell.Program.Run(new StringReader("ShowEditableCategoriesGrid\nadd Categories CategoryName=typed Colour=red\nadd Categories CategoryName=typed-in IsRootNode=true\nsave\ndelete Categories " + row + "\nsave\nquit\n"), output);
            string text = output.ToString();
            Assert.Contains("Commands: ShowEditableCategoriesGrid, ShowPersonAndCategory", text);
            Assert.Contains("error: Unknown property Colour.", text);
            // The rejected add must leave no unsaved row behind in the listing.
            Assert.DoesNotContain("Id=0 CategoryName=typed IsSelected", text);
            // An Id of at least 1 shows the valid row was given a stored id by the first save.
            Assert.Matches(@"\d+\. Id=[1-9]\d* CategoryName=typed-in IsSelected=False IsRootNode=True", text);
            // The linked category is still referred to by a ManyToMany row, so the second save
            // fails in the database; the shell must print the error and carry on rather than
            // throw.
            Assert.Contains("error: Cannot delete or update a parent row: a foreign key constraint fails", text);
        }
    }
}
