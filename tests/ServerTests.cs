/*
 * These tests call the server's ApplicationDataDomainService the way a client would, against the
 * database. Query and Submit each make a new service, so every call gets a fresh object context.
 * The tests insert whole object graphs, read them back by name through Query, and update entries
 * that carry an original. They then delete in an order that removes each row before the rows it
 * refers to. A theory runs every query of every entity set, and a last test reads the service's
 * permission answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Server;
using LightSwitchApplication.Implementation;
using Xunit;
using Server = ApplicationData.Implementation;

namespace Tests
{
    /// <summary>The server data access's domain service as a client calls it, against the database.</summary>
    public class ServerTests
    {
        /// <summary>
        /// Every query method gets null as its first argument, ahead of the given ones.
        /// </summary>
        private static IList<object> Query(string name, params object[] args)
        {
            return new ApplicationDataDomainService().Query(name, new object[] { null }.Concat(args).ToArray(), out _);
        }

        private static void Submit(params ChangeSetEntry[] entries)
        {
            new ApplicationDataDomainService().Submit(new ChangeSet(entries));
        }

        [Fact]
        public void InsertUpdateDeleteReachTheDatabase()
        {
            var parent = new Server.Category { CategoryName = "srv-parent", IsRootNode = true };
            var child = new Server.Category { CategoryName = "srv-child", ParentCategory = parent };
            var person = new Server.Person { FirstName = "Ann", LastName = "Server" };
            var link = new Server.ManyToMany { Person = person, Category = child };
            // The child and the link refer to their related entities as objects, not keys, so the
            // keys must be filled in from the graph on save.
            Submit(new ChangeSetEntry { Id = 0, Operation = EntityOperationType.Insert, Entity = parent },
                   new ChangeSetEntry { Id = 1, Operation = EntityOperationType.Insert, Entity = child },
                   new ChangeSetEntry { Id = 2, Operation = EntityOperationType.Insert, Entity = person },
                   new ChangeSetEntry { Id = 3, Operation = EntityOperationType.Insert, Entity = link });
            // child.Id > parent.Id expects the store to give rising ids in insert order, with the
            // parent first.
            Assert.True(parent.Id > 0 && child.Id > parent.Id && person.Id > 0 && link.Id > 0);

            var readChild = (Server.Category)Assert.Single(Query("Categories_Single", child.Id));
            // The foreign key columns are read as plain values: Category_Category holds the
            // parent's id.
            Assert.Equal(parent.Id, readChild.Category_Category);
            var readLink = (Server.ManyToMany)Assert.Single(Query("ManyToManies_SingleOrDefault", link.Id));
            Assert.Equal(new[] { person.Id, child.Id }, new[] { readLink.ManyToMany_Person, readLink.ManyToMany_Category });

            // An update entry carries the entity as changed and as it was read, and the service
            // can find that original through the change set.
            var original = new Server.Person { Id = person.Id, FirstName = "Ann", LastName = "Server" };
            var changed = new Server.Person { Id = person.Id, FirstName = "Anna", LastName = "Server" };
            Submit(new ChangeSetEntry { Id = 0, Operation = EntityOperationType.Update, Entity = changed, OriginalEntity = original });
            Assert.Equal("Anna", ((Server.Person)Assert.Single(Query("People_Single", person.Id))).FirstName);

            // moved sets no parent, so saving it against readChild as original must clear the
            // parent key, as the next query checks.
            var moved = new Server.Category { Id = child.Id, CategoryName = "srv-moved", IsRootNode = true };
            Submit(new ChangeSetEntry { Id = 0, Operation = EntityOperationType.Update, Entity = moved, OriginalEntity = readChild });
            Assert.Null(((Server.Category)Assert.Single(Query("Categories_SingleOrDefault", child.Id))).Category_Category);
            // Here the keys are set directly, with no navigation objects, moving the link from the
            // child to the parent.
            var relinked = new Server.ManyToMany { Id = link.Id, ManyToMany_Person = person.Id, ManyToMany_Category = parent.Id };
            Submit(new ChangeSetEntry { Id = 0, Operation = EntityOperationType.Update, Entity = relinked, OriginalEntity = readLink });
            Assert.Equal(parent.Id, ((Server.ManyToMany)Assert.Single(Query("ManyToManies_Single", link.Id))).ManyToMany_Category);

            // Entries are listed so that each row is deleted before the rows it refers to: the
            // link first, then the person, then the child before its parent.
            Submit(new ChangeSetEntry { Id = 0, Operation = EntityOperationType.Delete, Entity = new Server.ManyToMany { Id = link.Id, ManyToMany_Person = person.Id, ManyToMany_Category = parent.Id } },
                   new ChangeSetEntry { Id = 1, Operation = EntityOperationType.Delete, Entity = new Server.Person { Id = person.Id, FirstName = "Anna", LastName = "Server" } },
                   new ChangeSetEntry { Id = 2, Operation = EntityOperationType.Delete, Entity = new Server.Category { Id = child.Id, CategoryName = "srv-moved" } },
                   new ChangeSetEntry { Id = 3, Operation = EntityOperationType.Delete, Entity = new Server.Category { Id = parent.Id, CategoryName = "srv-parent" } });
            // Other tests leave rows in the table, so only this link's id is checked.
            Assert.Empty(Query("ManyToManies_All").Cast<Server.ManyToMany>().Where(m => m.Id == link.Id));
            Assert.Empty(Query("People_SingleOrDefault", person.Id));
            Assert.DoesNotContain(Query("Categories_All"), c => ((Server.Category)c).Id == parent.Id || ((Server.Category)c).Id == child.Id);
        }

        /// <summary>
        /// The same checks run for each entity set's All, Single and SingleOrDefault queries.
        /// </summary>
        [Theory]
        [InlineData("Categories")]
        [InlineData("People")]
        [InlineData("ManyToManies")]
        public void EachQueryOfEachSetRunsThroughItsHooks(string set)
        {
            var category = new Server.Category { CategoryName = "srv-query" };
            var person = new Server.Person { FirstName = "Al", LastName = "Server" };
            // These inserts make sure every set, ManyToManies included, has at least one row.
            Submit(new ChangeSetEntry { Id = 0, Operation = EntityOperationType.Insert, Entity = category },
                   new ChangeSetEntry { Id = 1, Operation = EntityOperationType.Insert, Entity = person },
                   new ChangeSetEntry { Id = 2, Operation = EntityOperationType.Insert, Entity = new Server.ManyToMany { Person = person, Category = category } });
            IList<object> all = Query(set + "_All");
            Assert.NotEmpty(all);
            object first = all[0];
            // The entity type differs per set, so Id is read by reflection.
            int id = (int)first.GetType().GetProperty("Id").GetValue(first);
            Assert.Same(first.GetType(), Assert.Single(Query(set + "_Single", id)).GetType());
            Assert.Single(Query(set + "_SingleOrDefault", id));
            // Passing an array with one null makes args that array, so the id is null; a bare null
            // would make args null, and Concat would throw ArgumentNullException.
            Assert.Empty(Query(set + "_Single", new object[] { null }));
            // Both query kinds return sequences here, so a missing id gives an empty list, not
            // null or an exception.
            Assert.Empty(Query(set + "_SingleOrDefault", int.MaxValue));
        }

        [Fact]
        public void CanInformationAnswersFromTheHooks()
        {
            // These answers come from members called directly on the service, not through Query or
            // Invoke.
            var service = new ApplicationDataDomainService();
            Assert.Equal(15, service.__GetEntitySetCanInformation("Categories"));
            Assert.True(service.__CanExecuteOperation("SaveChanges"));
            Assert.True(service.__CanExecuteOperation("People_All"));
        }
    }
}
