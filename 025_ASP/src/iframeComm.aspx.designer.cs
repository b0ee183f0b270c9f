// Fields for the server controls of the markup (as a designer file holds them).
public partial class Shop_iframeComm
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
}
