// The controls of Stat_BuyStat (designer file: the fields its markup or compiled page binds).

public partial class Stat_BuyStat
{
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.Label lbCountCb;
    protected global::System.Web.UI.WebControls.Label lbCountXs;
    protected global::System.Web.UI.WebControls.Label lbOrderSn;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
