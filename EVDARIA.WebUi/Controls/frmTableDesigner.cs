/*
 * Defines a form whose InitializeComponent only sets its size and title; it has no controls or
 * behaviour of its own.
 */
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace EVDARIA.WebUi.Controls
{
    public class frmTableDesigner : Form
    {
        private IContainer components = null;

        public frmTableDesigner()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Size = new System.Drawing.Size(419, 466);
            this.Text = "frmTableDesigner";
            this.ResumeLayout(false);
        }
    }
}
