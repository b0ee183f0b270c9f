// Controls of the compiled page shop_default_aspx.cs, declared as its markup would.
public partial class Shop_Default
{
    protected global::ASP.shop_top_ascx Top1;
    protected global::System.Web.UI.WebControls.Label 累计消费;
    protected global::System.Web.UI.WebControls.Label 预存款;
    protected global::System.Web.UI.WebControls.Label 积分;
    protected global::System.Web.UI.WebControls.Label 业务电话;
    protected global::System.Web.UI.WebControls.Label 业务部门;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.DataList DataList2;
    protected global::System.Web.UI.WebControls.DataList DataList1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.DataList OrderList0;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::System.Web.UI.WebControls.DataList OrderList1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.DataList OrderList;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Repeater CartList;
    protected global::System.Web.UI.WebControls.Label lbCartSn;
    protected global::System.Web.UI.WebControls.Label lbCartMoney;
    protected global::System.Web.UI.WebControls.LinkButton ibCartEdit;
    protected global::System.Web.UI.UpdatePanel UpdatePanelCart;
    protected global::ASP.shop_end_ascx End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
