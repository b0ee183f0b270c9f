// Controls that Shop_NewsList uses; no markup of the site holds them.
public partial class Shop_NewsList
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
