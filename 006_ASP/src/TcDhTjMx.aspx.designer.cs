// Controls that Shop_TcDhTjMx uses; no markup of the site holds them.
public partial class Shop_TcDhTjMx
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.DataList OrderList;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.Label lbError0;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
