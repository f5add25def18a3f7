/*
 * Fills the hosted grid with 100 generated rows when the grid loads or Reload is clicked, and
 * shows the focused row's name in the label.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using VWGDevExpress.Controls;
using VWGDevExpress.Classes;

namespace VWGDevExpress
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            List<GridData> list = new List<GridData>();
            for (int i = 0; i < 100; ++i)
            {
                // IDs run from 0 to 99, and each name embeds its ID, as in "Object name 7".
                GridData data = new GridData(i, String.Format("Object name {0}", i));
                list.Add(data);
            }

            // The list stays on the grid as its data source, so the focus handler can cast it back
            // to look up names.
            myASPxGridView1.DataSource = list;
            myASPxGridView1.DataBind();
        }

        private void myASPxGridView1_FocusedRowChanged(object sender, EventArgs e)
        {
            DevExpress.Web.ASPxGridView.ASPxGridView gridview = sender as DevExpress.Web.ASPxGridView.ASPxGridView;

            // The focused row index is used directly as a list index, so index 5 shows "Object
            // name 5".
            label1.Text = (gridview.DataSource as List<GridData>)[gridview.FocusedRowIndex].Name;
            label1.Update();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void myASPxGridView1_HostedControlLoad(object sender, Gizmox.WebGUI.Forms.Hosts.AspControlEventArgs e)
        {
            LoadData();
        }
    }
}
