// Controls that Mall_Default (the home of Mall/) uses; no markup of the site holds them.
public partial class Mall_Default
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.DataList DataList1;
    protected global::System.Web.UI.WebControls.DataList DataListTree1;
    protected global::System.Web.UI.WebControls.DataList DataListTree2;
    protected global::System.Web.UI.WebControls.DataList DataListTree3;
    protected global::System.Web.UI.WebControls.DataList DataListTree4;
    protected global::System.Web.UI.WebControls.DataList DataListTree5;
    protected global::System.Web.UI.WebControls.DataList DataListTree6;
    protected global::System.Web.UI.WebControls.DataList OrderList;
    protected global::System.Web.UI.WebControls.DataList OrderList0;
    protected global::System.Web.UI.WebControls.DataList OrderList1;
    protected global::System.Web.UI.WebControls.ImageButton ibQgBuy;
    protected global::System.Web.UI.WebControls.ImageButton ibQgBuy2;
    protected global::System.Web.UI.WebControls.ImageButton ibQgBuy3;
    protected global::System.Web.UI.WebControls.ImageButton ibQgBuy4;
    protected global::System.Web.UI.WebControls.TextBox tbQgSn;
    protected global::System.Web.UI.WebControls.TextBox tbQgSn2;
    protected global::System.Web.UI.WebControls.TextBox tbQgSn3;
    protected global::System.Web.UI.WebControls.TextBox tbQgSn4;
    protected global::System.Web.UI.WebControls.Label 累计消费;
    protected global::System.Web.UI.WebControls.Label 预存款;
    protected global::System.Web.UI.WebControls.Label 积分;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
