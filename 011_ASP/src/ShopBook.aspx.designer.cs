// Controls of the compiled page mall_shopbook_aspx.cs, declared as its markup would.
public partial class Shop_ShopBook
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.Label 积分;
    protected global::System.Web.UI.WebControls.DataList DataList1;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.WebControls.TextBox tbText;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
