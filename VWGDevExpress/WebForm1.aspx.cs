/*
 * Builds 100 GridData items on each page load and binds them to the grid, then, when grid focus
 * changes, writes the focused row's Name to the console. The focus handler depends on Page_Load
 * having set a List<GridData> as the grid's DataSource on the same request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxGridView;
using VWGDevExpress.Classes;
using System.Collections.Generic;

namespace VWGDevExpress
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            List<GridData> listDataSource = new List<GridData>();

            for (int i = 0; i < 100; i++)
            {
                // Item i sits at list position i, so position 5 holds "Object name 5".
                GridData data = new GridData(i, String.Format("Object name {0}", i));
                listDataSource.Add(data);
            }
            this.ASPxGridView1.DataSource = listDataSource;
            this.ASPxGridView1.DataBind();
        }

        protected void ASPxGridView1_FocusedRowChanged(object sender, EventArgs e)
        {
            ASPxGridView view = sender as ASPxGridView;
            List<GridData> data = view.DataSource as List<GridData>;
            // FocusedRowIndex is used directly as the list position.
            Console.Write(data[view.FocusedRowIndex].Name);
        }
    }
}
