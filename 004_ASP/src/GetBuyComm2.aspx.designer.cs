// The controls of Product_GetBuyComm2, as its page declares them (designer file).

public partial class Product_GetBuyComm2
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.TreeView tvTree;
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::usercontrol_PageNavigator2 MyPage;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
