public partial class Gys_KcBj {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
    protected global::System.Web.UI.WebControls.DropDownList ddlPp;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton7;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
}
