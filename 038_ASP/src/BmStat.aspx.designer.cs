// The controls of Stat_BmStat (designer file: the fields its markup or compiled page binds).

public partial class Stat_BmStat
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;

    // Called first by GvData_RowDataBound, which then sets the rows' hover scripts itself; adds nothing.
    protected void DataBindMouseOverStyle(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
    }
}
