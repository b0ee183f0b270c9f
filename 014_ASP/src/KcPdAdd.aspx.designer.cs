// The controls of Product_KcPdAdd, as its page declares them (designer file).

public partial class Product_KcPdAdd
{
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField hfOrderPrice;
    protected global::System.Web.UI.WebControls.HiddenField hdOrderNo;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
