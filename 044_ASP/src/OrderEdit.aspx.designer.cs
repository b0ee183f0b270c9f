// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_OrderEdit
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lbOrderNo;
    protected global::System.Web.UI.WebControls.Label lbDate;
    protected global::System.Web.UI.WebControls.Label lb免运费金额;
    protected global::System.Web.UI.WebControls.DropDownList ddlEMS;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.Button Button1;
}
