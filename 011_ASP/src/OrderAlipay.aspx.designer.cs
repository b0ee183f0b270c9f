// Controls of OrderAlipay.aspx that the class uses, declared as its markup holds them.
public partial class Shop_OrderAlipay
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.Label lbOrderNo;
    protected global::System.Web.UI.WebControls.Label lbDate;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.Label lbCo;
    protected global::System.Web.UI.WebControls.Label lbWsk;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.TextBox tbFkje;
    protected global::System.Web.UI.WebControls.DropDownList ddlBank;
    protected global::System.Web.UI.WebControls.FileUpload upflie;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Repeater OrderBank;
    protected global::System.Web.UI.WebControls.Label lbYck;
    protected global::System.Web.UI.WebControls.TextBox tbFkje0;
    protected global::System.Web.UI.WebControls.TextBox tbMemo0;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Repeater OrderAlipay;
    protected Mall_End End1;
}
