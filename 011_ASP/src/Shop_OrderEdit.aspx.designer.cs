// Controls that Shop_OrderEdit uses; no markup of the site holds them.
public partial class Shop_OrderEdit
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.Label lbOrderNo;
    protected global::System.Web.UI.WebControls.Label lbDate;
    protected global::System.Web.UI.WebControls.Label lbErr;
    protected global::System.Web.UI.WebControls.Label lb免运费金额;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.DropDownList ddlEMS;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
