/*
 * Shows a property grid across the top of the form that edits whatever object is passed to the
 * constructor, listing properties by category and then alphabetically.
 */
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace EVDARIA.WebUi
{
    public class frmDesignerProps : Form
    {
        private PropertyGrid propertyGrid1;
        private object _SelectedObject;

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
            this.propertyGrid1 = new PropertyGrid();
            this.SuspendLayout();
            this.propertyGrid1.Anchor = AnchorStyles.None;
            this.propertyGrid1.CategoryForeColor = System.Drawing.Color.Empty;
            this.propertyGrid1.CommandsVisibleIfAvailable = false;
            this.propertyGrid1.Dock = DockStyle.Top;
            this.propertyGrid1.HelpForeColor = System.Drawing.Color.Black;
            this.propertyGrid1.LineColor = System.Drawing.Color.Empty;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = PropertySort.CategorizedAlphabetical;
            this.propertyGrid1.Size = new System.Drawing.Size(419, 466);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Control;
            this.propertyGrid1.ViewForeColor = System.Drawing.Color.Black;
            this.Controls.Add(this.propertyGrid1);
            this.Size = new System.Drawing.Size(419, 466);
            this.Text = "frmDesignerProps";
            this.ResumeLayout(false);
        }
        #endregion

        public object SelectedObject
        {
            get { return _SelectedObject; }
            set { _SelectedObject = value; }
        }

        /// <summary>
        /// The grid is bound only after InitializeComponent has created it. Setting SelectedObject
        /// later changes only the field, and the grid keeps showing the object given here.
        /// </summary>
        public frmDesignerProps(object selectedObject)
        {
            _SelectedObject = selectedObject;
            InitializeComponent();
            this.propertyGrid1.SelectedObject = _SelectedObject;
        }
    }
}
