/*
 * Builds a daily sales chart and table for one chosen month. Page_Load checks login. On the first
 * visit it also checks authorization, fills the year list with the current year and the four
 * before it, selects the current month and calls GetInfo. GetInfo queries order and return totals
 * once for each day of the month and puts sales, returns and their difference in a table for the
 * grid. It plots each day's difference as a column in chart3 and scales the Y axis by the largest
 * daily sales amount. Three buttons redirect to other chart pages.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.UI.DataVisualization.Charting;
using System.Web.Profile;
/// <summary>
/// Implementing IRequiresSessionState gives the page session access. The protected fields are
/// matched by name to the page's controls.
/// </summary>
public class Stat_OrderRiSell : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList ddlYear;
    protected DropDownList ddlMonth;
    protected LinkButton LinkButton2;
    protected Chart chart3;
    protected GridView GvData;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("产品销售统计");
            ddlYear.Items.Clear();
            // Each item's value is the bare year number that GetInfo parses, and its text adds 年.
            ddlYear.Items.Add(new ListItem(DateTime.Now.Year.ToString() + "年", DateTime.Now.Year.ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString()) - 1).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString()) - 1).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString()) - 2).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString()) - 2).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString()) - 3).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString()) - 3).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString()) - 4).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString()) - 4).ToString()));
            // DateTime.Month.ToString gives one or two digits with no zero padding, so the month
            // values must match that form.
            ddlMonth.SelectedValue = DateTime.Now.Month.ToString();
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        DataTable myTable = new DataTable();
        myTable.Columns.Add(new DataColumn("日期", typeof(System.String)));
        myTable.Columns.Add(new DataColumn("销售金额", typeof(System.Single)));
        myTable.Columns.Add(new DataColumn("退货金额", typeof(System.Single)));
        myTable.Columns.Add(new DataColumn("合计金额", typeof(System.Single)));
        DataRow myRow = null;
        // dd is never rendered. It only holds one text/value pair per day, a label such as 5号 and
        // the net amount as text, for the chart loop further down.
        DropDownList dd = new DropDownList();
        // The day count comes from the selected year and month, so February follows leap years.
        int Day = DateTime.DaysInMonth(StrToInt(ddlYear.SelectedValue), StrToInt(ddlMonth.SelectedValue));
		DataRow dr1 = null;
        DataRow dr2 = null;
        float ct = 0;
        float maxct = 0;
        for (int i = 1; i < Day + 1; i++)
        {
            // The date text is year-month-day with no zero padding. Both bounds in each query are
            // this same date, so each query selects exactly one day.
            string TempDate = ddlYear.SelectedValue + "-" + ddlMonth.SelectedValue + "-" + i.ToString();
            dr1 = RunDataRow("Select IIf(IsNull(sum(订单金额)),0,sum(订单金额)) From S_订购单 Where (状态<>'待处理' And 状态<>'订单取消') And 销售日期>=#" + TempDate + "# And 销售日期<=#" + TempDate + "#");
            dr2 = RunDataRow("Select IIf(IsNull(sum(订单金额)),0,sum(订单金额)) From S_销售退货 Where 日期>=#" + TempDate + "# And 日期<=#" + TempDate + "#");
            myRow = myTable.NewRow();
            myRow["日期"] = TempDate;
            myRow["销售金额"] = dr1[0].ToString();
            myRow["退货金额"] = dr2[0].ToString();
            // The grid's total column is sales minus returns, and missing or unparseable text
            // counts as 0 through StrToFloat's default.
            myRow["合计金额"] = StrToFloat(dr1[0].ToString(),0) - StrToFloat(dr2[0].ToString(),0);
            myTable.Rows.Add(myRow);
            dd.Items.Add(new ListItem(i.ToString() + "号", (StrToFloat(dr1[0].ToString(), 0) - StrToFloat(dr2[0].ToString(), 0)).ToString()));
            // maxct tracks the highest gross daily sales, not the net value that is plotted.
            ct = StrToFloat(dr1[0].ToString(), 0);
            if (ct > maxct)
            {
                maxct = ct;
            }
        }

        chart3.Width = 1100;
        chart3.Height = 400;
        chart3.BackColor = Color.White;
        Title t = new Title(ddlYear.SelectedValue + "年" + ddlMonth.SelectedValue + "月份每日销售统计     单位(元)              　",
            Docking.Top, new Font("宋体", 14, System.Drawing.FontStyle.Bold), Color.FromArgb(26, 59, 105));
        chart3.Titles.Add(t);
        Series S1 = new Series("销售额");
        S1.ChartType = SeriesChartType.Column;
        S1.Color = Color.Green;
        S1.BorderWidth = 2;
        S1.ShadowOffset = 1;
        S1.IsVisibleInLegend = false;
        S1.IsValueShownAsLabel = true;
        S1.MarkerStyle = MarkerStyle.Circle;
        S1.MarkerSize = 6;
        for (int i = 0; i < dd.Items.Count; i++)
        {
            // Point labels come from the item texts, and the Y values are the net amounts stored
            // as text.
            S1.Points.AddXY(dd.Items[i].Text, dd.Items[i].Value);
        }
        chart3.Series.Add(S1);
        // These settings all look up the area named ChartArea1, so the chart must already contain
        // an area with that name.
        chart3.ChartAreas["ChartArea1"].AxisX.IsMarginVisible=false;
        chart3.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
        chart3.ChartAreas["ChartArea1"].ShadowColor = Color.Transparent;
        chart3.ChartAreas["ChartArea1"].BackColor = Color.Azure;
        chart3.ChartAreas["ChartArea1"].BackGradientStyle = GradientStyle.TopBottom;
        chart3.ChartAreas["ChartArea1"].BackSecondaryColor = Color.White;
        chart3.ChartAreas["ChartArea1"].AxisX.LineColor = Color.Blue;
        chart3.ChartAreas["ChartArea1"].AxisY.LineColor = Color.Blue;
        chart3.ChartAreas["ChartArea1"].AxisX.LineWidth = 2;
        chart3.ChartAreas["ChartArea1"].AxisY.LineWidth = 2;
        chart3.ChartAreas["ChartArea1"].AxisY.Title = "金额(元)";
        chart3.ChartAreas["ChartArea1"].AxisX.Title = "日期(天)";
        chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.Blue;
        chart3.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.Blue;
        chart3.ChartAreas["ChartArea1"].AxisX.Interval = 1;
        // Aims at about ten Y gridlines. For example, a top daily sales figure of 2350 gives
        // Math.Floor(2350 / 10) = 235.
        chart3.ChartAreas["ChartArea1"].AxisY.Interval =Math.Floor(maxct / 10);
        chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.Interval = 1;

        GvData.DataSource = myTable;
        GvData.DataBind();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        // This button and the next two leave the page for related chart views.
        Response.Redirect("ChartZctj.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Money/ChartFenXiYue.aspx");
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Money/ChartFenXiRi.aspx");
    }
}
