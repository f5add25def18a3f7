/*
 * Lays out the view (or edit) form of a page: rows of cells, cells holding groups or columns of the
 * page's base table. The base table is picked through frmTableSelect, which hands it back through
 * ModalReturnData. Save keeps the layout as a DesignerTree (XML) in the page's PageDataView or
 * PageDataEdit and the placed columns in the settings' View or Edit object; LoadView brings it back.
 */
using System;
using System.Collections.Generic;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using SubSonic;
using EVDARIA.Mef.Contracts;
using EVDARIA.Mef.Contracts.Classes;
using EVDARIA.WebUi.Classes;
using EVDARIA.WebUi.Common;

namespace EVDARIA.WebUi.Controls
{
    public class ConfigConfiguration_Designer : UserControl
    {
        private Panel pnlTop;
        private Label lblBaseTable;
        private Button btnSelectTable;
        private Button btnAddRow;
        private Button btnAddCell;
        private Button btnAddGroup;
        private Button btnPlace;
        private Button btnRemove;
        private SplitContainer splitDesigner;
        private TreeView tvColumns;
        private TreeView tvLayout;

        /// <summary>
        /// Read only by LoadView; Save takes its page id as an argument instead.
        /// </summary>
        public int CurrPageId { get; set; }
        public ConfigurationObject mConfigObject { get; set; }
        public ConfigurationData mData { get; set; }
        /// <summary>
        /// Selects View or Edit storage. Save treats any value other than View as Edit.
        /// </summary>
        public enPresentationType mPresType { get; set; }
        public List<IEvdariaControl> ControlImports { get; set; }

        private string _BaseTable;
        /// <summary>
        /// Each assignment reloads the column tree.
        /// </summary>
        public string BaseTable
        {
            get { return _BaseTable; }
            set
            {
                _BaseTable = value;
                LoadColumns();
            }
        }

        public ConfigConfiguration_Designer()
        {
            InitializeComponent();
        }

        private string ProviderName
        {
            // Null when no configuration object has been set.
            get { return mConfigObject == null ? null : mConfigObject.providername; }
        }

        private void LoadColumns()
        {
            // The label is updated before the early returns, so it stays current even when the
            // tree ends up empty.
            lblBaseTable.Text = "Base table: " + (BaseTable ?? "");
            tvColumns.Nodes.Clear();
            // An empty base table, or a table whose schema cannot be found, leaves the column tree
            // empty.
            if (string.IsNullOrEmpty(BaseTable)) return;
            TableSchema.Table schema = DataService.GetTableSchema(BaseTable, ProviderName);
            if (schema == null) return;
            foreach (TableSchema.TableColumn column in schema.Columns)
            {
                tvColumns.Nodes.Add(new ColumnNode(column.DisplayName) { ColumnName = column.ColumnName, TableName = BaseTable, DataType = column.DataType, IsPrimary = column.IsPrimaryKey, Loaded = true });
            }
        }

        #region Layout
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // A new row always starts with one cell and becomes the selection, so a following Add
            // cell or Add group lands inside it.
            RowNode row = new RowNode();
            row.Nodes.Add(new CellNode());
            tvLayout.Nodes.Add(row);
            row.Expand();
            tvLayout.SelectedNode = row;
        }

        private void btnAddCell_Click(object sender, EventArgs e)
        {
            // Walks up from the selection, so this works whether a row or anything inside it is
            // selected. It does nothing when nothing is selected.
            TreeNode row = FindParent<RowNode>(tvLayout.SelectedNode);
            if (row == null) return;
            CellNode cell = new CellNode();
            row.Nodes.Add(cell);
            row.Expand();
            tvLayout.SelectedNode = cell;
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // Groups go only inside cells; with a row selected there is no cell above it, so
            // nothing happens.
            TreeNode cell = FindParent<CellNode>(tvLayout.SelectedNode);
            if (cell == null) return;
            GroupNode group = new GroupNode();
            cell.Nodes.Add(group);
            cell.Expand();
            tvLayout.SelectedNode = group;
        }

        /// <summary>Places the chosen column of the base table in the selected cell or group.</summary>
        private void btnPlace_Click(object sender, EventArgs e)
        {
            ColumnNode column = tvColumns.SelectedNode as ColumnNode;
            // A selected group takes priority; otherwise the nearest enclosing cell is used. With
            // a column inside a group selected, the walk passes the group and the column lands in
            // the cell, not the group.
            TreeNode target = tvLayout.SelectedNode as GroupNode ?? (TreeNode)FindParent<CellNode>(tvLayout.SelectedNode);
            if (column == null || target == null) return;
            // A copy is placed, so the source stays in the column tree and can be placed again.
            target.Nodes.Add(column.Copy());
            target.Expand();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Removes the node together with everything under it.
            if (tvLayout.SelectedNode != null) tvLayout.SelectedNode.Remove();
        }

