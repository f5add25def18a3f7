/*
 * Drives frmDataConfig through the Ui helpers. The tests expand and select nodes in the
 * management, data and configuration trees, then check which control lands in pnlMain, the
 * toolbar's buttons, and values on the loaded page control. Pages saved here stay in the shared
 * database. The two menus added in the first test are deleted in a finally block, which keeps the
 * two-menu count that DynamicModelTests expects.
 */
using System.Linq;
using EVDARIA.Dal;
using EVDARIA.WebUi;
using EVDARIA.WebUi.Controls;
using Gizmox.WebGUI.Forms;
using Xunit;
using SWF = System.Windows.Forms;

namespace EVDARIA.Tests
{
    public class DataConfigTests
    {
        public DataConfigTests() { Database.Fresh(); }

        /// <summary>
        /// Every caller passes page type 2. The returned key is what CurrPageId is compared with
        /// once the page is loaded.
        /// </summary>
        static int NewPage(string name, int type)
        {
            var page = new Page { PageName = name, Title = name, PageTypeId = type };
            page.Save();
            return page.PageId;
        }

        [Fact]
        public void ManagementTreeOpensThePageControlAndLoadsAPage()
        {
            int pageId = NewPage("Invoices", 2);
            var reports = new Menu { ParentMenuId = 1, MenuText = "Reports", MenuTypeId = 1 }; // no tag, no children
            var archive = new Menu { ParentMenuId = 1, MenuText = "Archive", MenuTypeId = 1, Tag = "page" }; // lists pages, has no page itself
            reports.Save();
            archive.Save();
            // The finally removes both menus even when an assertion fails, because the database is
            // not rebuilt between tests.
            try
            {
                using (var form = Ui.Show(new frmDataConfig()))
                {
                    var tree = Ui.Get<TreeView>(form, "tvManagement");
                    var root = Ui.Node(tree.Nodes, "Management");
                    root.Expand();
                    var pages = Ui.Node(root.Nodes, "Pages");
                    pages.Expand();
                    Assert.Contains("Invoices", pages.Nodes.Cast<SWF.TreeNode>().Select(n => n.Text));

                    // Selecting the Pages node opens a ConfigConfiguration in pnlMain, and the
                    // toolbar holds only a Save button.
                    tree.SelectedNode = (TreeNode)pages;
                    var panel = Ui.Get<Panel>(form, "pnlMain");
                    Assert.IsType<ConfigConfiguration>(panel.Controls[0]);
                    Assert.Equal(new[] { "Save" }, Ui.Get<ToolBar>(form, "btnBar").Buttons.Cast<SWF.ToolBarButton>().Select(b => b.Text));

                    // Selecting a page under Pages loads it into that same control, as the page
                    // name box and the CurrPageId member show.
                    tree.SelectedNode = (TreeNode)Ui.Node(pages.Nodes, "Invoices");
                    var control = (ConfigConfiguration)panel.Controls[0];
                    Assert.Equal("Invoices", Ui.Get<TextBox>(control, "txtPageName").Text);
                    Assert.Equal(pageId, Ui.Get<int>(control, "CurrPageId"));

                    // Reports has no tag and no children yet is still listed under the root.
                    // Archive lists pages through its page tag, but it has no page of its own, and
                    // selecting a page beneath it is expected to leave pnlMain empty.
                    Assert.Contains("Reports", root.Nodes.Cast<SWF.TreeNode>().Select(n => n.Text));
                    var archived = Ui.Node(root.Nodes, "Archive");
                    archived.Expand();
                    tree.SelectedNode = (TreeNode)Ui.Node(archived.Nodes, "Invoices");
                    Assert.Empty(panel.Controls);
                }
            }
            finally { Menu.Delete(reports.MenuId); Menu.Delete(archive.MenuId); }
        }

        [Fact]
        public void DataTabListsTablesViewsAndColumnsWithTooltips()
        {
            using (var form = Ui.Show(new frmDataConfig()))
            {
                // Tab 2 shows the data tree: one provider node, Default, with Tables and Views
                // beneath it.
                Ui.ClickTab(Ui.Get<NavigationTabs>(form, "pnlNavigation"), 2);
                var provider = Ui.Node(Ui.Get<TreeView>(form, "tvData").Nodes, "Default");
                Assert.Equal(new[] { "Tables", "Views" }, provider.Nodes.Cast<SWF.TreeNode>().Select(n => n.Text));
                var menu = Ui.Node(Ui.Node(provider.Nodes, "Tables").Nodes, "Menu");
                menu.Expand();
                // A column node's tooltip reads Table:Column - Type. The Menu table has six
                // columns, matching the field list checked in DynamicModelTests.
                Assert.Equal("Menu:Tag - String", Ui.Node(menu.Nodes, "Tag").ToolTipText);
                Assert.Equal(6, menu.Nodes.Count);
            }
        }

        [Fact]
        public void ConfigurationTabListsDefinedPagesAndOpensTheDesigner()
        {
            NewPage("Orders", 2);
            using (var form = Ui.Show(new frmDataConfig()))
            {
                // Tab 1 shows the configuration tree, which lists pages by name and has no Page
                // configuration node. Selecting a page puts a ScaffoldDesigner in pnlMain.
                Ui.ClickTab(Ui.Get<NavigationTabs>(form, "pnlNavigation"), 1);
                var tree = Ui.Get<TreeView>(form, "tvConfig");
                Assert.DoesNotContain("Page configuration", tree.Nodes.Cast<SWF.TreeNode>().Select(n => n.Text));
                tree.SelectedNode = (TreeNode)Ui.Node(tree.Nodes, "Orders");
                Assert.IsType<ScaffoldDesigner>(Ui.Get<Panel>(form, "pnlMain").Controls[0]);
            }
        }
    }
}
