// Controls of the compiled page mall_userzhpass_aspx.cs, declared as its markup would.
public partial class Shop_UserZhPass
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.TextBox tbUserName;
    protected global::System.Web.UI.WebControls.TextBox tbMail;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.TextBox tbCode;
    protected global::System.Web.UI.WebControls.TextBox tbPass;
    protected global::System.Web.UI.WebControls.TextBox tbPass2;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