        /// <summary>
        /// Returns the node itself if it is already a T, the first T above it otherwise, and null
        /// when the path holds none.
        /// </summary>
        private static TreeNode FindParent<T>(System.Windows.Forms.TreeNode node) where T : TreeNode
        {
            while (node != null && !(node is T)) node = node.Parent;
            return (TreeNode)node;
        }
        #endregion Layout

        private void btnSelectTable_Click(object sender, EventArgs e)
        {
            frmTableSelect select = new frmTableSelect();
            select.ProviderName = ProviderName;
            // The dialog reports its choice back through ModalReturnData on this control.
            select.TriggerControl = this;
            select.LoadData();
            select.ShowDialog(this.Form);
        }

        /// <summary>Takes the table chosen in frmTableSelect as the base table.</summary>
        public void ModalReturnData(object selectedItem, Form form)
        {
            // A null choice keeps the current table; a non-null one reloads the column tree
            // through the setter.
            if (selectedItem != null) BaseTable = selectedItem.ToString();
        }

        #region Save & Load
        private DesignerTreeNode ToTreeNode(System.Windows.Forms.TreeNode node)
        {
            // Maps the tree recursively. Anything that is not a row, cell or group is saved as
            // Control, and only column nodes add their column and table names.
            DesignerTreeNode item = new DesignerTreeNode() { Text = node.Text };
            ColumnNode column = node as ColumnNode;
            item.NodeType = node is RowNode ? enNodeType.Row : node is CellNode ? enNodeType.Cell : node is GroupNode ? enNodeType.Group : enNodeType.Control;
            if (column != null)
            {
                item.ColumnName = column.ColumnName;
                item.TableName = column.TableName;
            }
            foreach (System.Windows.Forms.TreeNode child in node.Nodes) item.Nodes.Add(ToTreeNode(child));
            return item;
        }

        /// <summary>
        /// The inverse of ToTreeNode: Control and any other type become a ColumnNode. Only Text,
        /// ColumnName and TableName are carried back.
        /// </summary>
        private TreeNode FromTreeNode(DesignerTreeNode item)
        {
            TreeNode node;
            switch (item.NodeType)
            {
                case enNodeType.Row: node = new RowNode(); break;
                case enNodeType.Cell: node = new CellNode(); break;
                case enNodeType.Group: node = new GroupNode(); break;
                default: node = new ColumnNode(item.Text) { ColumnName = item.ColumnName, TableName = item.TableName }; break;
            }
            node.Text = item.Text;
            foreach (DesignerTreeNode child in item.Nodes) node.Nodes.Add(FromTreeNode(child));
            return node;
        }

        /// <summary>
        /// Depth-first in tree order, so columns come out row by row and cell by cell as they
        /// appear in the layout.
        /// </summary>
        private void CollectColumns(System.Windows.Forms.TreeNodeCollection nodes, List<ColumnNode> columns)
        {
            foreach (System.Windows.Forms.TreeNode node in nodes)
            {
                if (node is ColumnNode) columns.Add((ColumnNode)node);
                CollectColumns(node.Nodes, columns);
            }
        }

