namespace VWGDevExpress
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::DevExpress.Web.ASPxGridView.ASPxGridView ASPxGridView1;
    }
}
