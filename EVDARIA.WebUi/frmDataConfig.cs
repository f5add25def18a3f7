/*
 * Builds a management form made of three trees (management menus, data storages and configuration
 * pages), a main panel and a toolbar. Its data comes from the database through SubSonic
 * collections, and its plugins come through MEF. The constructor runs a fixed order: MEF
 * composition fills the imports, InitializeComponent creates the controls, then the management
 * tree and the plugin toolbar buttons are built. The data and configuration trees are built only
 * when their navigation entry is first chosen, and table, view and menu nodes load their children
 * only on expansion. Selecting a management node hosts a page-manager control in pnlMain, gives
 * that control's buttons to the toolbar, and subscribes to its parentUpdate event so it can rename
 * or add page nodes in the tree.
 */
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Interfaces;
using Gizmox.WebGUI.Forms;

using EVDARIA.Dal;
using SubSonic;
using System.Data;
using EVDARIA.WebUi.Controls;
using System;
using System.IO;
using System.Xml.Serialization;
using System.Configuration;
using Gizmox.WebGUI.Common.Gateways;
using Gizmox.WebGUI.Common.Resources;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;
using EVDARIA.Mef.Contracts;
using System.Collections.Generic;
using System.Linq;
using EVDARIA.Mef.Contracts.Classes;
using Menu = EVDARIA.Dal.Menu;

namespace EVDARIA.WebUi
{
    public partial class frmDataConfig : Form
    {
        // string to determine where to look for the extensions
        string strExtensionDir = System.Configuration.ConfigurationManager.AppSettings["ExtensionControls"];
        /// <summary>
        /// Passed to DirectoryCatalog as its file search pattern, so only matching files in
        /// strExtensionDir are scanned for plugins.
        /// </summary>
        string strExtensionFilter = System.Configuration.ConfigurationManager.AppSettings["ExtensionFilter"];

        /// <summary>
        /// Set once the tree has been built, so that later navigation clicks do not add a second
        /// copy of the same nodes.
        /// </summary>
        bool DataTreeLoaded = false;
        bool ConfigurationTreeLoaded = false;

        /// <summary>
        /// Filled by MEF during LoadMef, even though the property is private; LoadMenus reads it
        /// and adds one toolbar button per menu item of each plugin.
        /// </summary>
        [ImportMany(typeof(IMenuBar))]
        List<IMenuBar> mMenuBar { get; set; }

        // this property will hold our imported plugins
        [ImportMany(typeof(IEvdariaControl))]
        public List<IEvdariaControl> ControlImports { get; set; }

        /// <summary>
        /// Puts every part exported from the extension directory into a new container, then
        /// composes this form as a part so that its ImportMany properties get filled; imports that
        /// match nothing become empty lists.
        /// </summary>
        private void LoadMef()
        {
            // compose the parts
            DirectoryCatalog plugins = new DirectoryCatalog(strExtensionDir, strExtensionFilter);

            var container = new CompositionContainer(plugins);
            var batch = new CompositionBatch();

            batch.AddPart(this);

            container.Compose(batch);
        }
        public frmDataConfig()
        {
            // Must run before LoadMenus, which enumerates mMenuBar; InitializeComponent must run
            // before the tree and menu loaders, because they add to tvManagement and btnBar.
            LoadMef();
            InitializeComponent();
            LoadManagementTree();
            LoadMenus();
        }

        private void LoadMenus()
        {
            // Each plugin's button clicks go to that plugin's own MenuItemClicked. These buttons
            // last only until the first management node is selected, because that handler clears
            // btnBar.
            foreach (IMenuBar item in mMenuBar)
            {
                foreach (MenuBarItem menuItem in item.MenuItems)
                {
                    var btn = new ToolBarButton(menuItem.Text, "IMenuBar");
                    btn.Click += item.MenuItemClicked;
                    btnBar.Buttons.Add(btn);
                }
            }
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one runs no MEF composition, no
        /// InitializeComponent and no tree or menu loading.
        /// </summary>
        public frmDataConfig(IContext objContext) : base(objContext)
        {

        }

        private void frmDataConfig_Load(object sender, EventArgs e)
        {
        }

        private void pnlNavigation_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The Tag of the selected navigation item picks the tree to build; tags other than
            // "data" and "configuration" do nothing.
            string strType = this.pnlNavigation.SelectedItem.Tag.ToString();
            switch (strType)
            {
                case "data":
                    if (DataTreeLoaded) return;
                    LoadDataTree();
                    break;
                case "configuration":
                    if (ConfigurationTreeLoaded) return;
                    LoadConfigTree();
                    break;
            }
        }

