// Fields of the controls that Product_QiTaRuKuEdit uses (its markup or compiled page binds them by name).
public partial class Product_QiTaRuKuEdit
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.HiddenField hfOrderPrice;
    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    protected global::System.Web.UI.WebControls.Label lbOrderPrice;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.LinkButton 商品名称;
    protected global::System.Web.UI.WebControls.LinkButton 商品编号;
    protected global::System.Web.UI.WebControls.LinkButton 规格;
}
