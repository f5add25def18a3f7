/*
 * Lets the user pick a database table name from a drop-down and hands it back to the control that
 * opened the form. The caller sets ProviderName and TriggerControl, then calls LoadData to fill
 * the list. Select passes the chosen item and this form to TriggerControl.ModalReturnData, then
 * closes the form.
 */
using System;
using System.ComponentModel;

using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using SubSonic;

namespace EVDARIA.WebUi.Controls
{
    public class frmTableSelect : Form
    {
        private Label label1;
        private ComboBox cbTables;
        private Button btnSelect;
        private Button btnCancel;

        private ConfigConfiguration_Designer _TriggerControl;
        private string _ProviderName;

        
        private System.ComponentModel.IContainer components = null;
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbTables = new ComboBox();
            this.btnSelect = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tables:";
            this.cbTables.BorderStyle = BorderStyle.FixedSingle;
            this.cbTables.Location = new System.Drawing.Point(69, 10);
            this.cbTables.Name = "cbTables";
            this.cbTables.Size = new System.Drawing.Size(223, 21);
            this.cbTables.TabIndex = 1;
            this.btnSelect.Location = new System.Drawing.Point(217, 37);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnCancel.Location = new System.Drawing.Point(136, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.cbTables);
            this.Controls.Add(this.label1);
            this.Size = new System.Drawing.Size(299, 66);
            this.Text = "Select Basetable";
            this.ResumeLayout(false);
        }
        #endregion

        public ConfigConfiguration_Designer TriggerControl { get { return _TriggerControl; } set { _TriggerControl = value; } }
        public string ProviderName { get { return _ProviderName; } set { _ProviderName = value; } }

        
        public frmTableSelect()
        {
            InitializeComponent();
        }

        public void LoadData()
        {
            cbTables.Items.Clear();
            // Table names come from SubSonic's DataService for the given provider. The list is
            // cleared first, so repeated LoadData calls do not duplicate entries.
            string[] tableNames = DataService.GetTableNames(ProviderName);
            foreach (string name in tableNames)
            {
                cbTables.Items.Add(name);
            }
            // Brings the list in front and focuses it, so the user can choose right away.
            cbTables.BringToFront();
            cbTables.Focus();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is chosen and is passed on as it is; a null
            // TriggerControl throws before the form closes.
            TriggerControl.ModalReturnData(cbTables.SelectedItem, this);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
