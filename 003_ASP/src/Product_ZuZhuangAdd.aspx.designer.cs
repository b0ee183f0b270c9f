// The controls of Product_ZuZhuangAdd, as its page declares them (designer file).

public partial class Product_ZuZhuangAdd
{
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.TextBox tbCommMc;
    protected global::System.Web.UI.WebControls.TextBox tbCfSn;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.LinkButton 商品编号;
    protected global::System.Web.UI.WebControls.LinkButton 商品名称;
    protected global::System.Web.UI.WebControls.LinkButton 规格;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField tbCommDw;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
