// The controls of Product_KcBsEdit, as its page declares them (designer file).

public partial class Product_KcBsEdit
{
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.TextBox tbCommMC;
    protected global::System.Web.UI.WebControls.TextBox tbSn;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField tbCommGg;
    protected global::System.Web.UI.WebControls.HiddenField tbCommDw;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
