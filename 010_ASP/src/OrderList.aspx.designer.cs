// Controls of OrderList.aspx that the class uses, declared as its markup holds them.
public partial class Shop_OrderList
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.Label lbHjMoney;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::System.Web.UI.WebControls.HyperLink hlExcel;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
}
