/*
 * Checks that a new SilverlightTreeControl's content is a Grid holding exactly one TreeView, and
 * that its private treeViewControl field refers to that same instance.
 */
using System.Reflection;
using System.Windows.Controls;
using SilverlightProject;
using Xunit;

namespace Tests
{
    public class TreeControlTests
    {
        [Fact]
        public void NewControlHoldsTreeViewInLayoutRoot()
        {
            var control = new SilverlightTreeControl();
            // The field is non-public, so reflection is needed; if it is renamed, GetField returns
            // null and the last line throws.
            var field = typeof(SilverlightTreeControl).GetField("treeViewControl", BindingFlags.Instance | BindingFlags.NonPublic);
            var layoutRoot = Assert.IsType<Grid>(control.Content);
            Assert.IsType<TreeView>(Assert.Single(layoutRoot.Children));
            // Assert.Same compares references, so an equal but separate TreeView would fail.
            Assert.Same(layoutRoot.Children[0], field.GetValue(control));
        }
    }
}
