// The controls of Stat_ChartRiSell (designer file: the fields its markup or compiled page binds).

public partial class Stat_ChartRiSell
{
    protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
    protected global::System.Web.UI.WebControls.DropDownList ddlYear;
    protected global::System.Web.UI.DataVisualization.Charting.Chart chart3;
}
