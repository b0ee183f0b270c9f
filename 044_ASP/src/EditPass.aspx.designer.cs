// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_EditPass
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox 原密码;
    protected global::System.Web.UI.WebControls.TextBox 新密码;
    protected global::System.Web.UI.WebControls.TextBox 新密码2;
    protected global::System.Web.UI.WebControls.Button Button1;
}
