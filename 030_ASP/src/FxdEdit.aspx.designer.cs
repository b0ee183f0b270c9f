public partial class Product_FxdEdit
{
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.TextBox tbCommMc;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbif;
    protected global::System.Web.UI.WebControls.TextBox tbjg;
    protected global::System.Web.UI.WebControls.TextBox 快递公司;
    protected global::System.Web.UI.WebControls.TextBox 快递费用;
    protected global::System.Web.UI.WebControls.TextBox 快递单号;
    protected global::System.Web.UI.WebControls.DropDownList ddlState;
    protected global::System.Web.UI.WebControls.TextBox tbDate0;
    protected global::System.Web.UI.WebControls.TextBox tbMoney;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField tbCommDw;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
