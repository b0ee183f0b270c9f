// The controls of Stat_TcSellStat (designer file: the fields its markup or compiled page binds).

public partial class Stat_TcSellStat
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbTc;
}
