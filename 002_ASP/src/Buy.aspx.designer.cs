public partial class Gys_Buy {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton10;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderSn;
    protected global::System.Web.UI.WebControls.Label lbOrderMoney;
    protected global::System.Web.UI.WebControls.Label lbYfk;
    protected global::System.Web.UI.WebControls.Label lbYfkHj;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::usercontrol_PageNavigator MyPage;
}
