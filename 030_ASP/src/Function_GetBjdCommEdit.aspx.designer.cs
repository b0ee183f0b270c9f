public partial class Function_GetBjdCommEdit
{
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::usercontrol_PageNavigator2 MyPage;
    protected global::System.Web.UI.WebControls.TextBox lbBh;
    protected global::System.Web.UI.WebControls.TextBox lbName;
    protected global::System.Web.UI.WebControls.TextBox lbModel;
    protected global::System.Web.UI.WebControls.TextBox lbCount;
    protected global::System.Web.UI.WebControls.TextBox lbPrice;
    protected global::System.Web.UI.WebControls.TextBox lbZq;
    protected global::System.Web.UI.WebControls.HiddenField lbCk;
    protected global::System.Web.UI.WebControls.HiddenField lbCbjg;
    protected global::System.Web.UI.WebControls.HiddenField lbDw;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
