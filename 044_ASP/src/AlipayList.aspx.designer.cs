// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_AlipayList
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::Wap_foot End1;
}