        /// <summary>
        /// A menu counts as having children when other menus name it as their parent. Failing that,
        /// its Tag decides: for "page" it is true if the Page table has any row at all, and for
        /// "menu" if any menu exists, because neither query is filtered by this menu.
        /// </summary>
        private bool HasChilds(int ID)
        {
            MenuCollection lMenu = new MenuCollection().Where(Dal.Menu.Columns.ParentMenuId, ID).Load();
            if (lMenu.Count > 0) return true;
            else
            {
                Menu lCurMenu = new Menu(ID);
                if (!string.IsNullOrEmpty(lCurMenu.Tag))
                {
                    switch (lCurMenu.Tag.ToLower())
                    {
                        case "page":
                            PageCollection lPages = new PageCollection().Load();
                            if (lPages.Count > 0) return true;
                            break;
                        case "menu":
                            MenuCollection lMenus = new MenuCollection().Load();
                            if (lMenus.Count > 0) return true;
                            break;
                    }
                }
                return false;
            }
        }

        private void LoadDataTree()
        {
            // Management_Data is a semicolon-separated list of storage names, so "A;B" gives two
            // roots, each with Tables and Views folders.
            string[] storages = ConfigurationManager.AppSettings["Management_Data"].Split(';');
            foreach (string storage in storages)
            {
                TreeNode root = new TreeNode(storage);
                root.Loaded = true;
                string[] tables = DataService.GetTableNames(storage);
                string[] views = DataService.GetViewNames(storage);

                TreeNode tablesNode = new TreeNode("Tables");
                tablesNode.Loaded = true;
                tablesNode.IsExpanded = false;
                // Each table or view node keeps its storage name in Tag and is left unloaded with
                // HasNodes set, so it shows an expander and DataNode_GetCols can fetch its columns
                // later.
                foreach (string tbl in tables)
                {
                    TreeNode aTable = new TreeNode(tbl);
                    aTable.Tag = storage;
                    aTable.Loaded = false;
                    aTable.HasNodes = true;
                    aTable.IsExpanded = false;
                    tablesNode.Nodes.Add(aTable);
                }

                TreeNode viewsNode = new TreeNode("Views");
                viewsNode.Loaded = true;
                viewsNode.IsExpanded = false;
                foreach (string view in views)
                {
                    TreeNode aView = new TreeNode(view);
                    aView.Tag = storage;
                    aView.Loaded = false;
                    aView.IsExpanded = false;
                    aView.HasNodes = true;
                    viewsNode.Nodes.Add(aView);
                }

                root.Nodes.Add(tablesNode);
                root.Nodes.Add(viewsNode);
                tvData.Nodes.Add(root);
                // Set inside the loop, so the flag stays false when the storage list yields no
                // entries.
                DataTreeLoaded = true;
            }                           
        }

        private void LoadConfigTree()
        {
            // Only pages with PageTypeId 2 are listed. Each node stores its PageId as a string,
            // which LoadDesignerConfig later parses back.
            PageCollection lPages = new PageCollection().Where(Page.Columns.PageTypeId, 2).Load();
            foreach (Page pg in lPages)
            {
                TreeNode root = new TreeNode(pg.PageName);
                root.Tag = pg.PageId.ToString();
                root.IsExpanded = true;
                root.HasNodes = false;
                root.Loaded = true;
                this.tvConfig.Nodes.Add(root);
            }
            this.ConfigurationTreeLoaded = true;
        }

