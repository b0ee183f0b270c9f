// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_alipay
{
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label lbName;
    protected global::System.Web.UI.WebControls.LinkButton lbState;
    protected global::System.Web.UI.WebControls.LinkButton lbState1;
    protected global::System.Web.UI.WebControls.LinkButton lbState2;
    protected global::System.Web.UI.WebControls.LinkButton lbState3;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.TextBox tbPID;
}
