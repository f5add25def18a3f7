namespace EVDARIA.WebUi
{
    partial class frmDataConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.btnBar = new Gizmox.WebGUI.Forms.ToolBar();
            this.pnlNavigation = new Gizmox.WebGUI.Forms.NavigationTabs();
            this.navManagement = new Gizmox.WebGUI.Forms.NavigationTab();
            this.tvManagement = new Gizmox.WebGUI.Forms.TreeView();
            this.navConfig = new Gizmox.WebGUI.Forms.NavigationTab();
            this.tvConfig = new Gizmox.WebGUI.Forms.TreeView();
            this.navData = new Gizmox.WebGUI.Forms.NavigationTab();
            this.tvData = new Gizmox.WebGUI.Forms.TreeView();
            this.splitter1 = new Gizmox.WebGUI.Forms.Splitter();
            this.pnlMain = new Gizmox.WebGUI.Forms.Panel();
            this.ctxManagementMenu = new Gizmox.WebGUI.Forms.ContextMenu();
            this.mnuDelete = new Gizmox.WebGUI.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.panel1.Controls.Add(this.btnBar);
            this.panel1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(919, 27);
            this.panel1.TabIndex = 0;
            // 
            // btnBar
            // 
            this.btnBar.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.btnBar.Appearance = Gizmox.WebGUI.Forms.ToolBarAppearance.Normal;
            this.btnBar.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.btnBar.DragHandle = true;
            this.btnBar.DropDownArrows = false;
            this.btnBar.ImageList = null;
            this.btnBar.Location = new System.Drawing.Point(0, 0);
            this.btnBar.MenuHandle = true;
            this.btnBar.Name = "btnBar";
            this.btnBar.RightToLeft = false;
            this.btnBar.ShowToolTips = true;
            this.btnBar.TabIndex = 0;
            // 
            // pnlNavigation
            // 
            this.pnlNavigation.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.pnlNavigation.Controls.Add(this.navManagement);
            this.pnlNavigation.Controls.Add(this.navConfig);
            this.pnlNavigation.Controls.Add(this.navData);
            this.pnlNavigation.CustomStyle = "Navigation";
            this.pnlNavigation.Dock = Gizmox.WebGUI.Forms.DockStyle.Left;
            this.pnlNavigation.IsCollapsable = false;
            this.pnlNavigation.Location = new System.Drawing.Point(0, 27);
            this.pnlNavigation.Multiline = false;
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.SelectedIndex = 0;
            this.pnlNavigation.Size = new System.Drawing.Size(200, 541);
            this.pnlNavigation.TabIndex = 1;
            this.pnlNavigation.SelectedIndexChanged += new System.EventHandler(this.pnlNavigation_SelectedIndexChanged);
            //
            // navManagement
            //
            this.navManagement.Controls.Add(this.tvManagement);
            this.navManagement.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.navManagement.Extra = false;
            this.navManagement.Label = "Management";
            this.navManagement.Location = new System.Drawing.Point(4, 22);
            this.navManagement.Name = "navManagement";
            this.navManagement.Size = new System.Drawing.Size(192, 515);
            this.navManagement.TabIndex = 0;
            this.navManagement.Tag = "management";
            this.navManagement.Text = "Management";
            //
            // tvManagement
            //
            this.tvManagement.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tvManagement.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tvManagement.Location = new System.Drawing.Point(0, 0);
            this.tvManagement.Name = "tvManagement";
            this.tvManagement.Size = new System.Drawing.Size(192, 515);
            this.tvManagement.TabIndex = 0;
            this.tvManagement.AfterSelect += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.tvManagement_AfterSelect);
            this.tvManagement.BeforeExpand += new Gizmox.WebGUI.Forms.TreeViewCancelEventHandler(this.ManagementNode_GetMenuItem);
            //
            // navConfig
            //
            this.navConfig.Controls.Add(this.tvConfig);
            this.navConfig.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.navConfig.Extra = false;
            this.navConfig.Label = "Configuration";
            this.navConfig.Location = new System.Drawing.Point(4, 22);
            this.navConfig.Name = "navConfig";
            this.navConfig.Size = new System.Drawing.Size(100, 100);
            this.navConfig.TabIndex = 1;
            this.navConfig.Tag = "configuration";
            this.navConfig.Text = "Configuration";
            // 
            // tvConfig
            //
            this.tvConfig.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tvConfig.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tvConfig.Location = new System.Drawing.Point(0, 0);
            this.tvConfig.Name = "tvConfig";
            this.tvConfig.Size = new System.Drawing.Size(192, 515);
            this.tvConfig.TabIndex = 0;
            this.tvConfig.AfterSelect += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.LoadDesignerConfig);
            //
            //
            // navData
            //
            this.navData.Controls.Add(this.tvData);
            this.navData.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.navData.Extra = false;
            this.navData.Label = "Data";
            this.navData.Location = new System.Drawing.Point(4, 22);
            this.navData.Name = "navData";
            this.navData.Size = new System.Drawing.Size(192, 515);
            this.navData.TabIndex = 2;
            this.navData.Tag = "data";
            this.navData.Text = "Data";
            // 
            // tvData
            // 
            this.tvData.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.tvData.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tvData.Location = new System.Drawing.Point(0, 0);
            this.tvData.Name = "tvData";
            this.tvData.Size = new System.Drawing.Size(192, 515);
            this.tvData.TabIndex = 0;
            this.tvData.BeforeExpand += new Gizmox.WebGUI.Forms.TreeViewCancelEventHandler(this.DataNode_GetCols);
            // 
            // splitter1
            // 
            this.splitter1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.splitter1.Dock = Gizmox.WebGUI.Forms.DockStyle.Left;
            this.splitter1.Location = new System.Drawing.Point(200, 27);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 541);
            this.splitter1.TabIndex = 2;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.pnlMain.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.pnlMain.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(203, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(716, 541);
            this.pnlMain.TabIndex = 3;
            // 
            // ctxManagementMenu
            //
            this.ctxManagementMenu.MenuItems.AddRange(new Gizmox.WebGUI.Forms.MenuItem[] {
            this.mnuDelete});
            // 
            // mnuDelete
            // 
            this.mnuDelete.Index = 0;
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.ctxManagementClick);

            // frmDataConfig
            //
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlNavigation);
            this.Controls.Add(this.panel1);
            this.Size = new System.Drawing.Size(919, 568);
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.frmDataConfig_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.NavigationTabs pnlNavigation;
        private Gizmox.WebGUI.Forms.NavigationTab navManagement;
        private Gizmox.WebGUI.Forms.Splitter splitter1;
        private Gizmox.WebGUI.Forms.Panel pnlMain;
        private Gizmox.WebGUI.Forms.NavigationTab navConfig;
        private Gizmox.WebGUI.Forms.NavigationTab navData;
        private Gizmox.WebGUI.Forms.ToolBar btnBar;
        private Gizmox.WebGUI.Forms.TreeView tvConfig;
        private Gizmox.WebGUI.Forms.TreeView tvData;
        private Gizmox.WebGUI.Forms.TreeView tvManagement;
        private Gizmox.WebGUI.Forms.ContextMenu ctxManagementMenu;
        private Gizmox.WebGUI.Forms.MenuItem mnuDelete;
    }
}
