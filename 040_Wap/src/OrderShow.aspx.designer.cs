// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_OrderShow
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lbOrderNo;
    protected global::System.Web.UI.WebControls.Label lbDate;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.Label lbState;
    protected global::System.Web.UI.WebControls.Label tbEms;
    protected global::System.Web.UI.WebControls.Label tbCo;
    protected global::System.Web.UI.WebControls.Label tbMan;
    protected global::System.Web.UI.WebControls.Label tbTel;
    protected global::System.Web.UI.WebControls.Label tbAddr;
    protected global::System.Web.UI.WebControls.Label tbMemo;
}