        private void LoadManagementTree()
        {
            // Selects top-level menus (no ParentMenuId) whose joined MenuType is marked
            // IsManagement.
            MenuCollection lMenu = new Select().
                                        From(Dal.Menu.Schema).
                                        InnerJoin(MenuType.Schema).
                                        Where(MenuType.Columns.IsManagement).IsEqualTo(true).
                                        And(Dal.Menu.Columns.ParentMenuId).IsNull().
                                        ExecuteAsCollection<MenuCollection>();
            foreach (Menu mnu in lMenu)
            {
                TreeNode aNode = new TreeNode(mnu.MenuText);
                aNode.Tag = mnu.MenuId;
                // A node with no children is marked expanded and loaded, so it never asks for
                // children. A node with children stays unloaded so ManagementNode_GetMenuItem
                // fills it on expansion. Tag holds the MenuId as a boxed int, which GetNode and
                // tvManagement_AfterSelect depend on.
                aNode.HasNodes = HasChilds(mnu.MenuId);
                aNode.IsExpanded = (!aNode.HasNodes);
                aNode.Loaded = (!aNode.HasNodes);
                this.tvManagement.Nodes.Add(aNode);
            }           
        }

        void DataNode_GetCols(object sender, TreeViewCancelEventArgs e)
        {
            // Root, Tables, Views and column nodes are created Loaded, so the check stops before
            // their empty Tag is read; only table and view nodes reach the schema fetch.
            if (!e.Node.Loaded && !string.IsNullOrEmpty(e.Node.Tag.ToString()))
            {                
                string storage = e.Node.Tag.ToString();
                // Marked loaded before fetching, so a repeated expansion does not add the columns
                // twice.
                e.Node.Loaded = true;
                TableSchema.Table schema = DataService.GetSchema(e.Node.Text, storage);

                foreach (TableSchema.TableColumn col in schema.Columns)
                {
                    TreeNode colNode = new TreeNode(col.ColumnName);
                    // Example tooltip: "Orders:Id - Int32", built as table, colon, column name,
                    // dash and data type.
                    colNode.ToolTipText = col.Table + ":" + col.ColumnName + " - " + col.DataType;
                    colNode.Loaded = true;
                    e.Node.Nodes.Add(colNode);
                }
            }
        }

        void ManagementNode_GetMenuItem(object sender, TreeViewCancelEventArgs e)
        {
            // Loads a menu node's child menus the first time it is expanded. If the menu has no
            // child menus, its Tag-driven elements (menus or pages) are added by LoadElementData
            // instead.
            if (!e.Node.Loaded && !string.IsNullOrEmpty(e.Node.Tag.ToString()))
            {
                e.Node.Loaded = true;
                MenuCollection lMenu = new MenuCollection().Where(Dal.Menu.Columns.ParentMenuId, e.Node.Tag.ToString()).Load();
                if (lMenu.Count == 0)
                {
                    int id = 0;
                    if (int.TryParse(e.Node.Tag.ToString(), out id))
                        LoadElementData(e.Node, id);
                }
                else
                {
                    foreach (Menu mnu in lMenu)
                    {
                        TreeNode aNode = new TreeNode(mnu.MenuText);
                        aNode.HasNodes = HasChilds(mnu.MenuId);
                        aNode.IsExpanded = (!aNode.HasNodes);
                        aNode.Loaded = (!aNode.HasNodes);
                        aNode.Tag = mnu.MenuId;
                        e.Node.Nodes.Add(aNode);
                    }
                }
            }
        }