        /// <summary>Keeps the layout in the page and the placed columns in the settings' View (or Edit) object.</summary>
        public void Save(int pageId)
        {
            // The layout tree and the column list are built from the same tvLayout nodes.
            DesignerTree tree = new DesignerTree() { ProviderName = ProviderName, BaseTable = BaseTable, PresentationMode = mPresType };
            foreach (System.Windows.Forms.TreeNode node in tvLayout.Nodes) tree.Nodes.Add(ToTreeNode(node));

            List<ColumnNode> columns = new List<ColumnNode>();
            CollectColumns(tvLayout.Nodes, columns);
            if (mConfigObject != null && mPresType == enPresentationType.View)
            {
                // Only the first view object is used, and it is created if the collection is
                // empty.
                if (mConfigObject.ViewObjectCollection.Count == 0) mConfigObject.ViewObjectCollection.Add(new ViewObject());
                ViewObject view = mConfigObject.ViewObjectCollection[0];
                // View columns are rebuilt from scratch. Index is the count before each add, so
                // three placed columns get "0", "1" and "2".
                view.ViewColumnCollection.Clear();
                foreach (ColumnNode cn in columns)
                    view.ViewColumnCollection.Add(new ViewColumn() { ColName = cn.ColumnName, DisplayName = cn.Text, DisplayFormat = cn.Format, IsSelected = "True", Index = view.ViewColumnCollection.Count.ToString() });
            }
            else if (mConfigObject != null)
            {
                if (mConfigObject.EditObjectCollection.Count == 0) mConfigObject.EditObjectCollection.Add(new EditObject());
                EditObject edit = mConfigObject.EditObjectCollection[0];
                // Existing edit columns are kept by name so their other settings survive. Only
                // DisplayName, IsSelected and Index are overwritten, and DisplayFormat is set only
                // for new entries. A column placed twice adds the same object twice, and its Index
                // ends up as the later position.
                Dictionary<string, EditColumn> old = new Dictionary<string, EditColumn>();
                foreach (EditColumn ec in edit.EditColumnCollection) old[ec.ColName] = ec;
                edit.EditColumnCollection.Clear();
                foreach (ColumnNode cn in columns)
                {
                    EditColumn ec = old.ContainsKey(cn.ColumnName) ? old[cn.ColumnName] : new EditColumn() { ColName = cn.ColumnName, DisplayFormat = cn.Format };
                    ec.DisplayName = cn.Text;
                    ec.IsSelected = "True";
                    ec.Index = edit.EditColumnCollection.Count.ToString();
                    edit.EditColumnCollection.Add(ec);
                }
            }

            // A non-positive id still updates the configuration objects in memory but writes
            // nothing to a page.
            if (pageId <= 0) return;
            Dal.Page page = new Dal.Page(pageId);
            if (mPresType == enPresentationType.View) page.PageDataView = Util.SerializeObject(tree);
            else page.PageDataEdit = Util.SerializeObject(tree);
            page.Save();
        }

        /// <summary>Brings back the layout saved in the page.</summary>
        public void LoadView()
        {
            // Cleared first so that loading again does not append a second copy.
            tvLayout.Nodes.Clear();
            if (CurrPageId > 0)
            {
                Dal.Page page = new Dal.Page(CurrPageId);
                // Reads the view or edit layout according to mPresType.
                DesignerTree tree = (DesignerTree)Util.DeserializeObject(mPresType == enPresentationType.View ? page.PageDataView : page.PageDataEdit, typeof(DesignerTree));
                if (tree != null)
                {
                    // Sets the field rather than the property to avoid an extra column reload; an
                    // empty saved base table keeps the current one.
                    if (!string.IsNullOrEmpty(tree.BaseTable)) _BaseTable = tree.BaseTable;
                    foreach (DesignerTreeNode item in tree.Nodes) tvLayout.Nodes.Add(FromTreeNode(item));
                    tvLayout.ExpandAll();
                }
            }
            // Runs even when no page was loaded, so the column tree always matches BaseTable.
            LoadColumns();
        }
        #endregion Save & Load

        /// <summary>
        /// The three arrays are matched by position. Each button sits at x = 155 + i × 88, so the
        /// sixth button, Remove, lands at 595.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.lblBaseTable = new Label();
            this.btnSelectTable = new Button();
            this.btnAddRow = new Button();
            this.btnAddCell = new Button();
            this.btnAddGroup = new Button();
            this.btnPlace = new Button();
            this.btnRemove = new Button();
            this.splitDesigner = new SplitContainer();
            this.tvColumns = new TreeView();
            this.tvLayout = new TreeView();
            this.SuspendLayout();
            Button[] buttons = { btnSelectTable, btnAddRow, btnAddCell, btnAddGroup, btnPlace, btnRemove };
            string[] texts = { "Base table...", "Add row", "Add cell", "Add group", "Place column", "Remove" };
            EventHandler[] clicks = { btnSelectTable_Click, btnAddRow_Click, btnAddCell_Click, btnAddGroup_Click, btnPlace_Click, btnRemove_Click };
            this.lblBaseTable.Location = new System.Drawing.Point(3, 8);
            this.lblBaseTable.Size = new System.Drawing.Size(150, 23);
            this.lblBaseTable.Text = "Base table:";
            this.pnlTop.Controls.Add(this.lblBaseTable);
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(155 + i * 88, 3);
                buttons[i].Size = new System.Drawing.Size(85, 23);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
                this.pnlTop.Controls.Add(buttons[i]);
            }
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 30);
            this.tvColumns.Dock = DockStyle.Fill;
            this.tvColumns.Name = "tvColumns";
            this.tvLayout.Dock = DockStyle.Fill;
            this.tvLayout.Name = "tvLayout";
            this.tvLayout.HideSelection = false;
            this.splitDesigner.Dock = DockStyle.Fill;
            this.splitDesigner.Panel1.Controls.Add(this.tvColumns);
            this.splitDesigner.Panel2.Controls.Add(this.tvLayout);
            this.splitDesigner.SplitterDistance = 200;
            this.Controls.Add(this.splitDesigner);
            this.Controls.Add(this.pnlTop);
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
