// The controls of Stat_CommDhStat (designer file: the fields its markup or compiled page binds).

public partial class Stat_CommDhStat
{
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.CheckBoxList cbState;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlGys;
    protected global::System.Web.UI.WebControls.Label lbCountXs;
    protected global::System.Web.UI.WebControls.Label lbOrderSn;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
