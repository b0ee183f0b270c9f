/*
 * Draws a column chart of daily sales and daily profit for one month, behind a login and
 * permission check. On the first request Page_Load fills the year list with the current year and
 * the four before it, preselects the current month and calls GetInfo. GetInfo runs two queries per
 * day of the chosen month and keeps each day's label and value as items in two scratch
 * DropDownLists. It then turns those items into the sales and profit series and styles the chart.
 * LinkButton2 redraws with the current selections, and the other buttons redirect to other chart
 * pages.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.DataVisualization.Charting;
using System.Drawing;

public partial class Stat_ChartRiSell : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks run on every request, postbacks included, before any list is filled or any
        // query runs.
        ChkBraveroLogin();
        UserAuthorized("经营分析");
        if (!IsPostBack)
        {
            ddlYear.Items.Clear();
            // Each item shows the year with the 年 suffix but carries the bare number as its value,
            // which GetInfo parses; in 2024 the list runs 2024 down to 2020.
            ddlYear.Items.Add(new ListItem(System.DateTime.Now.Year.ToString() + "年", System.DateTime.Now.Year.ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(System.DateTime.Now.Year.ToString()) - 1).ToString() + "年", (StrToInt(System.DateTime.Now.Year.ToString()) - 1).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(System.DateTime.Now.Year.ToString()) - 2).ToString() + "年", (StrToInt(System.DateTime.Now.Year.ToString()) - 2).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(System.DateTime.Now.Year.ToString()) - 3).ToString() + "年", (StrToInt(System.DateTime.Now.Year.ToString()) - 3).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(System.DateTime.Now.Year.ToString()) - 4).ToString() + "年", (StrToInt(System.DateTime.Now.Year.ToString()) - 4).ToString()));
            // Month.ToString() has no leading zero, for example "3" for March.
            ddlMonth.SelectedValue = System.DateTime.Now.Month.ToString();

            GetInfo();
        }
    }

    /// <summary>
    /// Builds one chart point per day for sales and one for profit, and tracks the largest daily
    /// sales total to size the Y-axis grid.
    /// </summary>
    protected void GetInfo()
    {
        // These lists are never shown; they only hold day-label and value pairs until the series
        // are built.
        DropDownList ddl = new DropDownList();
        DropDownList ddl2 = new DropDownList();

        // Sets the loop length to the real number of days, for example 29 for February 2024.
        int d = DateTime.DaysInMonth(StrToInt(ddlYear.SelectedValue), StrToInt(ddlMonth.SelectedValue));
        DataRow dr = null;
        float tgoning = 0;
        float tgoningmax = 0;
        for (int i = 1; i < d + 1; i++)
        {
            // Builds a year-month-day string such as "2024-3-7", used as both the lower and the
            // upper #-delimited bound, so each query covers that one day.
            string rq = StrToInt(ddlYear.SelectedValue).ToString() + "-" + StrToInt(ddlMonth.SelectedValue).ToString() + "-" + i.ToString();
            // IIf(IsNull(...)) turns a day with no rows into 0 rather than Null.
            dr = RunDataRow("Select IIf(IsNull(sum(合计)),0,sum(合计)) From S_销售单_明细 Where State=1 And 日期>=#" + rq + "# And 日期<=#" + rq + "#");
            ddl.Items.Add(new ListItem(i.ToString() + "号", dr[0].ToString()));
            tgoning = StrToFloat(dr[0].ToString(), 0);
            // Profit is the line total minus quantity times cost price, summed over the same rows.
            dr = RunDataRow("Select sum(合计)-sum(数量 * 成本价) From S_销售单_明细 Where State=1 And 日期>=#" + rq + "# And 日期<=#" + rq + "#");
            if(dr==null)
                ddl2.Items.Add(new ListItem(i.ToString() + "号", "0"));
            else
                ddl2.Items.Add(new ListItem(i.ToString() + "号", dr[0].ToString()));
            float fl = StrToFloat(dr[0].ToString(), 0);
            // Only the sales total feeds the maximum, which later sets the Y-axis interval.
            if (tgoning > tgoningmax)
            {
                tgoningmax = tgoning;
            }
        }         

        //设置图表尺寸
        this.chart3.Width = 1060;
        // Every chart-area setting below looks up the area by the name ChartArea1, so the page
        // markup has to define an area with that name.
        this.chart3.Height = 400;

        //设置图表背景色
        this.chart3.BackColor = Color.White;

        //创建一个标题对象
        Title title = new Title(ddlYear.SelectedValue + "年" + ddlMonth.SelectedValue + "月份每日销售统计     单位(元)              　", Docking.Top, new Font("宋体", 14, System.Drawing.FontStyle.Bold), Color.FromArgb(26, 59, 105));
        this.chart3.Titles.Add(title);

        //定义数据序列
        Series series1 = new Series("销售额");

        //定义序列图类型
        series1.ChartType = SeriesChartType.Column;

        //定义序列颜色
        series1.Color = Color.Green;

        //定义序列线宽度
        series1.BorderWidth = 2;

        //定义序列阴影
        series1.ShadowOffset = 1;

        //不在图示中显示序列
        series1.IsVisibleInLegend = false;

        //在图示中显示序列数值
        series1.IsValueShownAsLabel = true;

        series1.MarkerStyle = MarkerStyle.Circle;
        series1.MarkerSize = 6;

        //定义序列数值
        for (int i = 0; i < ddl.Items.Count; i++)
        {
            // The X value is the day label, for example "7号", and the Y value is the string kept
            // in the list item.
            series1.Points.AddXY(ddl.Items[i].Text, ddl.Items[i].Value); }
        //添加序列
        this.chart3.Series.Add(series1);

        //定义数据序列
        Series series2 = new Series("利润");

        //定义序列图类型
        series2.ChartType = SeriesChartType.Column;

        //定义序列颜色
        series2.Color = Color.Red;

        //定义序列线宽度
        series2.BorderWidth = 2;

        //定义序列阴影
        series2.ShadowOffset = 1;

        //不在图示中显示序列
        series2.IsVisibleInLegend = false;

        //在图示中显示序列数值
        series2.IsValueShownAsLabel = true;

        //定义序列图样式
        series2.MarkerStyle = MarkerStyle.Circle;
        series2.MarkerSize = 6;

        //定义序列数值
        for (int i = 0; i < ddl2.Items.Count; i++)
        { series2.Points.AddXY(ddl2.Items[i].Text, ddl2.Items[i].Value); }
        //添加序列
        this.chart3.Series.Add(series2);

        //设置x轴
        this.chart3.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;

        //设置阴影
        this.chart3.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
        this.chart3.ChartAreas["ChartArea1"].ShadowColor = Color.Transparent;

        //设置背景色
        this.chart3.ChartAreas["ChartArea1"].BackColor = Color.Azure;
        this.chart3.ChartAreas["ChartArea1"].BackGradientStyle = GradientStyle.TopBottom;
        this.chart3.ChartAreas["ChartArea1"].BackSecondaryColor = Color.White;

        //线框颜色
        this.chart3.ChartAreas["ChartArea1"].AxisX.LineColor = Color.Blue;
        this.chart3.ChartAreas["ChartArea1"].AxisY.LineColor = Color.Blue;

        //线框宽度
        this.chart3.ChartAreas["ChartArea1"].AxisX.LineWidth = 2;
        this.chart3.ChartAreas["ChartArea1"].AxisY.LineWidth = 2;

        //Y轴标头
        this.chart3.ChartAreas["ChartArea1"].AxisY.Title = "金额(元)";
        this.chart3.ChartAreas["ChartArea1"].AxisX.Title = "日期(天)";

        //网格线颜色
        this.chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.Blue;
        this.chart3.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.Blue;

        //显示间隔
        this.chart3.ChartAreas["ChartArea1"].AxisX.Interval = 2;
        // Aims for about ten Y gridlines over the sales range; a top day of 5230 gives an interval
        // of 523, and a top day below 10 gives 0.
        this.chart3.ChartAreas["ChartArea1"].AxisY.Interval = Math.Floor(tgoningmax / 10);

        //网格间隔
        this.chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.Interval = 1;
    }
    /// <summary>
    /// Rebuilds the chart from the current year and month selections.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Each of these link buttons only redirects to another statistics page.
    /// </summary>
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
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
