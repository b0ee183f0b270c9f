// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_OrderList
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.Label lbSumYf;
    protected global::System.Web.UI.WebControls.Label lbWfk;
    protected global::System.Web.UI.WebControls.RadioButtonList rbType;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbPageCount;
    protected global::System.Web.UI.WebControls.Label lbPageIndex;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::Wap_foot End1;
}
