using System.ComponentModel;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using EVDARIA.Mef.Contracts;

namespace EVDARIA.WebUi.Controls
{
	partial class Master
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.masterGrid = new Gizmox.WebGUI.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.masterGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // masterGrid
            // 
            this.masterGrid.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.masterGrid.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.masterGrid.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.masterGrid.Location = new System.Drawing.Point(0, 0);
            this.masterGrid.MultiSelect = false;
            this.masterGrid.Name = "masterGrid";
            this.masterGrid.RowHeadersVisible = false;
            this.masterGrid.RowHeadersWidth = 50;
            this.masterGrid.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.masterGrid.Size = new System.Drawing.Size(391, 306);
            this.masterGrid.TabIndex = 0;
            // 
            // Master
            // 
            this.Controls.Add(this.masterGrid);
            this.Size = new System.Drawing.Size(391, 306);
            this.Text = "Master";
            ((System.ComponentModel.ISupportInitialize)(this.masterGrid)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

        private Gizmox.WebGUI.Forms.DataGridView masterGrid;
	}
}