        /// <summary>
        /// Adds leaf nodes according to the menu's Tag. "menu" lists every menu (these leaves get
        /// no Tag), and "page" lists every page with the Tag "page;PageId;PageTypeId". Example:
        /// page 17 of type 2 gives "page;17;2", which tvManagement_AfterSelect and UpdateTree split
        /// on ';'.
        /// </summary>
        private void LoadElementData(TreeNode mnode, int id)
        {
            Menu lMnu = new Menu(id);
            if (!string.IsNullOrEmpty(lMnu.Tag))
                switch (lMnu.Tag.ToLower())
                {
                    case "menu":
                        Dal.MenuCollection lMenu = new Dal.MenuCollection().Load();
                        foreach (Menu mnu in lMenu)
                        {
                            TreeNode root = new TreeNode(mnu.MenuText);
                            root.Loaded = true;
                            root.IsExpanded = true;
                            root.HasNodes = false;
                            mnode.Nodes.Add(root);
                            this.tvManagement.Update();
                        }
                        break;
                    case "page":
                        PageCollection lPages = new PageCollection().Load();
                        foreach (Page pg in lPages)
                        {
                            TreeNode root = new TreeNode(pg.PageName);
                            root.Tag = "page;" + pg.PageId + ";" + pg.PageTypeId;
                            root.Loaded = true;
                            root.IsExpanded = true;
                            root.HasNodes = false;
                            mnode.Nodes.Add(root);
                        }
                        this.tvManagement.Update();
                        break;
                }
        }

        /// <summary>
        /// Resolves "AssemblyName.ClassName" from the menu's page against every assembly already
        /// loaded in the AppDomain and uses the first match. It hosts the type only when its direct
        /// base type is UserControl; otherwise it returns null and pnlMain is left as it was.
        /// </summary>
        private Control LoadPageManager(int menuId)
        {
            Menu lMnu = new Menu(menuId);
            if (lMnu.Page != null && !string.IsNullOrEmpty(lMnu.Page.ClassName) && !string.IsNullOrEmpty(lMnu.Page.AssemblyName))
            {
                Type lType = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(string.Format("{0}.{1}", lMnu.Page.AssemblyName, lMnu.Page.ClassName))).FirstOrDefault(t => t != null);
                if (lType.BaseType == typeof(UserControl))
                {
                    this.pnlMain.Controls.Clear();
                    var aCtrl = (Control)Activator.CreateInstance(lType);
                    aCtrl.Dock = DockStyle.Fill;
                    this.pnlMain.Controls.Add(aCtrl);
                    // Both calls use hard casts, so the hosted control must implement IMenuBar and
                    // IEvent, or an InvalidCastException is thrown after the control is already in
                    // pnlMain.
                    this.CreateControlMenu(aCtrl);
                    SetIEventListener(aCtrl);
                    return aCtrl;
                }
            }
            return null;
        }

