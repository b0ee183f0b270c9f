// The controls of Stat_CommSellThStat (designer file: the fields its markup or compiled page binds).

public partial class Stat_CommSellThStat
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.Label lbSumMoney;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
