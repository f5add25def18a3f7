/*
 * Builds a web designer surface that finds plugin controls through MEF, lists them in a tree
 * grouped by kind, and lets a user drag a grid plugin onto a design panel, where it is rendered.
 * The constructor first composes imports, then reads a page's stored XML into a configuration
 * object, then builds the child controls, and finally fills the tree. Each of these steps relies
 * on state the step before it set. Tree nodes carry configuration elements taken from that object,
 * and the drop handler passes a node's element to the matching plugin before asking it to render.
 * The class also exports itself as a menu bar that offers a single refresh item.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

using EVDARIA.Mef;
using EVDARIA.Mef.Contracts;
using EVDARIA.WebUi.Classes;
using EVDARIA.WebUi.Common;
using Gizmox.WebGUI.Forms.Office;
using EVDARIA.Dal;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using EVDARIA.Mef.Contracts.Classes;

#endregion


namespace EVDARIA.WebUi.Controls
{
    /// <summary>
    /// Exported as IMenuBar so a MEF container can supply this control wherever menu bars are
    /// imported; MenuItems and MenuItemClicked below meet that contract.
    /// </summary>
    [Export(typeof(IMenuBar))]
    public class ScaffoldDesigner : UserControl, IMenuBar
    {
        private int _pageId;
        /// <summary>
        /// Deserialized page configuration; the tree loaders read the first entry of each
        /// collection inside its first ConfigurationObjectCollection item.
        /// </summary>
        private ConfigurationData _configData;
        
        /// <summary>
        /// PageID selects the Page whose PageData XML seeds the designer's configuration.
        /// </summary>
        public ScaffoldDesigner(int PageID)
        {
            //Build list of components
            DirectoryCatalog catalog = new DirectoryCatalog(strExtensionDir, strExtensionFilter);
            // The directory and filter come from the field initializers lower in the class; C#
            // runs instance field initializers before the constructor body, so both settings are
            // already read here.
            CompositionContainer container = new CompositionContainer(catalog);

            //Fill the imports of the ControlForm
            CompositionBatch batch = new CompositionBatch();
            batch.AddPart(this);
            // Composing this instance fills the ImportMany lists with the matching exports in the
            // catalog; this must happen before LoadTree, which enumerates those lists.
            container.Compose(batch);

            //load workspace
            Page p = new Page(PageID);
            string pageXml = p.PageData;

            // The result is cast directly, so a returned object of another type throws
            // InvalidCastException and construction fails.
            _configData = (ConfigurationData)EVDARIA.WebUi.Classes.Util.DeserializeObject(pageXml, typeof(ConfigurationData));

            // Must run before LoadTree, which adds nodes to tvControls and points drag targets at
            // pnlDesigner; both are created here.
            InitializeComponent();

            LoadTree();
        }

        
        /// <summary>
        /// Each list receives every matching export; with no matching exports the list is empty,
        /// and the tree shows that category node with no children.
        /// </summary>
        [ImportMany(typeof(IEvdariaControl))]
        public List<IEvdariaControl> ControlObjects { get; set; }
        [ImportMany(typeof(IEvdariaGrid))]
        public List<IEvdariaGrid> GridObjects { get; set; }
        [ImportMany(typeof(IEvdariaEdit))]
        public List<IEvdariaEdit> EditObjects { get; set; }
        [ImportMany(typeof(IEvdariaView))]
        public List<IEvdariaView> ViewObjects { get; set; }
        [ImportMany(typeof(IEvdariaSearch))]
        public List<IEvdariaSearch> SearchObjects { get; set; }
        [ImportMany(typeof(IEvdariaSearchResult))]
        public List<IEvdariaSearchResult> SearchResultsObjects { get; set; }

        /// <summary>
        /// A missing appSettings key yields null, and the DirectoryCatalog construction in the
        /// constructor then throws.
        /// </summary>
        string strExtensionDir = ConfigurationManager.AppSettings["ExtensionControls"];
        string strExtensionFilter = ConfigurationManager.AppSettings["ExtensionFilter"];

        #region LoadTree
        /// <summary>
        /// Adds one DesignerGridNode per grid plugin under mnode and copies the parent's drag
        /// targets so the node can be dropped on pnlDesigner.
        /// </summary>
        private void LoadTree_GridElements(TreeNode mnode)
        {
            foreach (IEvdariaGrid g in GridObjects)
            {
                Console.Write(g.ObjectName);
                DesignerGridNode dgn = new DesignerGridNode(g.ObjectName);
                dgn.DragTargets = mnode.DragTargets;
                dgn.IsExpanded = true;
                dgn.Loaded = true;

                try
                {
                    // Every grid node receives the same element: the first grid object of the
                    // first configuration object. Any failure, such as a null collection or an
                    // empty one raising an index exception, is swallowed and replaced by a blank
                    // GridObject, so a page without stored grid settings still loads.
                    dgn.GridConfigElement = _configData.ConfigurationObjectCollection[0].GridObjectCollection[0];
                }
                catch (Exception)
                {

                    dgn.GridConfigElement = new GridObject();
                }
                mnode.Nodes.Add(dgn);
            }
        }

        /// <summary>
        /// Each view plugin gets a DesignerDetailNode that holds both a view element and an edit
        /// element, each taken from index 0 of its collection with the same blank-object fallback
        /// used by the grid loader.
        /// </summary>
        private void LoadTree_ViewElements(TreeNode mnode)
        {
            foreach (IEvdariaView v in ViewObjects)
            {
                Console.Write(v.ObjectName);
                DesignerDetailNode detailNode = new DesignerDetailNode(v.ObjectName);
                detailNode.DragTargets = mnode.DragTargets;
                detailNode.IsExpanded = true;
                detailNode.Loaded = true;

                try
                {
                    detailNode.ViewConfigElement = _configData.ConfigurationObjectCollection[0].ViewObjectCollection[0];
                }
                catch (Exception)
                {

                    detailNode.ViewConfigElement = new ViewObject();
                }

                // The two lookups are guarded separately so a missing edit collection does not
                // throw away a view element already found.
                try
                {
                    detailNode.EditConfigElement = _configData.ConfigurationObjectCollection[0].EditObjectCollection[0];
                }
                catch (Exception)
                {

                    detailNode.EditConfigElement = new EditObject();
                }

                mnode.Nodes.Add(detailNode);
            }
        }

        /// <summary>
        /// Edit plugins use the same DesignerDetailNode type and the same pair of elements as view
        /// plugins; only the source list differs.
        /// </summary>
        private void LoadTree_EditElements(TreeNode mnode)
        {
            foreach (IEvdariaEdit v in EditObjects)
            {
                Console.Write(v.ObjectName);
                DesignerDetailNode detailNode = new DesignerDetailNode(v.ObjectName);
                detailNode.DragTargets = mnode.DragTargets;
                detailNode.IsExpanded = true;
                detailNode.Loaded = true;

                try
                {
                    detailNode.ViewConfigElement = _configData.ConfigurationObjectCollection[0].ViewObjectCollection[0];
                }
                catch (Exception)
                {

                    detailNode.ViewConfigElement = new ViewObject();
                }

                try
                {
                    detailNode.EditConfigElement = _configData.ConfigurationObjectCollection[0].EditObjectCollection[0];
                }
                catch (Exception)
                {

                    detailNode.EditConfigElement = new EditObject();
                }

                mnode.Nodes.Add(detailNode);
            }
        }

        /// <summary>
        /// Each search plugin becomes a DesignerSearchNode holding the first stored SearchObject,
        /// or a new one if the lookup throws.
        /// </summary>
        private void LoadTree_SearchElements(TreeNode mnode)
        {
            foreach (IEvdariaSearch v in SearchObjects)
            {

                Console.Write(v.ObjectName);
                DesignerSearchNode sn = new DesignerSearchNode(v.ObjectName);
                sn.DragTargets = mnode.DragTargets;
                sn.IsExpanded = true;
                sn.Loaded = true;

                try
                {
                    sn.SearchConfigElement = _configData.ConfigurationObjectCollection[0].SearchObjectCollection[0];
                }
                catch (Exception)
                {

                    sn.SearchConfigElement = new SearchObject();
                }

                mnode.Nodes.Add(sn);
            }
        }

        /// <summary>
        /// Each search-result plugin becomes a DesignerSearchResultNode holding the first stored
        /// SearchResultObject, or a new one if the lookup throws.
        /// </summary>
        private void LoadTree_SearchResultElements(TreeNode mnode)
        {
            foreach (IEvdariaSearchResult v in SearchResultsObjects)
            {

                Console.Write(v.ObjectName);
                DesignerSearchResultNode sr = new DesignerSearchResultNode(v.ObjectName);
                sr.DragTargets = mnode.DragTargets;
                sr.IsExpanded = true;
                sr.Loaded = true;
                try
                {
                    sr.SearchResultConfigElement = _configData.ConfigurationObjectCollection[0].SearchResultObjectCollection[0];
                }
                catch (Exception)
                {

                    sr.SearchResultConfigElement = new SearchResultObject();
                }

                mnode.Nodes.Add(sr);
            }
        }
        #endregion

        /// <summary>
        /// Creates five top-level category nodes, each with pnlDesigner as its only drop target,
        /// and fills each from the matching plugin list. The category text matters because the drop
        /// handler lowercases a dragged node's parent text and compares it with "grid" and "edit".
        /// </summary>
        private void LoadTree()
        {
            TreeNode s = new TreeNode("Grid");
            s.DragTargets = new Component[] { this.pnlDesigner };
            tvControls.Nodes.Add(s);
            LoadTree_GridElements(s);

            s = new TreeNode("View");
            s.DragTargets = new Component[] { this.pnlDesigner };
            tvControls.Nodes.Add(s);
            LoadTree_ViewElements(s);

            s = new TreeNode("Edit");
            s.DragTargets = new Component[] { this.pnlDesigner };
            tvControls.Nodes.Add(s);
            LoadTree_EditElements(s);

            s = new TreeNode("Search");
            s.DragTargets = new Component[] { this.pnlDesigner };
            tvControls.Nodes.Add(s);
            LoadTree_SearchElements(s);

            s = new TreeNode("SearchResult");
            s.DragTargets = new Component[] { this.pnlDesigner };
            tvControls.Nodes.Add(s);
            LoadTree_SearchResultElements(s);
        }

        /// <summary>
        /// Handles a drop on the design panel, but only for tree nodes dragged from a TreeView. A
        /// category node has no parent, so its parentText stays empty and matches no case. Nodes
        /// under "Edit" and under every other category are ignored.
        /// </summary>
        private void pnlDesigner_DragDrop(object sender, DragEventArgs e)
        {
            if (e is DragDropEventArgs)
            {
                DragDropEventArgs dropE = e as DragDropEventArgs;
                if (dropE != null)
                {
                    if (dropE.Source is TreeView && dropE.SourceMember is TreeNode)
                    {
                        object source = dropE.SourceMember;

                        string parentText = "";
                        if (((TreeNode)dropE.SourceMember).Parent != null)
                        {
                            parentText = ((TreeNode)dropE.SourceMember).Parent.Text.ToLower();
                        }

                        switch (parentText)
                        {
                            // For a node under "Grid", every grid plugin whose ObjectName equals
                            // the node text is placed on the panel. The handler adds a
                            // bottom-docked splitter first, then a bottom-docked panel that holds
                            // the plugin itself.
                            case "grid":
                                foreach (IEvdariaGrid g in GridObjects)
                                {
                                    if (g.ObjectName == ((DesignerGridNode)source).Text)
                                    {
                                        Splitter s = new Splitter();
                                        s.Dock = DockStyle.Bottom;
                                        pnlDesigner.Controls.Add(s);

                                        Panel p = new Panel();
                                        p.Dock = DockStyle.Bottom;
                                        // Grid plugins must derive from UserControl; for any other
                                        // type uc is null and setting Dock throws
                                        // NullReferenceException.
                                        UserControl uc = g as UserControl;
                                        uc.Dock = DockStyle.Bottom;
                                        // Gives the dropped control the "Show properties" menu,
                                        // whose handler opens the properties dialog.
                                        uc.ContextMenu = ControlContext;
                                        p.Controls.Add(uc);
                                        pnlDesigner.Controls.Add(p);


                                        // The node's configuration element is assigned only after
                                        // the control is on the panel and immediately before
                                        // RenderPresentation draws it.
                                        g.GridConfiguration = ((DesignerGridNode)source).GridConfigElement;
                                        g.RenderPresentation();
                                    }

                                }
                                break;
                            case "edit":
                                break;
                        }
                        
                    }
                    
                    

                }
                Console.Write(sender.GetType());
            }
            

        }

        #region IMenuBar
        /// <summary>
        /// Rebuilt on every read, so each caller gets a new list.
        /// </summary>
        public List<MenuBarItem> MenuItems
        {
            get
            {
                return GetMenuItems();
            }
        }

        /// <summary>
        /// The list holds one item, shown as "Refresh" with the command string "refresh".
        /// </summary>
        private List<MenuBarItem> GetMenuItems()
        {
            List<MenuBarItem> mlist = new List<MenuBarItem>();
            MenuBarItem refreshItem = new MenuBarItem();
            refreshItem.Text = "Refresh";
            refreshItem.Command = "refresh";
            mlist.Add(refreshItem);
            return mlist;
        }

        /// <summary>
        /// A clicked menu item only produces a console write; neither the sender nor its command is
        /// read.
        /// </summary>
        public void MenuItemClicked(object sender, EventArgs e)
        {
            Console.Write("Got Clicked");
        }
        #endregion

        /// <summary>
        /// Climbs from the clicked MenuItem to its ContextMenu, then passes that menu's
        /// InternalParent to frmDesignerProps and shows the dialog modally over this control's
        /// Form.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            ContextMenu c = mi.InternalParent as ContextMenu;


            frmDesignerProps fdp = new frmDesignerProps(c.InternalParent);
            fdp.ShowDialog(this.Form);
        }

        #region Designer
        private IContainer components = null;

        private SplitContainer splitContainer1;
        private HeaderedPanel pnlControls;
        private HeaderedPanel headeredPanel1;
        private TreeView tvControls;
        private SplitContainer splitContainer2;
        private Panel pnlDesigner;
        private ContextMenu ControlContext;
        private MenuItem menuItem1;

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// splitContainer1 divides the tree panel (at least 150 wide) from the titled "Designer
        /// Form" panel. Inside that panel, the first pane of splitContainer2 holds pnlDesigner (at
        /// least 400 wide), which has AllowDrop set and its DragDrop event bound to
        /// pnlDesigner_DragDrop. The second pane stays empty. ControlContext holds the single "Show
        /// properties" item, bound to menuItem1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.pnlControls = new HeaderedPanel();
            this.tvControls = new TreeView();
            this.headeredPanel1 = new HeaderedPanel();
            this.splitContainer2 = new SplitContainer();
            this.pnlDesigner = new Panel();
            this.ControlContext = new ContextMenu();
            this.menuItem1 = new MenuItem();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.None;
            this.splitContainer1.BorderStyle = BorderStyle.None;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.None;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Vertical;
            this.splitContainer1.Panel1.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel1MinSize = 150;
            this.splitContainer1.Panel2.Controls.Add(this.headeredPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(965, 695);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.TabIndex = 0;
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = AnchorStyles.None;
            this.pnlControls.BorderStyle = BorderStyle.None;
            this.pnlControls.Controls.Add(this.tvControls);
            this.pnlControls.CustomStyle = "HeaderedPanel";
            this.pnlControls.Dock = DockStyle.Fill;
            this.pnlControls.Header = null;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.PanelType = PanelType.Titled;
            this.pnlControls.Size = new System.Drawing.Size(150, 695);
            this.pnlControls.TabIndex = 0;
            this.pnlControls.Text = "Controls";
            // 
            // tvControls
            // 
            this.tvControls.Anchor = AnchorStyles.None;
            this.tvControls.Dock = DockStyle.Fill;
            this.tvControls.Location = new System.Drawing.Point(0, 0);
            this.tvControls.Name = "tvControls";
            this.tvControls.Size = new System.Drawing.Size(150, 695);
            this.tvControls.TabIndex = 0;
            // 
            // headeredPanel1
            // 
            this.headeredPanel1.Anchor = AnchorStyles.None;
            this.headeredPanel1.BorderStyle = BorderStyle.None;
            this.headeredPanel1.Controls.Add(this.splitContainer2);
            this.headeredPanel1.CustomStyle = "HeaderedPanel";
            this.headeredPanel1.Dock = DockStyle.Fill;
            this.headeredPanel1.Header = null;
            this.headeredPanel1.Location = new System.Drawing.Point(0, 0);
            this.headeredPanel1.Name = "headeredPanel1";
            this.headeredPanel1.PanelType = PanelType.Titled;
            this.headeredPanel1.Size = new System.Drawing.Size(811, 695);
            this.headeredPanel1.TabIndex = 0;
            this.headeredPanel1.Text = "Designer Form";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = AnchorStyles.None;
            this.splitContainer2.BorderStyle = BorderStyle.None;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.None;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Vertical;
            this.splitContainer2.Panel1.Controls.Add(this.pnlDesigner);
            this.splitContainer2.Panel1MinSize = 400;
            this.splitContainer2.Size = new System.Drawing.Size(811, 695);
            this.splitContainer2.SplitterDistance = 400;
            this.splitContainer2.TabIndex = 0;
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.AllowDrop = true;
            this.pnlDesigner.Anchor = AnchorStyles.None;
            this.pnlDesigner.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDesigner.BorderStyle = BorderStyle.None;
            this.pnlDesigner.Dock = DockStyle.Fill;
            this.pnlDesigner.Location = new System.Drawing.Point(0, 0);
            this.pnlDesigner.MinimumSize = new System.Drawing.Size(400, 0);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.Size = new System.Drawing.Size(400, 695);
            this.pnlDesigner.TabIndex = 0;
            this.pnlDesigner.DragDrop += new DragEventHandler(this.pnlDesigner_DragDrop);
            // 
            // ControlContext
            // 
            this.ControlContext.MenuItems.AddRange(new MenuItem[] { this.menuItem1 });
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Show properties";
            this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
            // 
            // ScaffoldDesigner
            // 
            this.Controls.Add(this.splitContainer1);
            this.Location = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(965, 695);
            this.Text = "ScaffoldDesigner";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