        private void tvManagement_AfterSelect(object sender, TreeViewEventArgs e)
        {          
            // Every selection first empties the panel and the toolbar, including the plugin
            // buttons that LoadMenus added in the constructor.
            this.pnlMain.Controls.Clear();
            this.btnBar.Buttons.Clear();
            if (this.tvManagement.SelectedNode != null)
            {
                int ID = 0;
                // An int Tag marks a menu node, whose page manager is loaded directly. Other tags
                // are read as "page;PageId;PageTypeId".
                if (int.TryParse(this.tvManagement.SelectedNode.Tag.ToString(), out ID))
                {
                    LoadPageManager(ID);
                }
                else
                {
                    var val = this.tvManagement.SelectedNode.Tag.ToString().Split(';');
                    if (val.Length > 1)
                    {
                        switch (val[0].ToLower())
                        {
                            case "page":
                                // A page of type 2 is opened through the manager of its parent
                                // menu node. Example: "page;17;2" loads the parent's control and
                                // calls LoadData(17). A cast of null gives null, so a null from
                                // LoadPageManager skips LoadData.
                                if (val[2] == "2")
                                {
                                    var node = this.tvManagement.SelectedNode.Parent;
                                    if (int.TryParse(node.Tag.ToString(), out ID))
                                    {
                                        var ctrl = LoadPageManager(ID);
                                        IEvent mC = (IEvent)ctrl;
                                        if (mC != null) mC.LoadData(int.Parse(val[1]));
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        private void SetIEventListener(Control mC)
        {
            IEvent u = (IEvent)mC;
            // Lets the hosted control report changes back to this form; every control loaded by
            // LoadPageManager is subscribed.
            u.parentUpdate += new ParentUpdate(mEvent_parentUpdate);
        }

        void mEvent_parentUpdate(UpdateEventArgs args)
        {
            // Only UpdatePage actions are handled; any other action is ignored.
            switch (args.Action)
            {
                case EVDARIA.Mef.Contracts.Classes.enActionType.UpdatePage:
                    UpdateTree(args);
                    break;
            }
        }

        /// <summary>
        /// UpdateObject must be a boxed int page id, and Element is a menu Tag name used to find
        /// that menu's node. An existing page leaf with the same id is renamed. If none exists, a
        /// new leaf is added only when the node is already loaded, because an unloaded node will
        /// pick up the page when it is expanded.
        /// </summary>
        private void UpdateTree(UpdateEventArgs args)
        {
            int pageId = (int)args.UpdateObject;
            Page lPage = new Page(pageId);
            var mNode = GetNode(GetMenuIdByTag(args.Element));
            if (mNode != null)
            {
                bool bUpdated = false;
                foreach (TreeNode item in mNode.Nodes)
                {
                    var val = item.Tag.ToString().Split(';');
                    if (val.Length < 2 || val[1] != pageId.ToString()) continue;
                    item.Text = lPage.PageName;
                    bUpdated = true;
                    break;
                }
                if (!bUpdated && mNode.Loaded)
                {
                    TreeNode root = new TreeNode(lPage.PageName);
                    root.Tag = "page;" + lPage.PageId + ";" + lPage.PageTypeId;
                    root.HasNodes = false;
                    root.IsExpanded = true;
                    root.Loaded = true;
                    mNode.Nodes.Add(root);
                    mNode.Update();
                }
            }
        }

        /// <summary>
        /// Returns the MenuId of the first menu whose Tag equals the name, or 0 when no menu has
        /// that Tag.
        /// </summary>
        private int GetMenuIdByTag(string tagname)
        {
            MenuCollection lMenu = new MenuCollection().Where(Dal.Menu.Columns.Tag, tagname).Load();
            if (lMenu.Count > 0)
                return lMenu[0].MenuId;
            return 0;
        }

        /// <summary>
        /// Searches only the direct children of the first root of tvManagement. object.Equals
        /// compares a boxed int Tag by value, so Tag 5 matches id 5, while string "page;..." tags
        /// never match.
        /// </summary>
        private TreeNode GetNode(int id)
        {
            foreach (TreeNode item in this.tvManagement.Nodes[0].Nodes)
                if (object.Equals(item.Tag, id))
                {
                    return item;
                }
            return null;
        }

        private void CreateControlMenu(Control mC)
        {
            // The control's own buttons carry its command in Tag and send clicks to its
            // MenuItemClicked. Image is used as the file of an icon resource.
            IMenuBar mBar = (IMenuBar)mC;
            List<MenuBarItem> mMenu = mBar.MenuItems;
            foreach (MenuBarItem item in mMenu)
            {
                var btn = new ToolBarButton();
                var icon = new IconResourceHandle();
                icon.File = item.Image;
                btn.Image = icon;
                btn.Text = item.Text;
                btn.Tag = item.Command;
                btn.ToolTipText = item.ToolbarTip;
                btn.Click += mBar.MenuItemClicked;
                btnBar.Buttons.Add(btn);
            }
        }

        private void ctxManagementClick(object sender, EventArgs e)
        {
            if (this.tvManagement.SelectedNode != null && this.tvManagement.SelectedNode.Parent != null)
            {
                
               
            }
        }

        private void LoadDesignerConfig(Object sender, TreeViewEventArgs e)
        {
            if (this.tvConfig.SelectedNode != null)
            {
                // The Tag is the PageId string that LoadConfigTree stored; the designer for that
                // page replaces whatever pnlMain held.
                int id = int.Parse(this.tvConfig.SelectedNode.Tag.ToString());
                ScaffoldDesigner form = new ScaffoldDesigner(id);
                this.pnlMain.Controls.Clear();
                form.Dock = DockStyle.Fill;
                this.pnlMain.Controls.Add(form);
                this.CreateControlMenu(form);
            }
        }
    }
}
