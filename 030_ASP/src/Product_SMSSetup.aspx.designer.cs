public partial class Product_SMSSetup
{
    protected global::System.Web.UI.WebControls.TextBox tbCode;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
