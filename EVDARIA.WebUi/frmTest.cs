/*
 * Shows a form holding a two-column, two-row table layout with a text box across its first row,
 * and a combo box placed straight on the form outside the table.
 */
using System;
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace EVDARIA.WebUi
{
    public class frmTest : Form
    {
        /// <summary>
        /// This field is public, unlike the other controls, so code outside the form can reach the
        /// table layout directly.
        /// </summary>
        public TableLayoutPanel tableLayoutPanel1;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private IContainer components = null;

        public frmTest()
        {
            // The controls are created only inside InitializeComponent, so the control fields stay
            // null until this call returns.
            InitializeComponent();
        }

        private void tableLayoutPanel1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so this check stays false and only the
            // base Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box sits in cell (0,0) and spans both columns; AddRows lets the panel add rows
        /// when more controls are added than its two rows hold.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.textBox1 = new TextBox();
            this.comboBox1 = new ComboBox();
            this.SuspendLayout();
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(307, 401);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Click += new EventHandler(this.tableLayoutPanel1_Click);
            this.tableLayoutPanel1.SetColumnSpan(this.textBox1, 2);
            this.textBox1.Location = new System.Drawing.Point(6, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(188, 20);
            this.textBox1.TabIndex = 0;
            this.comboBox1.BorderStyle = BorderStyle.FixedSingle;
            this.comboBox1.Location = new System.Drawing.Point(371, 224);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Text = "comboBox1";
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Size = new System.Drawing.Size(1066, 658);
            this.Text = "frmTest";
            this.ResumeLayout(false);
        }
    }
}
