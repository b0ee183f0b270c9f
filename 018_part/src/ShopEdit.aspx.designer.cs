// Controls of the page that its class uses and does not declare.
public partial class Wap_ShopEdit
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbPhoto;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbQQ;
    protected global::System.Web.UI.WebControls.TextBox tbMail;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbCode;
    protected global::System.Web.UI.WebControls.TextBox tbWeb;
    protected global::System.Web.UI.WebControls.Label 预存款;
    protected global::System.Web.UI.WebControls.Label 积分;
    protected global::System.Web.UI.WebControls.TextBox 原密码;
    protected global::System.Web.UI.WebControls.TextBox 新密码;
    protected global::System.Web.UI.WebControls.TextBox 新密码2;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
}
