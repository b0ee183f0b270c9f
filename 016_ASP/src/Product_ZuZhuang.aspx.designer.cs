// The controls of Product_ZuZhuang, as its page declares them (designer file).

public partial class Product_ZuZhuang
{
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
