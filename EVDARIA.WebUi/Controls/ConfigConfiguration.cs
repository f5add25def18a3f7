/*
 * A wizard-style web user control that builds a data page configuration step by step: pick a page
 * type, then a provider and table, then order and label grid and search-result columns, then lay
 * out view and edit screens through two designer child controls. The tab index (0 page type, 1
 * database, 2 grid, 3 view, 4 edit, 5 search result, in the order InitializeComponent adds them)
 * picks the branch taken by the save, select, check and context-menu handlers. State lives in
 * mData, whose configuration collection holds mConfigObject, plus CurrPageId. Saving serializes
 * mData into a Dal.Page record, raises parentUpdate with the page id and keeps that id for the
 * next save. Plugin controls are imported through MEF at construction and passed to both designers
 * whenever a tab change begins with a provider and table chosen.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.ComponentModel;
using SubSonic;
using EVDARIA.WebUi.Common;
using EVDARIA.WebUi.Classes;
using System.Configuration;
using System.Xml.Serialization;
using EVDARIA.Dal;
using System.Collections.Generic;
using System.Data;
using EVDARIA.Mef.Contracts;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using EVDARIA.Mef.Contracts.Classes;

namespace EVDARIA.WebUi.Controls
{
    /// <summary>
    /// Implements IMenuBar through MenuItems and MenuItemClicked, and IEvent through the
    /// parentUpdate event raised after every save.
    /// </summary>
    public class ConfigConfiguration : UserControl, IMenuBar, IEvent
    {
        private System.ComponentModel.IContainer components = null;
        Panel pnlMain;
        TabControl tabConfiguration;
        TabPage tabGrid;
        SplitContainer splitGrid;
        TableLayoutPanel tableLayoutPanel2;
        Label label4;
        Label label3;
        TextBox txtGridDisplay;
        TextBox txtGridFormat;
        Button btnGridSave;
        TabPage tabSearchResult;
        SplitContainer splitSearchResult;
        TreeView tvSearchResultsCols;
        TableLayoutPanel tableLayoutPanel6;
        Label label11;
        TextBox txtResultDisplay;
        Label label12;
        TextBox txtResultFormat;
        Button btnResultSave;
        ContextMenu ctxMenu;
        MenuItem mnuTop;
        MenuItem mnuUp;
        MenuItem mnuDown;
        MenuItem mnuBottom;
        TabPage tabView;
        MenuItem mnuRowAddAbove;
        MenuItem mnuRowAddBelow;
        MenuItem mnuRowDelete;
        MenuItem mnuAddRow;
        MenuItem menuItem1;
        MenuItem menuItem2;
        TabPage tabPageType;
        TableLayoutPanel tableLayoutPanel7;
        Label label16;
        TextBox txtTypePageName;
        Label label17;
        Button btnPageTypeSelection;
        ComboBox cbPageType;
        TabPage tabDatabase;
        TableLayoutPanel tableLayoutPanel1;
        Button btnNext;
        ComboBox cbTable;
        Label label2;
        Label label1;
        ComboBox cbProvider;
        Label label14;
        TextBox txtPageName;
        Label label15;
        TextBox txtTitle;
        TreeView tvGridCols;
        MenuItem menuItem14;
        TabPage tabEdit;

        #region Constants

        private const string STR_ByDefinition = "By Definition";
        private const string STR_ByAssemblyPlugin = "By Assembly/Plugin";
        /// <summary>
        /// First entry of cbPageType. btnPageTypeSelection_Click matches neither branch on it, so
        /// choosing it does nothing.
        /// </summary>
        private const string STR_SelectPagetype = "<Select pagetype>";
        private const string STR_RegExExpression = "RegEx expression";
        private const string STR_Assemblyname = "Assemblyname";
        private const string STR_ClassName = "ClassName";
        /// <summary>
        /// Inserted at index 0 of cbProvider, so a SelectedIndex above 0 means a real provider from
        /// configuration.
        /// </summary>
        private const string STR_SelectProvider = "<Select provider>";

        #endregion

        #region Designers

        /// <summary>
        /// Receives the shared state with presentation type View in
        /// tabConfiguration_SelectedIndexChanging and is loaded when tab 3 becomes active.
        /// </summary>
        private ConfigConfiguration_Designer ViewDesigner;

        /// <summary>
        /// Same as ViewDesigner but with presentation type Edit, loaded on tab 4.
        /// </summary>
        private ConfigConfiguration_Designer EditDesigner;

        #endregion Designers

        #region Contructor, Loaders etc

        /// <summary>
        /// Filled by LoadTableData from the provider and table combos; its columns are appended to
        /// both trees after the saved ones.
        /// </summary>
        private SubSonic.TableSchema.Table CurrentTableSchema = null;

        /// <summary>
        /// Read once when the control is created and used only by LoadMef as the folder and file
        /// filter of the MEF directory catalog.
        /// </summary>
        string strExtensionDir = ConfigurationManager.AppSettings["ExtensionControls"];
        string strExtensionFilter = ConfigurationManager.AppSettings["ExtensionFilter"];

        public Form CurrentModalForm = null;

        /// <summary>
        /// mData and mConfigObject are always replaced together (Reset, LoadData) so that
        /// mConfigObject stays the first entry of mData.ConfigurationObjectCollection, which is the
        /// object SaveData serializes.
        /// </summary>
        ConfigurationData mData = new ConfigurationData();

        ConfigurationObject mConfigObject = new ConfigurationObject();

        /// <summary>
        /// 0 means the page has not been stored yet; SaveData then creates a new Dal.Page and
        /// afterwards sets this to the stored id, so later saves write to the same record.
        /// </summary>
        int CurrPageId = 0;

        /// <summary>
        /// The order matters: controls must exist before the combos are filled and tabs hidden, and
        /// Reset must give mConfigObject a value before any handler reads it.
        /// </summary>
        public ConfigConfiguration()
        {
            InitializeComponent();

            LoadPageTypes();

            LoadProviders();

            // Starts at 1 so only the page type tab stays visible until btnPageTypeSelection_Click
            // or LoadData reveals the others.
            for (int i = 1; i < tabConfiguration.TabPages.Count; i++)
            {
                tabConfiguration.TabPages[i].Visible = false;
            }

            Reset();

            // Composition fills ControlImports; if the extension folder setting is missing or
            // composition fails, the exception comes out of this constructor.
            LoadMef();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the semicolon-separated Management_Data setting, so "A;B" gives the items
        /// placeholder, A, B; a trailing semicolon would add an empty entry.
        /// </summary>
        private void LoadProviders()
        {
            string[] arrProviders = ConfigurationManager.AppSettings["Management_Data"].Split(';');
            foreach (string provider in arrProviders)
            {
                cbProvider.Items.Add(provider);
            }
            // Inserted after the loop so the placeholder ends up first regardless of how many
            // providers were added.
            cbProvider.Items.Insert(0, STR_SelectProvider);
        }

        private void cbProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The table list is always cleared, so picking the placeholder leaves cbTable empty.
            cbTable.Items.Clear();
            if (cbProvider.SelectedIndex > 0)
            {
                string[] arrTables = DataService.GetTableNames(cbProvider.SelectedItem.ToString());

                foreach (string table in arrTables)
                {
                    cbTable.Items.Add(table);
                }
            }

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            LoadTableData();
            // Setting SelectedIndex goes through tabConfiguration_SelectedIndexChanging, which
            // also hands the current state to both designers.
            tabConfiguration.SelectedIndex = 2;
        }

        /// <summary>
        /// Rebuilds both column trees: first the saved grid and search-result columns in their
        /// stored Index order, then every schema column not yet shown. Both cbTable and cbProvider
        /// must have a selection, since SelectedItem.ToString() is called on each.
        /// </summary>
        void LoadTableData()
        {
            tvGridCols.Nodes.Clear();
            tvSearchResultsCols.Nodes.Clear();

            CurrentTableSchema = DataService.GetTableSchema(cbTable.SelectedItem.ToString(), cbProvider.SelectedItem.ToString());

            if (mConfigObject.EditObjectCollection.Count > 0 && mConfigObject.EditObjectCollection[0].EditColumnCollection.Count > 0)
            {
                List<ColumnNode> orderedColumns = new List<ColumnNode>();
                foreach (EditColumn column in mConfigObject.EditObjectCollection[0].EditColumnCollection)
                {
                    // A column counts as checked only when IsSelected is exactly "True", the form
                    // bool.ToString() writes in SaveGrid; Index must parse as an Int32, otherwise
                    // Int32.Parse throws and the whole load stops.
                    ColumnNode node = new ColumnNode(column.DisplayName)
                    {
                        Format = column.DisplayFormat,
                        ColumnName = column.ColName,
                        TableName = mConfigObject.tablename,
                        Checked = column.IsSelected == "True" ? true : false,
                        Sort = Int32.Parse(column.Index)
                    };
                    orderedColumns.Add(node);
                }
                // Sort list.
                orderedColumns.Sort((node1, node2) => node1.Sort.CompareTo(node2.Sort));
            }

            // The saved grid columns define the opening order of tvGridCols, so a layout stored by
            // SaveGrid comes back as it was saved.
            if (mConfigObject.GridObjectCollection.Count > 0 && mConfigObject.GridObjectCollection[0].GridColumnCollection.Count > 0)
            {

                List<ColumnNode> orderedColumns = new List<ColumnNode>();
                foreach (GridColumn column in mConfigObject.GridObjectCollection[0].GridColumnCollection)
                {
                    ColumnNode node = new ColumnNode(column.DisplayName)
                    {
                        Format = column.DisplayFormat,
                        ColumnName = column.ColName,
                        TableName = mConfigObject.tablename,
                        Checked = column.IsSelected == "True" ? true : false,
                        Sort = Int32.Parse(column.Index)
                    };
                    orderedColumns.Add(node);
                }
                // Sort list.
                orderedColumns.Sort((node1, node2) => node1.Sort.CompareTo(node2.Sort));
                // After the sort, stored indices 2, 0, 1 are added as 0, 1, 2, so the tree shows
                // columns in their saved positions.
                foreach (ColumnNode cn in orderedColumns)
                {
                    tvGridCols.Nodes.Add(cn);
                }

            }

            if (mConfigObject.ViewObjectCollection.Count > 0 && mConfigObject.ViewObjectCollection[0].ViewColumnCollection.Count > 0)
            {

                List<ColumnNode> orderedColumns = new List<ColumnNode>();
                foreach (ViewColumn column in mConfigObject.ViewObjectCollection[0].ViewColumnCollection)
                {
                    ColumnNode node = new ColumnNode(column.DisplayName)
                    {
                        Format = column.DisplayFormat,
                        ColumnName = column.ColName,
                        TableName = mConfigObject.tablename,
                        Checked = column.IsSelected == "True" ? true : false,
                        Sort = Int32.Parse(column.Index)
                    };
                    orderedColumns.Add(node);
                }
                // Sort list.
                orderedColumns.Sort((node1, node2) => node1.Sort.CompareTo(node2.Sort));
            }

            if (mConfigObject.SearchObjectCollection.Count > 0 && mConfigObject.SearchObjectCollection[0].SearchColumnCollection.Count > 0)
            {
                List<ColumnNode> orderedColumns = new List<ColumnNode>();
                foreach (SearchColumn searchColumn in mConfigObject.SearchObjectCollection[0].SearchColumnCollection)
                {
                    ColumnNode node = new ColumnNode(searchColumn.DisplayName)
                    {
                        Format = searchColumn.DisplayFormat,
                        ColumnName = searchColumn.ColName,
                        TableName = mConfigObject.tablename,
                        Checked = searchColumn.IsSelected == "True" ? true : false,
                        Sort = Int32.Parse(searchColumn.Index)
                    };
                    orderedColumns.Add(node);
                }
                // Sort list.
                orderedColumns.Sort((node1, node2) => node1.Sort.CompareTo(node2.Sort));
            }

            // Same rebuild as the grid block, filling tvSearchResultsCols from the saved
            // search-result columns.
            if (mConfigObject.SearchResultObjectCollection.Count > 0 && mConfigObject.SearchResultObjectCollection[0].SearchResultColumnCollection.Count > 0)
            {

                List<ColumnNode> orderedColumns = new List<ColumnNode>();
                foreach (SearchResultColumn column in mConfigObject.SearchResultObjectCollection[0].SearchResultColumnCollection)
                {
                    ColumnNode node = new ColumnNode(column.DisplayName)
                    {
                        Format = column.DisplayFormat,
                        ColumnName = column.ColName,
                        TableName = mConfigObject.tablename,
                        Checked = column.IsSelected == "True" ? true : false,
                        Sort = Int32.Parse(column.Index)
                    };
                    orderedColumns.Add(node);
                }
                // Sort list.
                orderedColumns.Sort((node1, node2) => node1.Sort.CompareTo(node2.Sort));
                foreach (ColumnNode cn in orderedColumns)
                {
                    tvSearchResultsCols.Nodes.Add(cn);
                }
            }
            // Schema columns are appended after the saved ones, so a column added to the table
            // later shows up at the end of each tree.
            foreach (SubSonic.TableSchema.TableColumn column in CurrentTableSchema.Columns)
            {

                // The Count check skips the scan for an empty tree; otherwise the name test is
                // case-insensitive, so saved "CustomerId" and schema "customerid" give one node.
                if (tvGridCols.Nodes.Count == 0 || !CheckNodeExists(column.ColumnName, tvGridCols))
                {
                    ColumnNode node = new ColumnNode(column.DisplayName)
                    {
                        ColumnName = column.ColumnName,
                        TableName = cbTable.SelectedItem.ToString(),
                        Loaded = true,
                        IsExpanded = true
                    };
                    // Any exception from this lookup is swallowed and the new node simply stays
                    // unchecked.
                    try
                    {
                        if (mConfigObject.GridObjectCollection[0].GridColumnCollection.Contains(column.ColumnName))
                        {
                            node.Checked = true;
                        }
                    }
                    catch
                    {

                    }
                    tvGridCols.Nodes.Add(node);
                }

                // Same append-if-missing rule for the search result tree, checked against its own
                // saved collection.
                if (tvSearchResultsCols.Nodes.Count == 0 || !CheckNodeExists(column.ColumnName, tvSearchResultsCols))
                {
                    ColumnNode node = new ColumnNode(column.DisplayName)
                    {
                        ColumnName = column.ColumnName,
                        TableName = cbTable.SelectedItem.ToString(),
                        Loaded = true,
                        IsExpanded = true
                    };
                    try
                    {
                        if (mConfigObject.SearchResultObjectCollection[0].SearchResultColumnCollection.Contains(column.ColumnName))
                        {
                            node.Checked = true;
                        }
                    }
                    catch
                    {

                    }
                    tvSearchResultsCols.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Linear scan comparing lower-cased names; every node in the tree is cast to ColumnNode,
        /// so the tree must hold only ColumnNode items.
        /// </summary>
        private bool CheckNodeExists(string columnName, TreeView mtv)
        {
            foreach (ColumnNode node in mtv.Nodes)
            {
                if (node.ColumnName.ToLower() == columnName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// btnPageTypeSelection_Click compares the selected text with these constants, so the
        /// wording matters more than the order.
        /// </summary>
        private void LoadPageTypes()
        {
            cbPageType.Items.Clear();
            cbPageType.Items.Add(STR_SelectPagetype);
            cbPageType.Items.Add(STR_ByAssemblyPlugin);
            cbPageType.Items.Add(STR_ByDefinition);
        }

        /// <summary>
        /// Builds a catalog of the assemblies in the extension folder that match the filter and
        /// composes this instance, which fills ControlImports through its ImportMany attribute.
        /// </summary>
        private void LoadMef()
        {
            var catalog = new DirectoryCatalog(strExtensionDir, strExtensionFilter);
            var container = new CompositionContainer(catalog);
            var batch = new CompositionBatch();
            batch.AddPart(this);
            container.Compose(batch);
        }

        /// <summary>
        /// Stays null until LoadMef composes; passed unchanged to both designers on tab changes.
        /// </summary>
        [ImportMany(typeof(IEvdariaControl))]
        public List<IEvdariaControl> ControlImports { get; set; }

        /// <summary>
        /// Finds the row that ctxMenu_MenuClick flagged with Selected "1", returning the first such
        /// row or null when none is flagged.
        /// </summary>
        private DataRow GetCounterOfNode(DataTable mtable, object text)
        {
            foreach (DataRow dr in mtable.Rows)
            {
                if (dr["Selected"].ToString() == "1")
                {
                    return dr;
                }
            }
            return null;
        }
        #endregion Contructor, Loaders etc

        #region MenuEvents

        /// <summary>
        /// Moves the selected column in the current tab's tree by copying all nodes into a
        /// DataTable with their positions, changing the selected row's index, sorting by index and
        /// rebuilding the tree. Tabs 3 and 4 stop here; any other unlisted tab gets a fresh empty
        /// tree, which has no selected node.
        /// </summary>
        private void ctxMenu_MenuClick(object objSource, EventArgs objArgs)
        {
            TreeView tv = null;
            switch (tabConfiguration.SelectedIndex)
            {
                case 2:
                    tv = tvGridCols;
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    tv = tvSearchResultsCols;
                    break;
                default:
                    tv = new TreeView();
                    break;
            }

            if (tv == null)
            {
                return;
            }

            if (tv.SelectedNode != null)
            {
                using (DataTable mtable = new DataTable())
                {
                    mtable.Columns.Add("ColName");
                    mtable.Columns.Add("DisplayName");
                    mtable.Columns.Add("Format");
                    mtable.Columns.Add("Table");
                    mtable.Columns.Add("Selected");
                    mtable.Columns.Add("Checked");
                    mtable.Columns.Add("Index", typeof(int));
                    // Each node's position becomes its index: Rows.Count before Add gives 0, 1, 2
                    // and so on.
                    foreach (ColumnNode cn in tv.Nodes)
                    {
                        DataRow dr = mtable.NewRow();

                        dr["ColName"] = cn.ColumnName;
                        dr["DisplayName"] = cn.Text;
                        dr["Format"] = cn.Format;
                        dr["Table"] = cn.TableName.ToString();
                        // DataTable column lookup falls back to a case-insensitive match, so
                        // "checked", "selected" and "index" reach the columns added as "Checked",
                        // "Selected" and "Index".
                        dr["checked"] = cn.Checked.ToString();
                        // Matching is by display text, so if two nodes share the same text both
                        // are flagged and GetCounterOfNode picks the first.
                        dr["selected"] = cn.Text == tv.SelectedNode.Text ? 1 : 0;
                        dr["index"] = mtable.Rows.Count;
                        mtable.Rows.Add(dr);
                    }

                    DataRow drResult = GetCounterOfNode(mtable, tv.SelectedNode.Text);

                    MenuItem objMenuItem = objSource as MenuItem;
                    // The tags "top", "up", "down" and "bottom" are set on the four menu items in
                    // InitializeComponent; any other tag leaves the order unchanged.
                    switch (objMenuItem.Tag.ToString().ToLower())
                    {
                        case "top":
                            // -1 sorts before every position, which start at 0.
                            drResult["index"] = -1;
                            break;
                        case "up":
                            // A row already at 0 is left alone. Otherwise it swaps with its
                            // neighbour: selected 3 and row 2 become 2 and 3.
                            if ((int)drResult["index"] > 0)
                            {
                                int neighbourIndex = (int)drResult["index"] - 1;

                                foreach (DataRow dr in mtable.Rows)
                                {
                                    if ((int)dr["index"] == neighbourIndex)
                                    {
                                        dr["index"] = neighbourIndex + 1;
                                        drResult["index"] = neighbourIndex;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "down":
                            // The last node cannot move down; for 5 nodes, index 4 stays put and
                            // index 1 swaps with index 2.
                            if ((int)drResult["index"] < tv.Nodes.Count - 1)
                            {
                                int neighbourIndex = (int)drResult["index"] + 1;
                                foreach (DataRow dr in mtable.Rows)
                                {
                                    if ((int)dr["index"] == neighbourIndex)
                                    {
                                        dr["index"] = neighbourIndex - 1;
                                        drResult["index"] = neighbourIndex;
                                    }
                                }
                            }
                            break;
                        case "bottom":
                            // Rows.Count is one past the largest position, e.g. 5 for indices 0 to
                            // 4, so the row sorts last.
                            drResult["index"] = mtable.Rows.Count;
                            break;
                        default:
                            break;
                    }

                    // The tree is cleared only after the new order is computed in the table, since
                    // the rows were built from the current nodes.
                    tv.Nodes.Clear();
                    // The filter "1=1" matches every row and the sort string orders them by index
                    // ascending.
                    DataRow[] drCollection = mtable.Select("1=1", "index");

                    foreach (DataRow dr in drCollection)
                    {
                        ColumnNode cn = new ColumnNode(dr["ColName"].ToString())
                        {
                            TableName = dr["Table"].ToString(),
                            ColumnName = dr["ColName"].ToString(),
                            Text = dr["DisplayName"].ToString(),
                            Format = dr["Format"].ToString(),
                            Checked = dr["checked"].ToString().ToLower() == "true" ? true : false,
                            Loaded = true,
                            HasNodes = false,
                            IsExpanded = true
                        };
                        tv.Nodes.Add(cn);
                        // Reselects the moved node so the property boxes and later moves follow
                        // the same column.
                        if (dr["selected"].ToString() == "1")
                            tv.SelectedNode = cn;
                    }
                }
            }

            tv.Update();
        }
        #endregion MenuEvents

        #region SaveData

        /// <summary>
        /// Built anew on every read; the single Save item carries the command "save" that
        /// MenuItemClicked handles.
        /// </summary>
        public List<MenuBarItem> MenuItems
        {
            get { return SetUpControlMenu(); }
        }

        private List<MenuBarItem> SetUpControlMenu()
        {

            List<MenuBarItem> lst = new List<MenuBarItem>();
            MenuBarItem itemSave = new MenuBarItem() { Image = "Save.Gif", Text = "Save", Command = "save", ToolbarTip = "Save configuration" };
            lst.Add(itemSave);
            return lst;
        }

        /// <summary>
        /// Writes the grid tree into the first grid object. The selected node also gets the display
        /// name and the format from txtGridFormat; then every node's checked state and tree
        /// position are copied to its column, adding missing columns without a format. The caller
        /// passes bfound as false.
        /// </summary>
        void SaveGrid(ref bool bfound)
        {
            GridObject gridObject = new GridObject();
            GridColumn column;
            // Creates the first grid object on demand; the lookup at index 0 below then returns
            // it.
            if (mConfigObject.GridObjectCollection.Count == 0)
            {
                mConfigObject.GridObjectCollection.Add(gridObject);
            }
            gridObject = mConfigObject.GridObjectCollection[0];
            bool gridColFound;
            foreach (ColumnNode cn in tvGridCols.Nodes)
            {
                if (tvGridCols.SelectedNode != null && cn == tvGridCols.SelectedNode)
                {
                    foreach (GridColumn gc in gridObject.GridColumnCollection)
                    {
                        if (gc.ColName != ((ColumnNode)tvGridCols.SelectedNode).ColumnName)
                        {
                            continue;
                        }

                        gc.DisplayFormat = txtGridFormat.Text;
                        gc.DisplayName = cn.Text;
                        gc.IsSelected = cn.Checked.ToString();
                        // cn.Index is the node's position in the tree, which LoadTableData later
                        // uses to restore the order.
                        gc.Index = cn.Index.ToString();
                        bfound = true;
                    }

                    // Only when no stored column matched the selected node is a new one added with
                    // the entered format; the second loop then finds it, so it is not added twice.
                    if (!bfound)
                    {
                        column = new GridColumn()
                        {
                            DisplayName = cn.Text,
                            ColName = cn.ColumnName,
                            DisplayFormat = txtGridFormat.Text,
                            IsSelected = cn.Checked.ToString(),
                            Index = cn.Index.ToString()
                        };
                        gridObject.GridColumnCollection.Add(column);
                    }
                }

                // Reset for each node; the loop stops at the first column with the same name.
                gridColFound = false;
                foreach (GridColumn gc in gridObject.GridColumnCollection)
                {
                    if (gc.ColName != cn.ColumnName)
                    {
                        continue;
                    }
                    gc.IsSelected = cn.Checked.ToString();
                    gc.Index = cn.Index.ToString();
                    gridColFound = true;
                    break;
                }

                if (!gridColFound)
                {
                    column = new GridColumn()
                    {
                        DisplayName = cn.Text,
                        ColName = cn.ColumnName,
                        IsSelected = cn.Checked.ToString(),
                        Index = cn.Index.ToString()
                    };
                    gridObject.GridColumnCollection.Add(column);
                }
            }
        }

        /// <summary>
        /// Same as SaveGrid for the search result tree, except that the second loop updates every
        /// column with a matching name and adds nothing, so only the selected node and columns
        /// already stored are written.
        /// </summary>
        void SaveSearchResults(ref bool bfound)
        {
            SearchResultObject searchresultObject = new SearchResultObject();
            SearchResultColumn column;
            if (mConfigObject.SearchResultObjectCollection.Count == 0)
            {
                mConfigObject.SearchResultObjectCollection.Add(searchresultObject);
            }
            searchresultObject = mConfigObject.SearchResultObjectCollection[0];

            foreach (ColumnNode cn in tvSearchResultsCols.Nodes)
            {
                if (tvSearchResultsCols.SelectedNode != null && cn == tvSearchResultsCols.SelectedNode)
                {
                    foreach (SearchResultColumn sc in searchresultObject.SearchResultColumnCollection)
                    {
                        if (sc.ColName != ((ColumnNode)tvSearchResultsCols.SelectedNode).ColumnName)
                        {
                            continue;
                        }

                        sc.DisplayFormat = txtResultFormat.Text;
                        sc.DisplayName = cn.Text;
                        sc.Index = cn.Index.ToString();
                        sc.IsSelected = cn.Checked.ToString();
                        bfound = true;
                    }

                    if (!bfound)
                    {
                        column = new SearchResultColumn()
                        {
                            DisplayName = cn.Text,
                            ColName = cn.ColumnName,
                            DisplayFormat = txtResultFormat.Text,
                            IsSelected = cn.Checked.ToString(),
                            Index = cn.Index.ToString()
                        };
                        searchresultObject.SearchResultColumnCollection.Add(column);
                    }
                }

                foreach (SearchResultColumn sc in searchresultObject.SearchResultColumnCollection)
                {
                    if (sc.ColName != cn.ColumnName)
                    {
                        continue;
                    }

                    sc.IsSelected = cn.Checked.ToString();
                    sc.Index = cn.Index.ToString();
                }
            }

        }

        /// <summary>
        /// The designer saves its own layout under the current page id; with CurrPageId 0 it is
        /// handed the id of a page not yet stored.
        /// </summary>
        private void SaveView()
        {
            ViewDesigner.Save(CurrPageId);
        }

        private void SaveEdit()
        {
            EditDesigner.Save(CurrPageId);
        }

        /// <summary>
        /// Updates the configuration from the active tab, serializes all of mData and stores it as
        /// the page record, then notifies the parent and remembers the page id.
        /// </summary>
        void SaveData()
        {
            if (mData == null)
            {
                mData = new ConfigurationData();
            }

            bool bfound = false;

            // SaveGrid reads Count on this collection, so it must exist even when saving from
            // another tab.
            if (mConfigObject.GridObjectCollection == null || mConfigObject.GridObjectCollection.Count == 0)
            {
                mConfigObject.GridObjectCollection = new GridObjectCollection();
            }

            switch (tabConfiguration.SelectedIndex)
            {
                // Database tab: both combos must have a selection, since SelectedItem.ToString()
                // is called on each.
                case 1:
                    mConfigObject.providername = cbProvider.SelectedItem.ToString();
                    mConfigObject.tablename = cbTable.SelectedItem.ToString();
                    mConfigObject.PageName = txtPageName.Text;
                    mConfigObject.PageTitle = txtTitle.Text;
                    break;
                case 2:
                    SaveGrid(ref bfound);
                    break;
                case 3:
                    SaveView();
                    break;
                case 4:
                    SaveEdit();
                    break;
                case 5:
                    SaveSearchResults(ref bfound);
                    break;
                default:
                    break;

            }

            // Serialized after the per-tab updates so the changes made to mConfigObject are part
            // of the stored data.
            string xData = Classes.Util.SerializeObject(mData);

            Dal.Page objPage = new Dal.Page();
            // With a known id the existing record is loaded first so this save writes to it
            // instead of creating a new page.
            if (CurrPageId > 0)
            {
                objPage = new Dal.Page(CurrPageId);
            }

            // Name and title come from the database tab's text boxes on every save, whichever tab
            // is active.
            objPage.PageName = txtPageName.Text;
            objPage.Title = txtTitle.Text;
            objPage.PageData = xData;
            objPage.PageTypeId = 2;

            objPage.Save();

            // Raised before CurrPageId is updated, but it reads the id from objPage, which already
            // holds the saved id.
            AddPageToPageTree(objPage);
            CurrPageId = objPage.PageId;
        }

        /// <summary>
        /// Toolbar handler for the IMenuBar items; sender must be a ToolBarButton with a Tag, and
        /// only "save" does anything.
        /// </summary>
        public void MenuItemClicked(object sender, EventArgs e)
        {
            ToolBarButton item = sender as ToolBarButton;
            switch (item.Tag.ToString())
            {

                case "save":
                    SaveData();
                    break;

            }

        }

        #region events 

        public event ParentUpdate parentUpdate;

        private void AddPageToPageTree(Dal.Page itemPage)
        {
            UpdateEventArgs args = new UpdateEventArgs()
            {
                Sender = this,
                Element = "page",
                Action = enActionType.UpdatePage,
                UpdateObject = itemPage.PageId,
            };
            // A handler must be subscribed before any save, since the event is raised without a
            // null check.
            parentUpdate(args);
        }


        #endregion events

        #endregion SaveData

        #region Validation

        private void chkIsRegEx_Click(object sender, EventArgs e)
        {
        }

        #endregion Validation

        #region menuevents

        /// <summary>
        /// Fills the grid property boxes for the selected node: a stored column with the same name
        /// supplies the format, otherwise the node's own Format is used. A node must be selected,
        /// since its ColumnName is read unchecked.
        /// </summary>
        void SetGridDisplay(ref bool bfound)
        {
            if (mConfigObject.GridObjectCollection.Count > 0)
            {
                foreach (GridColumn c in mConfigObject.GridObjectCollection[0].GridColumnCollection)
                {

                    if (c.ColName != ((ColumnNode)tvGridCols.SelectedNode).ColumnName)
                    {
                        continue;
                    }

                    txtGridDisplay.Text = tvGridCols.SelectedNode.Text;
                    txtGridFormat.Text = c.DisplayFormat;
                    bfound = true;

                }
            }
            if (bfound) return;
            txtGridDisplay.Text = tvGridCols.SelectedNode.Text;
            txtGridFormat.Text = ((ColumnNode)tvGridCols.SelectedNode).Format;

        }

        /// <summary>
        /// Same as SetGridDisplay for the search result tree and its property boxes.
        /// </summary>
        void SetSearchResultDisplay(ref bool bfound)
        {
            if (mConfigObject.SearchResultObjectCollection.Count > 0)
            {
                foreach (SearchResultColumn c in mConfigObject.SearchResultObjectCollection[0].SearchResultColumnCollection)
                {

                    if (c.ColName != ((ColumnNode)tvSearchResultsCols.SelectedNode).ColumnName)
                    {
                        continue;
                    }

                    txtResultDisplay.Text = tvSearchResultsCols.SelectedNode.Text;
                    txtResultFormat.Text = c.DisplayFormat;
                    bfound = true;

                }
            }
            if (bfound) return;
            txtResultDisplay.Text = tvSearchResultsCols.SelectedNode.Text;
            txtResultFormat.Text = ((ColumnNode)tvSearchResultsCols.SelectedNode).Format;

        }

        void treeViewCols_AfterSelect(object sender, Gizmox.WebGUI.Forms.TreeViewEventArgs e)
        {
            // A fresh flag for each selection, so a match from an earlier selection cannot
            // suppress the fallback.
            bool bfound = false;
            switch (tabConfiguration.SelectedIndex)
            {
                case 2:
                    SetGridDisplay(ref bfound);
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    SetSearchResultDisplay(ref bfound);
                    break;
                default:
                    break;
            }
        }

        void tvCols_AfterCheck(object sender, Gizmox.WebGUI.Forms.TreeViewEventArgs e)
        {
            switch (tabConfiguration.SelectedIndex)
            {
                case 2://Grid Cols
                    // On the grid tab, checking a node also selects it, so the property boxes and
                    // SaveGrid's selected-node branch follow the checked column.
                    tvGridCols.SelectedNode = e.Node;
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
            }
        }

        /// <summary>
        /// Copies a non-empty page name to the database tab, then reveals tabs according to the
        /// chosen type; the placeholder choice changes nothing.
        /// </summary>
        private void btnPageTypeSelection_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTypePageName.Text))
            {
                txtPageName.Text = txtTypePageName.Text;
            }
            if (Convert.ToString(cbPageType.SelectedItem) == STR_ByDefinition)
            {
                // The bound Count - 1 skips the last tab: with six tabs, Database, Grid, View and
                // Edit (1 to 4) are shown and Search result stays hidden.
                for (int i = 1; i < tabConfiguration.TabPages.Count - 1; i++)
                {
                    tabConfiguration.TabPages[i].Visible = true;
                }
                tabConfiguration.TabPages[0].Visible = false;

                tabConfiguration.SelectedIndex = 1;
            }
            else if (Convert.ToString(cbPageType.SelectedItem) == STR_ByAssemblyPlugin)
            {
                // The plugin path shows only the last tab, Search result, and jumps to it, leaving
                // the page type tab visible.
                tabConfiguration.TabPages[tabConfiguration.TabPages.Count - 1].Visible = true;
                tabConfiguration.SelectedIndex = tabConfiguration.TabPages.Count - 1;

            }
        }

        /// <summary>
        /// Shared by both Save buttons. The display text is copied into the node first because
        /// SaveGrid and SaveSearchResults read the display name from cn.Text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            switch (tabConfiguration.SelectedIndex)
            {
                case 2: //tabGrid
                    if (tvGridCols.SelectedNode != null)
                    {
                        tvGridCols.SelectedNode.Text = txtGridDisplay.Text;
                    }
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    if (tvSearchResultsCols.SelectedNode != null)
                    {
                        tvSearchResultsCols.SelectedNode.Text = txtResultDisplay.Text;
                    }
                    break;
            }

            SaveData();
        }

        /// <summary>
        /// Runs only when both a provider and a table are selected; a non-string item counts as
        /// nothing selected. It hands the designers the page id, mData, mConfigObject, the imported
        /// controls and the base table before either loads.
        /// </summary>
        private void tabConfiguration_SelectedIndexChanging(object sender, TabControlCancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbProvider.SelectedItem as string) || string.IsNullOrEmpty(cbTable.SelectedItem as string))
            {
            }
            else
            {
                // Leaving the database tab reloads the column trees for the chosen table and
                // steers the user to the grid tab.
                if (tabConfiguration.SelectedIndex == 1)
                {
                    LoadTableData();
                    tabConfiguration.SelectedIndex = 2;
                }

                ViewDesigner.CurrPageId = CurrPageId;
                ViewDesigner.mConfigObject = mConfigObject;
                ViewDesigner.mData = mData;
                ViewDesigner.mPresType = enPresentationType.View;
                ViewDesigner.ControlImports = ControlImports;
                ViewDesigner.BaseTable = cbTable.SelectedItem.ToString();

                EditDesigner.CurrPageId = CurrPageId;
                EditDesigner.mConfigObject = mConfigObject;
                EditDesigner.mData = mData;
                EditDesigner.mPresType = enPresentationType.Edit;
                EditDesigner.ControlImports = ControlImports;
                EditDesigner.BaseTable = cbTable.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// The designers are loaded only when their tab becomes active, each with the current page
        /// id set again just before.
        /// </summary>
        private void tabConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabConfiguration.SelectedIndex)
            {
                case 3:
                    ViewDesigner.CurrPageId = CurrPageId;
                    ViewDesigner.LoadView();
                    break;
                case 4:
                    EditDesigner.CurrPageId = CurrPageId;
                    EditDesigner.LoadView();
                    break;
            }
        }

        #endregion menuevents

        #region PageReset & Load
        /// <summary>
        /// Gives the control an empty configuration whose only entry is mConfigObject, which keeps
        /// the two fields linked for SaveData.
        /// </summary>
        public void Reset()
        {
            mData = new ConfigurationData();
            mConfigObject = new ConfigurationObject();
            mData.ConfigurationObjectCollection.Add(mConfigObject);

        }

        /// <summary>
        /// Loads a stored page and its configuration; if no page with this id is found, nothing
        /// changes.
        /// </summary>
        public void LoadData(int id)
        {
            Dal.Page page = new Dal.Page(id);

            if (page.IsLoaded)
            {
                CurrPageId = id;

                // A null PageData is treated as an empty string before deserializing.
                string s = page.PageData == null ? "" : page.PageData;
                mData = (ConfigurationData)Classes.Util.DeserializeObject(s, typeof(ConfigurationData));

                // When deserialization gives null or no configuration objects, a fresh linked pair
                // is made so later saves have something to write.
                if (mData != null && mData.ConfigurationObjectCollection.Count > 0)
                {
                    mConfigObject = mData.ConfigurationObjectCollection[0];
                    // The provider is set before the table because cbTable's items are filled by
                    // cbProvider_SelectedIndexChanged.
                    cbProvider.SelectedItem = mConfigObject.providername;
                    cbTable.SelectedItem = mConfigObject.tablename;
                }
                else
                {
                    mData = new ConfigurationData();
                    mConfigObject = new ConfigurationObject();
                    mData.ConfigurationObjectCollection.Add(mConfigObject);
                }

                txtTitle.Text = page.Title;
                txtPageName.Text =page.PageName;
                // Unlike the By Definition path, a loaded page shows every tab from 1 to the last,
                // Search result included.
                for (int i = 1; i < tabConfiguration.TabPages.Count; i++)
                {
                    tabConfiguration.TabPages[i].Visible = true;
                }

                tabConfiguration.TabPages[0].Visible = false;

                tabConfiguration.SelectedIndex = 1; 

            }
        }

        #endregion PageReset & Load

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Gizmox.WebGUI.Forms.Panel();
            this.tabConfiguration = new Gizmox.WebGUI.Forms.TabControl();
            this.tabPageType = new Gizmox.WebGUI.Forms.TabPage();
            this.tableLayoutPanel7 = new Gizmox.WebGUI.Forms.TableLayoutPanel();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.txtTypePageName = new Gizmox.WebGUI.Forms.TextBox();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.btnPageTypeSelection = new Gizmox.WebGUI.Forms.Button();
            this.cbPageType = new Gizmox.WebGUI.Forms.ComboBox();
            this.tabDatabase = new Gizmox.WebGUI.Forms.TabPage();
            this.tableLayoutPanel1 = new Gizmox.WebGUI.Forms.TableLayoutPanel();
            this.btnNext = new Gizmox.WebGUI.Forms.Button();
            this.cbTable = new Gizmox.WebGUI.Forms.ComboBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.cbProvider = new Gizmox.WebGUI.Forms.ComboBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.txtPageName = new Gizmox.WebGUI.Forms.TextBox();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.txtTitle = new Gizmox.WebGUI.Forms.TextBox();
            this.tabGrid = new Gizmox.WebGUI.Forms.TabPage();
            this.splitGrid = new Gizmox.WebGUI.Forms.SplitContainer();
            this.tvGridCols = new Gizmox.WebGUI.Forms.TreeView();
            this.ctxMenu = new Gizmox.WebGUI.Forms.ContextMenu();
            this.mnuTop = new Gizmox.WebGUI.Forms.MenuItem();
            this.mnuUp = new Gizmox.WebGUI.Forms.MenuItem();
            this.mnuDown = new Gizmox.WebGUI.Forms.MenuItem();
            this.mnuBottom = new Gizmox.WebGUI.Forms.MenuItem();
            this.tableLayoutPanel2 = new Gizmox.WebGUI.Forms.TableLayoutPanel();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.txtGridDisplay = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.txtGridFormat = new Gizmox.WebGUI.Forms.TextBox();
            this.btnGridSave = new Gizmox.WebGUI.Forms.Button();
            this.tabView = new Gizmox.WebGUI.Forms.TabPage();
            this.ViewDesigner = new EVDARIA.WebUi.Controls.ConfigConfiguration_Designer();
            this.tabEdit = new Gizmox.WebGUI.Forms.TabPage();
            this.EditDesigner = new EVDARIA.WebUi.Controls.ConfigConfiguration_Designer();
            this.tabSearchResult = new Gizmox.WebGUI.Forms.TabPage();
            this.splitSearchResult = new Gizmox.WebGUI.Forms.SplitContainer();
            this.tvSearchResultsCols = new Gizmox.WebGUI.Forms.TreeView();
            this.tableLayoutPanel6 = new Gizmox.WebGUI.Forms.TableLayoutPanel();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.txtResultDisplay = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.txtResultFormat = new Gizmox.WebGUI.Forms.TextBox();
            this.btnResultSave = new Gizmox.WebGUI.Forms.Button();
            this.mnuAddRow = new Gizmox.WebGUI.Forms.MenuItem();
            this.mnuRowAddAbove = new Gizmox.WebGUI.Forms.MenuItem();
            this.mnuRowAddBelow = new Gizmox.WebGUI.Forms.MenuItem();
            this.mnuRowDelete = new Gizmox.WebGUI.Forms.MenuItem();
            this.menuItem1 = new Gizmox.WebGUI.Forms.MenuItem();
            this.menuItem2 = new Gizmox.WebGUI.Forms.MenuItem();
            this.menuItem14 = new Gizmox.WebGUI.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.pnlMain.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.pnlMain.Controls.Add(this.tabConfiguration);
            this.pnlMain.CustomStyle = "HeaderedPanel";
            this.pnlMain.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PanelType = Gizmox.WebGUI.Forms.PanelType.Plain;
            this.pnlMain.Size = new System.Drawing.Size(871, 801);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Text = "Management";
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tabConfiguration.Controls.Add(this.tabPageType);
            this.tabConfiguration.Controls.Add(this.tabDatabase);
            this.tabConfiguration.Controls.Add(this.tabGrid);
            this.tabConfiguration.Controls.Add(this.tabView);
            this.tabConfiguration.Controls.Add(this.tabEdit);
            this.tabConfiguration.Controls.Add(this.tabSearchResult);
            this.tabConfiguration.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tabConfiguration.Multiline = false;
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.SelectedIndex = 0;
            this.tabConfiguration.Size = new System.Drawing.Size(871, 801);
            this.tabConfiguration.TabIndex = 0;
            this.tabConfiguration.SelectedIndexChanged += new System.EventHandler(this.tabConfiguration_SelectedIndexChanged);
            this.tabConfiguration.SelectedIndexChanging += new Gizmox.WebGUI.Forms.TabControlCancelEventHandler(this.tabConfiguration_SelectedIndexChanging);
            // 
            // tabPageType
            // 
            this.tabPageType.Controls.Add(this.tableLayoutPanel7);
            this.tabPageType.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabPageType.Location = new System.Drawing.Point(4, 22);
            this.tabPageType.Name = "tabPageType";
            this.tabPageType.Size = new System.Drawing.Size(863, 754);
            this.tabPageType.TabIndex = 0;
            this.tabPageType.Text = "Page Type";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tableLayoutPanel7.CellBorderStyle = Gizmox.WebGUI.Forms.TableLayoutPanelCellBorderStyle.None;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel7.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtTypePageName, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label17, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.btnPageTypeSelection, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.cbPageType, 1, 2);
            this.tableLayoutPanel7.Dock = Gizmox.WebGUI.Forms.DockStyle.Left;
            this.tableLayoutPanel7.GrowStyle = Gizmox.WebGUI.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(863, 280);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(3, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 23);
            this.label16.TabIndex = 0;
            this.label16.Text = "Pagename:";
            // 
            // txtTypePageName
            // 
            this.txtTypePageName.Location = new System.Drawing.Point(153, 28);
            this.txtTypePageName.Name = "txtTypePageName";
            this.txtTypePageName.Size = new System.Drawing.Size(146, 20);
            this.txtTypePageName.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(3, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 23);
            this.label17.TabIndex = 0;
            this.label17.Text = "Pagetype:";
            // 
            // btnPageTypeSelection
            // 
            this.btnPageTypeSelection.Location = new System.Drawing.Point(153, 78);
            this.btnPageTypeSelection.Name = "btnPageTypeSelection";
            this.btnPageTypeSelection.Size = new System.Drawing.Size(75, 23);
            this.btnPageTypeSelection.TabIndex = 0;
            this.btnPageTypeSelection.Text = "Continue";
            this.btnPageTypeSelection.Click += new System.EventHandler(this.btnPageTypeSelection_Click);
            // 
            // cbPageType
            // 
            this.cbPageType.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.cbPageType.Location = new System.Drawing.Point(153, 53);
            this.cbPageType.Name = "cbPageType";
            this.cbPageType.Size = new System.Drawing.Size(146, 21);
            this.cbPageType.TabIndex = 0;
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.tableLayoutPanel1);
            this.tabDatabase.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Size = new System.Drawing.Size(637, 733);
            this.tabDatabase.TabIndex = 1;
            this.tabDatabase.Tag = "database";
            this.tabDatabase.Text = "Database";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = Gizmox.WebGUI.Forms.TableLayoutPanelCellBorderStyle.None;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnNext, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbTable, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbProvider, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPageName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 2, 2);
            this.tableLayoutPanel1.GrowStyle = Gizmox.WebGUI.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(465, 180);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(173, 153);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cbTable
            // 
            this.cbTable.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.cbTable.Location = new System.Drawing.Point(173, 103);
            this.cbTable.Name = "cbTable";
            this.cbTable.Size = new System.Drawing.Size(202, 21);
            this.cbTable.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(23, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Table:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(23, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Provider:";
            // 
            // cbProvider
            // 
            this.cbProvider.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.cbProvider.Location = new System.Drawing.Point(173, 78);
            this.cbProvider.Name = "cbProvider";
            this.cbProvider.Size = new System.Drawing.Size(202, 21);
            this.cbProvider.TabIndex = 0;
            this.cbProvider.SelectedIndexChanged += new System.EventHandler(this.cbProvider_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(23, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 23);
            this.label14.TabIndex = 0;
            this.label14.Text = "Pagename:";
            // 
            // txtPageName
            // 
            this.txtPageName.Location = new System.Drawing.Point(173, 28);
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.Size = new System.Drawing.Size(202, 20);
            this.txtPageName.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(23, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 23);
            this.label15.TabIndex = 0;
            this.label15.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(173, 53);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(202, 20);
            this.txtTitle.TabIndex = 0;
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.splitGrid);
            this.tabGrid.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabGrid.Location = new System.Drawing.Point(4, 22);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(637, 733);
            this.tabGrid.TabIndex = 2;
            this.tabGrid.Tag = "grid";
            this.tabGrid.Text = "Grid";
            // 
            // splitGrid
            // 
            this.splitGrid.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.splitGrid.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.splitGrid.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.splitGrid.FixedPanel = Gizmox.WebGUI.Forms.FixedPanel.None;
            this.splitGrid.Location = new System.Drawing.Point(0, 0);
            this.splitGrid.Name = "splitGrid";
            this.splitGrid.Orientation = Gizmox.WebGUI.Forms.Orientation.Vertical;
            // 
            // splitGrid.Panel1
            // 
            this.splitGrid.Panel1.Controls.Add(this.tvGridCols);
            this.splitGrid.Panel1.CustomStyle = "HeaderedPanel";
            this.splitGrid.Panel1.PanelType = Gizmox.WebGUI.Forms.PanelType.Plain;
            this.splitGrid.Panel1.Text = "Columns";
            this.splitGrid.Panel1MinSize = 150;
            this.splitGrid.SplitterDistance = 150;
            // 
            // this.splitGrid.Panel2
            // 
            this.splitGrid.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitGrid.Panel2.CustomStyle = "HeaderedPanel";
            this.splitGrid.Panel2.Margin = new Gizmox.WebGUI.Forms.Padding(5, 0, 0, 0);
            this.splitGrid.Panel2.PanelType = Gizmox.WebGUI.Forms.PanelType.Plain;
            this.splitGrid.Panel2.Text = "Properties";
            this.splitGrid.Size = new System.Drawing.Size(863, 775);
            this.splitGrid.TabIndex = 0;
            // 
            // tvGridCols
            // 
            this.tvGridCols.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tvGridCols.CheckBoxes = true;
            this.tvGridCols.ContextMenu = this.ctxMenu;
            this.tvGridCols.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tvGridCols.Location = new System.Drawing.Point(0, 0);
            this.tvGridCols.Name = "tvGridCols";
            this.tvGridCols.Size = new System.Drawing.Size(150, 775);
            this.tvGridCols.TabIndex = 0;
            this.tvGridCols.AfterCheck += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.tvCols_AfterCheck);
            this.tvGridCols.AfterSelect += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.treeViewCols_AfterSelect);
            // 
            // ctxMenu
            // 
            this.ctxMenu.MenuItems.AddRange(new Gizmox.WebGUI.Forms.MenuItem[] {
            this.mnuTop,
            this.mnuUp,
            this.mnuDown,
            this.mnuBottom});
            // 
            // mnuTop
            // 
            this.mnuTop.Index = 0;
            this.mnuTop.Tag = "top";
            this.mnuTop.Text = "Move to top";
            this.mnuTop.Click += new System.EventHandler(this.ctxMenu_MenuClick);
            // 
            // mnuUp
            // 
            this.mnuUp.Index = 1;
            this.mnuUp.Tag = "up";
            this.mnuUp.Text = "Move up";
            this.mnuUp.Click += new System.EventHandler(this.ctxMenu_MenuClick);
            // 
            // mnuDown
            // 
            this.mnuDown.Index = 2;
            this.mnuDown.Tag = "down";
            this.mnuDown.Text = "Move down";
            this.mnuDown.Click += new System.EventHandler(this.ctxMenu_MenuClick);
            // 
            // mnuBottom
            // 
            this.mnuBottom.Index = 3;
            this.mnuBottom.Tag = "bottom";
            this.mnuBottom.Text = "Move to bottom";
            this.mnuBottom.Click += new System.EventHandler(this.ctxMenu_MenuClick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.CellBorderStyle = Gizmox.WebGUI.Forms.TableLayoutPanelCellBorderStyle.None;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtGridDisplay, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtGridFormat, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnGridSave, 1, 3);
            this.tableLayoutPanel2.Dock = Gizmox.WebGUI.Forms.DockStyle.Left;
            this.tableLayoutPanel2.GrowStyle = Gizmox.WebGUI.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new Gizmox.WebGUI.Forms.Padding(5, 0, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(709, 280);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Display:";
            // 
            // txtGridDisplay
            // 
            this.txtGridDisplay.Location = new System.Drawing.Point(153, 28);
            this.txtGridDisplay.Name = "txtGridDisplay";
            this.txtGridDisplay.Size = new System.Drawing.Size(146, 20);
            this.txtGridDisplay.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Format:";
            // 
            // txtGridFormat
            // 
            this.txtGridFormat.Location = new System.Drawing.Point(153, 53);
            this.txtGridFormat.Name = "txtGridFormat";
            this.txtGridFormat.Size = new System.Drawing.Size(146, 20);
            this.txtGridFormat.TabIndex = 0;
            // 
            // btnGridSave
            // 
            this.btnGridSave.Location = new System.Drawing.Point(153, 78);
            this.btnGridSave.Name = "btnGridSave";
            this.btnGridSave.Size = new System.Drawing.Size(75, 23);
            this.btnGridSave.TabIndex = 0;
            this.btnGridSave.Text = "Save";
            this.btnGridSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabView
            // 
            this.tabView.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tabView.Controls.Add(this.ViewDesigner);
            this.tabView.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabView.Location = new System.Drawing.Point(4, 22);
            this.tabView.Name = "tabView";
            this.tabView.Size = new System.Drawing.Size(863, 775);
            this.tabView.TabIndex = 3;
            this.tabView.Tag = "view";
            this.tabView.Text = "View";
            // 
            // ViewDesigner
            // 
            this.ViewDesigner.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.ViewDesigner.BaseTable = null;
            this.ViewDesigner.ControlImports = null;
            this.ViewDesigner.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.ViewDesigner.Location = new System.Drawing.Point(0, 0);
            this.ViewDesigner.Name = "ViewDesigner";
            this.ViewDesigner.Size = new System.Drawing.Size(863, 775);
            this.ViewDesigner.TabIndex = 0;
            this.ViewDesigner.Text = "ConfigConfiguration_Designer";
            // 
            // tabEdit
            // 
            this.tabEdit.Controls.Add(this.EditDesigner);
            this.tabEdit.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabEdit.Location = new System.Drawing.Point(4, 22);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Size = new System.Drawing.Size(100, 100);
            this.tabEdit.TabIndex = 4;
            this.tabEdit.Tag = "edit";
            this.tabEdit.Text = "Edit";
            // 
            // EditDesigner
            // 
            this.EditDesigner.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.EditDesigner.BaseTable = null;
            this.EditDesigner.ControlImports = null;
            this.EditDesigner.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.EditDesigner.Location = new System.Drawing.Point(0, 0);
            this.EditDesigner.Name = "EditDesigner";
            this.EditDesigner.Size = new System.Drawing.Size(863, 775);
            this.EditDesigner.TabIndex = 0;
            this.EditDesigner.Text = "ConfigConfiguration_Designer";
            // 
            // tabSearchResult
            // 
            this.tabSearchResult.Controls.Add(this.splitSearchResult);
            this.tabSearchResult.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabSearchResult.Location = new System.Drawing.Point(4, 22);
            this.tabSearchResult.Name = "tabSearchResult";
            this.tabSearchResult.Size = new System.Drawing.Size(863, 775);
            this.tabSearchResult.TabIndex = 5;
            this.tabSearchResult.Tag = "tabsearchresult";
            this.tabSearchResult.Text = "Search result";
            // 
            // splitSearchResult
            // 
            this.splitSearchResult.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.splitSearchResult.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.splitSearchResult.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.splitSearchResult.FixedPanel = Gizmox.WebGUI.Forms.FixedPanel.None;
            this.splitSearchResult.Location = new System.Drawing.Point(0, 0);
            this.splitSearchResult.Name = "splitSearchResult";
            this.splitSearchResult.Orientation = Gizmox.WebGUI.Forms.Orientation.Vertical;
            // 
            // splitSearchResult.Panel1
            //
            this.splitSearchResult.Panel1.Controls.Add(this.tvSearchResultsCols);
            this.splitSearchResult.Panel1.CustomStyle = "HeaderedPanel";
            this.splitSearchResult.Panel1.PanelType = Gizmox.WebGUI.Forms.PanelType.Plain;
            this.splitSearchResult.Panel1.Text = "Columns";
            this.splitSearchResult.Panel1MinSize = 150;
            // 
            // this.splitSearchResult.Panel2
            // 
            this.splitSearchResult.Panel2.Controls.Add(this.tableLayoutPanel6);
            this.splitSearchResult.Panel2.CustomStyle = "HeaderedPanel";
            this.splitSearchResult.Panel2.PanelType = Gizmox.WebGUI.Forms.PanelType.Plain;
            this.splitSearchResult.Panel2.Text = "Properties";
            this.splitSearchResult.Size = new System.Drawing.Size(863, 775);
            this.splitSearchResult.SplitterDistance = 150;
            this.splitSearchResult.TabIndex = 0;
            // 
            // tvSearchResultsCols
            // 
            this.tvSearchResultsCols.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tvSearchResultsCols.CheckBoxes = true;
            this.tvSearchResultsCols.ContextMenu = this.ctxMenu;
            this.tvSearchResultsCols.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tvSearchResultsCols.Location = new System.Drawing.Point(0, 0);
            this.tvSearchResultsCols.Name = "tvSearchResultsCols";
            this.tvSearchResultsCols.Size = new System.Drawing.Size(150, 775);
            this.tvSearchResultsCols.TabIndex = 0;
            this.tvSearchResultsCols.AfterCheck += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.tvCols_AfterCheck);
            this.tvSearchResultsCols.AfterSelect += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.treeViewCols_AfterSelect);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tableLayoutPanel6.CellBorderStyle = Gizmox.WebGUI.Forms.TableLayoutPanelCellBorderStyle.None;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel6.ColumnStyles.Add(new Gizmox.WebGUI.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtResultDisplay, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtResultFormat, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnResultSave, 1, 3);
            this.tableLayoutPanel6.Dock = Gizmox.WebGUI.Forms.DockStyle.Left;
            this.tableLayoutPanel6.GrowStyle = Gizmox.WebGUI.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new Gizmox.WebGUI.Forms.RowStyle(Gizmox.WebGUI.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(709, 280);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 23);
            this.label11.TabIndex = 0;
            this.label11.Text = "Display:";
            // 
            // txtResultDisplay
            // 
            this.txtResultDisplay.Location = new System.Drawing.Point(153, 28);
            this.txtResultDisplay.Name = "txtResultDisplay";
            this.txtResultDisplay.Size = new System.Drawing.Size(146, 20);
            this.txtResultDisplay.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "Format:";
            // 
            // txtResultFormat
            // 
            this.txtResultFormat.Location = new System.Drawing.Point(153, 53);
            this.txtResultFormat.Name = "txtResultFormat";
            this.txtResultFormat.Size = new System.Drawing.Size(146, 20);
            this.txtResultFormat.TabIndex = 0;
            // 
            // btnResultSave
            // 
            this.btnResultSave.Location = new System.Drawing.Point(153, 78);
            this.btnResultSave.Name = "btnResultSave";
            this.btnResultSave.Size = new System.Drawing.Size(75, 23);
            this.btnResultSave.TabIndex = 0;
            this.btnResultSave.Text = "Save";
            this.btnResultSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // mnuAddRow
            // 
            this.mnuAddRow.Index = -1;
            // 
            // mnuRowAddAbove
            // 
            this.mnuRowAddAbove.Index = -1;
            // 
            // mnuRowAddBelow
            // 
            this.mnuRowAddBelow.Index = -1;
            // 
            // mnuRowDelete
            // 
            this.mnuRowDelete.Index = -1;
            // 
            // menuItem1
            // 
            this.menuItem1.Index = -1;
            this.menuItem1.Text = "-";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = -1;
            this.menuItem2.Text = "-";
            // 
            // menuItem14
            // 
            this.menuItem14.Index = -1;
            this.menuItem14.Text = "Add group";
            // 
            // ConfigConfiguration
            // 
            this.ContextMenu = this.ctxMenu;
            this.Controls.Add(this.pnlMain);
            this.Location = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(871, 801);
            this.Text = "ConfigConfiguration";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
