/*
 * Drives the page designer of the data configuration form the way a user would. A page with a
 * four-column Menu grid is saved, then opened through the second navigation tab. The tests then
 * check the designer's control tree, a simulated drop of the master grid, the property dialog for
 * the dropped grid, and the Refresh button on the form's toolbar. Each test saves its page under
 * its own name and opens it through OpenDesigner.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using EVDARIA.Dal;
using EVDARIA.Mef.Contracts;
using EVDARIA.WebUi;
using EVDARIA.WebUi.Classes;
using EVDARIA.WebUi.Common;
using EVDARIA.WebUi.Controls;
using Gizmox.WebGUI.Forms;
using Xunit;
using SWF = System.Windows.Forms;

namespace EVDARIA.Tests
{
    public class ScaffoldDesignerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so Database.Fresh runs before
        /// each one.
        /// </summary>
        public ScaffoldDesignerTests() { Database.Fresh(); }

        static void PageWithGrid(string name)
        {
            var data = new ConfigurationData();
            var grid = data.ConfigurationObjectCollection.Add(new ConfigurationObject { providername = "Default", tablename = "Menu" }).GridObjectCollection.Add(new GridObject());
            string[] cols = { "MenuId", "MenuText", "ParentMenuId", "Tag" };
            // Index counts down: 3, 2, 1, 0 for MenuId, MenuText, ParentMenuId and Tag. Only
            // ParentMenuId (i == 2) is unselected, so ordering the selected columns by Index gives
            // Tag, MenuText, MenuId, which is the header order asserted after the drop.
            for (int i = 0; i < cols.Length; i++)
                grid.GridColumnCollection.Add(new GridColumn { ColName = cols[i], DisplayName = "The " + cols[i], IsSelected = i == 2 ? "False" : "True", Index = (3 - i).ToString() });
            // PageTypeId 2 matches the type the wizard tests read back for a "By Definition" page.
            new Page { PageName = name, PageTypeId = 2, PageData = Util.SerializeObject(data) }.Save();
        }

        static ScaffoldDesigner OpenDesigner(frmDataConfig form, string page)
        {
            // The configuration tree is reached through the second navigation tab. Selecting the
            // page's node there fills pnlMain, and its first control is taken as the designer.
            Ui.ClickTab(Ui.Get<NavigationTabs>(form, "pnlNavigation"), 1);
            var tree = Ui.Get<TreeView>(form, "tvConfig");
            tree.SelectedNode = (TreeNode)Ui.Node(tree.Nodes, page);
            return (ScaffoldDesigner)Ui.Get<Panel>(form, "pnlMain").Controls[0];
        }

        static IEvdariaGrid Drop(ScaffoldDesigner designer)
        {
            var node = Ui.Node(Ui.Node(Ui.Get<TreeView>(designer, "tvControls").Nodes, "Grid").Nodes, "Master grid");
            var panel = Ui.Get<Panel>(designer, "pnlDesigner");
            // Wraps the tree node in a data object keyed by the TreeNode type's full name, dropped
            // at (10, 10) with Move as both the allowed and the chosen effect.
            var drop = new SWF.DragEventArgs(new SWF.DataObject(typeof(TreeNode).FullName, node), 0, 10, 10, SWF.DragDropEffects.Move, SWF.DragDropEffects.Move);
            // OnDragDrop is non-public, so reflection calls it directly. Afterwards exactly one
            // grid must sit inside the designer panel's child panels; Single throws if there are
            // none or several.
            typeof(Panel).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { drop });
            return panel.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<IEvdariaGrid>()).Single();
        }

        [Fact]
        public void ListsThePluginControlsByKindWithThePageSettings()
        {
            PageWithGrid("Designed");
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var tree = Ui.Get<TreeView>(OpenDesigner(form, "Designed"), "tvControls");
                // The top level lists the five plugin kinds in this order. The grid node carries
                // all four of the page's grid columns, including the unselected one.
                Assert.Equal(new[] { "Grid", "View", "Edit", "Search", "SearchResult" }, tree.Nodes.Cast<SWF.TreeNode>().Select(n => n.Text));
                var grid = (DesignerGridNode)Ui.Node(tree.Nodes[0].Nodes, "Master grid");
                Assert.Equal(4, grid.GridConfigElement.GridColumnCollection.Count);
            }
        }

        [Fact]
        public void DroppedGridShowsTheSelectedColumnsAndItsProperties()
        {
            PageWithGrid("Dropped");
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var designer = OpenDesigner(form, "Dropped");
                var grid = Drop(designer);
                var view = Ui.Get<DataGridView>(grid, "masterGrid");
                Assert.Equal(new[] { "The Tag", "The MenuText", "The MenuId" }, view.Columns.Cast<SWF.DataGridViewColumn>().Select(c => c.HeaderText));

                // menuItem1 opens a properties form. The last open frmDesignerProps is taken as
                // the one just opened, and its property grid must hold the dropped grid itself.
                Ui.Get<MenuItem>(designer, "menuItem1").PerformClick();
                var props = SWF.Application.OpenForms.OfType<frmDesignerProps>().Last();
                Assert.Same(grid, Ui.Get<PropertyGrid>(props, "propertyGrid1").SelectedObject);
                props.Close();
            }
        }

        [Fact]
        public void RefreshOnTheMenuBarReachesTheDesigner()
        {
            PageWithGrid("Refreshed");
            using (var form = Ui.Show(new frmDataConfig()))
            {
                OpenDesigner(form, "Refreshed");
                var refresh = Ui.Get<ToolBar>(form, "btnBar").Buttons.Cast<ToolBarButton>().Single(b => b.Text == "Refresh");
                // Console output is captured only around the click and restored in finally, so
                // later code writes to the real console again. The expected text has no trailing
                // newline.
                var console = Console.Out;
                var output = new StringWriter();
                Console.SetOut(output);
                try { refresh.PerformClick(); }
                finally { Console.SetOut(console); }
                Assert.Equal("Got Clicked", output.ToString());
            }
        }
    }
}
