// Fields for the server controls of the markup (as a designer file holds them).
public partial class Shop_NewsAdd
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbTitle;
    protected global::System.Web.UI.WebControls.DropDownList xType;
    protected global::System.Web.UI.WebControls.TextBox tbOrder;
    protected global::System.Web.UI.HtmlControls.HtmlTextArea content1;
    protected global::System.Web.UI.WebControls.Button Button1;
}
