public partial class Product_QiTaCuKu {

    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;

    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;

    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;

    protected global::System.Web.UI.WebControls.TextBox tbEndDate;

    protected global::System.Web.UI.WebControls.DropDownList ddlCk;

    protected global::System.Web.UI.WebControls.TextBox tbKey;

    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;

    protected global::System.Web.UI.WebControls.LinkButton LinkButton10;

    protected global::System.Web.UI.WebControls.Label lbOrderCount;

    protected global::System.Web.UI.WebControls.Label lbOrderSn;

    protected global::System.Web.UI.WebControls.Label lbOrderMoney;

    protected global::System.Web.UI.WebControls.GridView GvData;

    protected global::usercontrol_PageNavigator MyPage;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
