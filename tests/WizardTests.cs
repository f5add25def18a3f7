/*
 * Walks the page wizard of the data configuration form the way a user does. A page is started from
 * the Management/Pages node, given the "By Definition" type and a table, and its grid, view, edit
 * and search-result tabs are filled in. Each result is checked in the stored settings and again
 * after reopening the saved page. The helpers keep the user's order: expand Management, select
 * Pages to open the wizard in pnlMain, choose the type, choose provider, table and title, save
 * with the toolbar's first button, then press Next. Settings reads the saved page from the
 * database and deserializes its first settings object.
 */
using System.Linq;
using EVDARIA.Dal;
using EVDARIA.WebUi;
using EVDARIA.WebUi.Classes;
using EVDARIA.WebUi.Common;
using EVDARIA.WebUi.Controls;
using Gizmox.WebGUI.Forms;
using Xunit;
using SWF = System.Windows.Forms;

namespace EVDARIA.Tests
{
    /// <summary>The page wizard as a user walks through it from the management console.</summary>
    public class WizardTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts after Database.Fresh.
        /// </summary>
        public WizardTests() { Database.Fresh(); }

        /// <summary>
        /// Management is expanded before Pages is looked up. Both lookups go through Ui.Node, so
        /// each name must match exactly one direct child.
        /// </summary>
        static SWF.TreeNode PagesNode(frmDataConfig form)
        {
            var root = Ui.Node(Ui.Get<TreeView>(form, "tvManagement").Nodes, "Management");
            root.Expand();
            return Ui.Node(root.Nodes, "Pages");
        }

        /// <summary>Pages expanded, as a user does to see what is saved under it.</summary>
        static SWF.TreeNode ExpandedPages(frmDataConfig form)
        {
            var pages = PagesNode(form);
            // The tests read the saved pages from the nodes under Pages after this expansion.
            pages.Expand();
            return pages;
        }

        static ConfigConfiguration Open(frmDataConfig form, SWF.TreeNode node)
        {
            // The node is cast to the Gizmox TreeNode type that this tree's SelectedNode takes.
            // Selecting it fills pnlMain, whose first control is taken as the wizard.
            Ui.Get<TreeView>(form, "tvManagement").SelectedNode = (TreeNode)node;
            return (ConfigConfiguration)Ui.Get<Panel>(form, "pnlMain").Controls[0];
        }

        /// <summary>
        /// The toolbar's first button is the save action used throughout these tests.
        /// </summary>
        static void Save(frmDataConfig form)
        {
            ((ToolBarButton)Ui.Get<ToolBar>(form, "btnBar").Buttons[0]).PerformClick();
        }

        /// <summary>Page type, Database tab (saved), Next to the Grid tab.</summary>
        static ConfigConfiguration StartPage(frmDataConfig form, string name, string table)
        {
            var wizard = Open(form, PagesNode(form));
            Ui.Get<TextBox>(wizard, "txtTypePageName").Text = name;
            Ui.Get<ComboBox>(wizard, "cbPageType").SelectedItem = "By Definition";
            Ui.Get<Button>(wizard, "btnPageTypeSelection").PerformClick();
            // Continuing with a page type moves to tab 1, where the provider and table are chosen.
            Assert.Equal(1, Ui.Get<TabControl>(wizard, "tabConfiguration").SelectedIndex);
            Ui.Get<ComboBox>(wizard, "cbProvider").SelectedItem = "Default";
            Ui.Get<ComboBox>(wizard, "cbTable").SelectedItem = table;
            Ui.Get<TextBox>(wizard, "txtTitle").Text = name + " title";
            // Saving here stores the page once its provider, table and title are set; Next then
            // moves to tab 2, the grid tab, as the first test asserts.
            Save(form);
            Ui.Get<Button>(wizard, "btnNext").PerformClick();
            return wizard;
        }

        static ConfigurationObject Settings(string name)
        {
            // Single fails if saving produced no page with this name, or more than one. A "By
            // Definition" page is expected to carry PageTypeId 2.
            var page = new PageCollection().Where(Page.Columns.PageName, name).Load().Single();
            Assert.Equal(2, page.PageTypeId);
            // LoadXml throws if PageData is not well-formed XML, so this checks the stored text
            // before it is deserialized; the parsed document is discarded.
            new System.Xml.XmlDocument().LoadXml(page.PageData); // the settings read as XML text
            return ((ConfigurationData)Util.DeserializeObject(page.PageData, typeof(ConfigurationData))).ConfigurationObjectCollection[0];
        }

