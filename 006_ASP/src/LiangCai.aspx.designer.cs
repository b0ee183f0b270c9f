// Controls of LiangCai.aspx that the class uses, declared as its markup holds them.
public partial class Shop_LiangCai
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.DataList dlTg;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
}
