public partial class System_Bank
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Label lbSumBank;
    protected System.Web.UI.WebControls.TextBox tbBank;
    protected System.Web.UI.WebControls.TextBox tbZh;
    protected System.Web.UI.WebControls.TextBox tbJq;
    protected System.Web.UI.WebControls.Button btnAdd;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.WebControls.Label lbError;
    protected usercontrol_PageNavigator2 MyPage;
    protected System.Web.UI.WebControls.HiddenField hdID;
    protected System.Web.UI.WebControls.HiddenField hdBank;
}