        [Fact]
        public void GridColumnsAreCheckedRenamedMovedSavedAndLoadedAgain()
        {
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var wizard = StartPage(form, "Customers", "User");
                Assert.Equal(2, Ui.Get<TabControl>(wizard, "tabConfiguration").SelectedIndex);
                var cols = Ui.Get<TreeView>(wizard, "tvGridCols");
                // The User table yields 8 column nodes on the grid tab.
                Assert.Equal(8, cols.Nodes.Count);
                // Saving while no column is checked must not throw.
                Save(form); // harmless mistake: no column chosen yet

                foreach (var name in new[] { "UserId", "UserName", "EmailAddress" })
                    cols.Nodes.Cast<ColumnNode>().Single(n => n.ColumnName == name).Checked = true;
                // After these checks, the display box reads "Email Address" for the EmailAddress
                // column.
                Assert.Equal("Email Address", Ui.Get<TextBox>(wizard, "txtGridDisplay").Text);
                Ui.Get<TextBox>(wizard, "txtGridDisplay").Text = "Mail";
                // btnGridSave stores the new name, and mnuTop then brings that column to the top,
                // which is why node 0 reads "Mail".
                Ui.Get<Button>(wizard, "btnGridSave").PerformClick();
                Ui.Get<MenuItem>(wizard, "mnuTop").PerformClick();
                Assert.Equal("Mail", cols.Nodes[0].Text);
                Save(form);

                var grid = Settings("Customers").GridObjectCollection[0].GridColumnCollection.Cast<GridColumn>().ToList();
                // Only selected columns are kept, ordered by the numeric Index, so EmailAddress,
                // moved to the top, comes first. int.Parse is needed because Index is stored as
                // text, and "10" would sort before "2" as a string.
                Assert.Equal(new[] { "EmailAddress", "UserId", "UserName" }, grid.Where(c => c.IsSelected == "True").OrderBy(c => int.Parse(c.Index)).Select(c => c.ColName));
                Assert.Equal("Mail", grid.Single(c => c.ColName == "EmailAddress").DisplayName);
                Assert.Equal("User", Settings("Customers").tablename);

                // The page must now appear exactly once under Pages.
                var pages = ExpandedPages(form);
                Assert.Single(pages.Nodes.Cast<SWF.TreeNode>(), n => n.Text == "Customers");

                // Reopening the saved page must bring back the provider and table. After Next, the
                // first grid column must show the new name and still be checked.
                var again = Open(form, pages.Nodes.Cast<SWF.TreeNode>().Single(n => n.Text == "Customers"));
                Assert.Equal("Default", Ui.Get<ComboBox>(again, "cbProvider").SelectedItem);
                Assert.Equal("User", Ui.Get<ComboBox>(again, "cbTable").SelectedItem);
                Ui.Get<Button>(again, "btnNext").PerformClick();
                var first = (ColumnNode)Ui.Get<TreeView>(again, "tvGridCols").Nodes[0];
                Assert.Equal("Mail", first.Text);
                Assert.True(first.Checked);
            }
        }

        [Fact]
        public void SearchResultTabSelectsAndSavesItsColumns()
        {
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var wizard = StartPage(form, "Menus", "Menu");
                // Tab 5 is the search-result tab. The Tag column is both checked and selected so
                // that the detail boxes show it.
                Ui.ClickTab(Ui.Get<TabControl>(wizard, "tabConfiguration"), 5);
                var cols = Ui.Get<TreeView>(wizard, "tvSearchResultsCols");
                var tag = cols.Nodes.Cast<ColumnNode>().Single(n => n.ColumnName == "Tag");
                tag.Checked = true;
                cols.SelectedNode = tag;
                Assert.Equal("Tag", Ui.Get<TextBox>(wizard, "txtResultDisplay").Text);
                Ui.Get<TextBox>(wizard, "txtResultDisplay").Text = "Kind";
                Ui.Get<TextBox>(wizard, "txtResultFormat").Text = "u";
                Ui.Get<Button>(wizard, "btnResultSave").PerformClick();
                // The format is already in the stored settings after btnResultSave alone, before
                // the toolbar save. After the toolbar save, the selection and the display name are
                // stored as well.
                Assert.Equal("u", Settings("Menus").SearchResultObjectCollection[0].SearchResultColumnCollection.Cast<SearchResultColumn>().Single(c => c.ColName == "Tag").DisplayFormat);
                Save(form);
                var result = Settings("Menus").SearchResultObjectCollection[0].SearchResultColumnCollection.Cast<SearchResultColumn>();
                Assert.Equal("True", result.Single(c => c.ColName == "Tag").IsSelected);
                Assert.Equal("Kind", result.Single(c => c.ColName == "Tag").DisplayName);
            }
        }

        [Fact]
        public void ViewLayoutIsDesignedSavedAndBroughtBack()
        {
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var wizard = StartPage(form, "People", "User");
                // Tab 3 holds the view designer.
                Ui.ClickTab(Ui.Get<TabControl>(wizard, "tabConfiguration"), 3);
                var designer = Ui.Get<ConfigConfiguration_Designer>(wizard, "ViewDesigner");

                // btnSelectTable opens a table selector. Pressing Select there with nothing chosen
                // must leave BaseTable at the page's own table, "User".
                Ui.Get<Button>(designer, "btnSelectTable").PerformClick();
                var select = SWF.Application.OpenForms.OfType<frmTableSelect>().Single();
                Ui.Get<Button>(select, "btnSelect").PerformClick(); // harmless mistake: nothing chosen
                Assert.Equal("User", designer.BaseTable);
                // A second selector, built by hand and pointed at the designer, chooses Page.
                // Select updates BaseTable and closes the form, so it leaves OpenForms.
                select = new frmTableSelect { ProviderName = "Default", TriggerControl = designer };
                select.LoadData();
                select.Show();
                Ui.Get<ComboBox>(select, "cbTables").SelectedItem = "Page";
                Ui.Get<Button>(select, "btnSelect").PerformClick();
                Assert.Equal("Page", designer.BaseTable);
                Assert.DoesNotContain(select, SWF.Application.OpenForms.OfType<frmTableSelect>());

                var columns = Ui.Get<TreeView>(designer, "tvColumns");
                var layout = Ui.Get<TreeView>(designer, "tvLayout");
                // For each column in turn: add a row, select that last row's first child, select
                // the column, and place it there. The stored view columns keep this order.
                foreach (var name in new[] { "PageName", "Title" })
                {
                    Ui.Get<Button>(designer, "btnAddRow").PerformClick();
                    layout.SelectedNode = (TreeNode)layout.Nodes[layout.Nodes.Count - 1].Nodes[0];
                    columns.SelectedNode = columns.Nodes.Cast<ColumnNode>().Single(n => n.ColumnName == name);
                    Ui.Get<Button>(designer, "btnPlace").PerformClick();
                }
                Save(form);
                Assert.Equal(new[] { "PageName", "Title" }, Settings("People").ViewObjectCollection[0].ViewColumnCollection.Cast<ViewColumn>().Select(c => c.ColName));

                var again = Open(form, Ui.Node(ExpandedPages(form).Nodes, "People"));
                Ui.Get<Button>(again, "btnNext").PerformClick();
                Ui.ClickTab(Ui.Get<TabControl>(again, "tabConfiguration"), 3);
                var back = Ui.Get<TreeView>(Ui.Get<ConfigConfiguration_Designer>(again, "ViewDesigner"), "tvLayout");
                // Each restored row reads as the row's text, its first child's text, and the
                // placed column's display name, with "Page Name" shown for PageName.
                Assert.Equal(new[] { "Row/Cell/Page Name", "Row/Cell/Title" }, back.Nodes.Cast<SWF.TreeNode>()
                    .Select(r => r.Text + "/" + r.Nodes[0].Text + "/" + r.Nodes[0].Nodes[0].Text));
            }
        }

        [Fact]
        public void EditLayoutKeepsItsColumnsInTheEditSettings()
        {
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var wizard = StartPage(form, "Editors", "User");
                var grid = Ui.Get<TreeView>(wizard, "tvGridCols");
                // The column is checked and a format typed on the grid tab without pressing
                // btnGridSave. The checks after the Edit tab show that both are kept.
                grid.Nodes.Cast<ColumnNode>().Single(n => n.ColumnName == "UserId").Checked = true; // not saved before the Edit tab is visited
                Ui.Get<TextBox>(wizard, "txtGridFormat").Text = "N0";
                Ui.ClickTab(Ui.Get<TabControl>(wizard, "tabConfiguration"), 4);
                var designer = Ui.Get<ConfigConfiguration_Designer>(wizard, "EditDesigner");
                var layout = Ui.Get<TreeView>(designer, "tvLayout");
                // Adds a row, a cell and a group, then places EmailAddress. After reopening, the
                // row has two cells, and the column sits under the second cell's first child.
                Ui.Get<Button>(designer, "btnAddRow").PerformClick();
                Ui.Get<Button>(designer, "btnAddCell").PerformClick();
                Ui.Get<Button>(designer, "btnAddGroup").PerformClick();
                var columns = Ui.Get<TreeView>(designer, "tvColumns");
                columns.SelectedNode = columns.Nodes.Cast<ColumnNode>().Single(n => n.ColumnName == "EmailAddress");
                Ui.Get<Button>(designer, "btnPlace").PerformClick();
                Save(form);
                // Only the placed column is stored in the edit settings, and PageDataView stays
                // null.
                Assert.Equal(new[] { "EmailAddress" }, Settings("Editors").EditObjectCollection[0].EditColumnCollection.Cast<EditColumn>().Select(c => c.ColName));
                Assert.Null(new PageCollection().Where(Page.Columns.PageName, "Editors").Load().Single().PageDataView);
                // Back on the grid tab, UserId is still checked. btnGridSave then stores the N0
                // format typed before the tab change.
                Ui.ClickTab(Ui.Get<TabControl>(wizard, "tabConfiguration"), 2);
                Assert.True(grid.Nodes.Cast<ColumnNode>().Single(n => n.ColumnName == "UserId").Checked);
                Ui.Get<Button>(wizard, "btnGridSave").PerformClick();
                Assert.Equal("N0", Settings("Editors").GridObjectCollection[0].GridColumnCollection.Cast<GridColumn>().Single(c => c.ColName == "UserId").DisplayFormat);
                // Copying a column node keeps its ColSpan.
                Assert.Equal(2, new ColumnNode("Wide") { ColSpan = 2 }.Copy().ColSpan);

                var again = Open(form, Ui.Node(ExpandedPages(form).Nodes, "Editors"));
                Ui.Get<Button>(again, "btnNext").PerformClick();
                Ui.ClickTab(Ui.Get<TabControl>(again, "tabConfiguration"), 4);
                var row = Ui.Get<TreeView>(Ui.Get<ConfigConfiguration_Designer>(again, "EditDesigner"), "tvLayout").Nodes[0];
                Assert.Equal(new[] { "Cell", "Cell" }, row.Nodes.Cast<SWF.TreeNode>().Select(n => n.Text));
                Assert.Equal("Email Address", row.Nodes[1].Nodes[0].Nodes[0].Text);
            }
        }

        [Fact]
        public void ContinueWithoutPageTypeAndTabsBeforeATableStayPut()
        {
            using (var form = Ui.Show(new frmDataConfig()))
            {
                var wizard = Open(form, PagesNode(form));
                var tabs = Ui.Get<TabControl>(wizard, "tabConfiguration");
                // Continuing before a page type is chosen leaves the wizard on tab 0.
                Ui.Get<Button>(wizard, "btnPageTypeSelection").PerformClick();
                Assert.Equal(0, tabs.SelectedIndex);
                Ui.Get<ComboBox>(wizard, "cbPageType").SelectedItem = "By Definition";
                Ui.Get<Button>(wizard, "btnPageTypeSelection").PerformClick();
                // Once a type is chosen but no table has been picked, jumping to the grid tab
                // shows no columns.
                Ui.ClickTab(tabs, 2);
                Assert.Empty(Ui.Get<TreeView>(wizard, "tvGridCols").Nodes);
            }
        }

        [Fact]
        public void TableSelectCancelClosesWithoutAChoice()
        {
            // A designer and a table selector built on their own, without the wizard. Cancel must
            // dispose the selector and leave BaseTable at "Menu", even though Page was chosen.
            var designer = new ConfigConfiguration_Designer { BaseTable = "Menu" };
            var select = new frmTableSelect { ProviderName = "Default", TriggerControl = designer };
            select.LoadData();
            select.Show();
            Assert.Contains("Page", Ui.Get<ComboBox>(select, "cbTables").Items.Cast<string>());
            Ui.Get<ComboBox>(select, "cbTables").SelectedItem = "Page";
            Ui.Get<Button>(select, "btnCancel").PerformClick();
            Assert.True(select.IsDisposed);
            Assert.Equal("Menu", designer.BaseTable);
        }
    }
}
