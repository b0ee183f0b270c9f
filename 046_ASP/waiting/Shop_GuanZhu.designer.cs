// Controls Shop_GuanZhu uses, while part 008 (issue 9) is not in the build: its GuanZhu.aspx.designer.cs declares
// them (and the rest of its compiled page shop_guanzhu_aspx). part.props compiles this file only while
// 008_ASP/part.props is missing.
public partial class Shop_GuanZhu
{
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.WebControls.Repeater CartList;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbCartMoney;
    protected global::System.Web.UI.WebControls.Label lbCartSn;
    protected global::System.Web.UI.WebControls.Label lbErr;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
}
