// Fields of the controls that Product_KcByAdd uses (its markup or compiled page binds them by name).
public partial class Product_KcByAdd
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.HiddenField tbCommDw;
    protected global::System.Web.UI.WebControls.TextBox tbCommMc;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.TextBox tbSn;
}
