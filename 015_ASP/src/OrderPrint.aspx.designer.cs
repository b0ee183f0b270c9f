// Fields for the server controls of the markup (as a designer file holds them).
public partial class Shop_OrderPrint
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.ImageButton MyPrint;
    protected global::System.Web.UI.WebControls.CheckBox cbPic;
}
