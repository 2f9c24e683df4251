/*
 * These tests cover EntityCollectionValueConverter. Given an entity and a navigation property name
 * as parameter, it returns that property's related entities as an
 * ObservableCollection<IEntityObject>. A value that is not an entity, or a blank name, gives
 * ArgumentException. ConvertBack throws NotSupportedException.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using SilverlightProject;
using Xunit;

namespace Tests
{
    public class ConverterTests
    {
        [Fact]
        public void ListFillsWithTheCategoryChildrenFromTheDatabase()
        {
            var data = ClientApp.NewWorkspace().ApplicationData;
            Category parent = data.Categories.AddNew();
            parent.CategoryName = "conv-parent";
            Category first = data.Categories.AddNew();
            first.CategoryName = "conv-child-1";
            first.ParentCategory = parent;
            Category second = data.Categories.AddNew();
            second.CategoryName = "conv-child-2";
            second.ParentCategory = parent;
            data.SaveChanges();

            // The parent is read through a new workspace, so the children come from the database
            // and not from the saving workspace.
            Category read = ClientApp.NewWorkspace().ApplicationData.Categories_Single(parent.Id);
            var list = Assert.IsType<ObservableCollection<IEntityObject>>(new EntityCollectionValueConverter().Convert(read, null, "Categories", null));
            // Ids are sorted before comparing, since the converter's order is not what is tested.
            Assert.Equal(new[] { first.Id, second.Id }, list.Cast<Category>().Select(c => c.Id).OrderBy(i => i));
        }

        [Fact]
        public void NonEntityValueOrBlankParameterIsArgumentException()
        {
            var converter = new EntityCollectionValueConverter();
            Assert.Throws<ArgumentException>(() => converter.Convert("not an entity", null, "Categories", null));
            Assert.Throws<ArgumentException>(() => converter.Convert(ClientApp.NewWorkspace().ApplicationData.Categories.AddNew(), null, " ", null));
        }

        [Fact]
        public void ConvertBackIsNotSupported()
        {
            Assert.Throws<NotSupportedException>(() => new EntityCollectionValueConverter().ConvertBack(null, null, null, null));
        }
    }
}
