// The controls of Product_CommDr, as its page declares them (designer file).

public partial class Product_CommDr
{
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.TextBox tbCommMc;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.ImageButton buttEdit;
    protected global::usercontrol_PageNavigator2 MyPage;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField tbCommDw;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
