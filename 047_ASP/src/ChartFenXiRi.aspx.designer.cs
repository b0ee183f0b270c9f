public partial class Money_ChartFenXiRi
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.DropDownList ddlYear;
    protected System.Web.UI.WebControls.DropDownList ddlMonth;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.LinkButton LinkButton11;
    protected System.Web.UI.WebControls.LinkButton LinkButton12;
    protected System.Web.UI.WebControls.LinkButton LinkButton13;
    protected System.Web.UI.WebControls.LinkButton LinkButton14;
    protected System.Web.UI.DataVisualization.Charting.Chart chart3;
}
