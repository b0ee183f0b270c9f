public partial class Function_BjdHtExcel
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
