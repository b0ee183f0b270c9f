/*
 * Draws a yearly chart of monthly income and spending for the year picked in ddlYear. On first
 * load the year list is filled and GetInfo runs. GetInfo runs two sum queries per month, keeps the
 * results as text/value pairs in two in-memory lists, and tracks the largest value. It then turns
 * both lists into column series and styles the chart area, deriving the Y interval from that
 * maximum. LinkButton2 redraws the chart for the chosen year; the other buttons go to sibling
 * pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.DataVisualization.Charting;


public class Money_ChartFenXiYue : FunClass
{
    protected LinkButton LinkButton12;
    protected LinkButton LinkButton11;
    protected LinkButton LinkButton13;
    protected LinkButton LinkButton14;
    protected DropDownList ddlYear;
    protected LinkButton LinkButton2;
    protected Chart chart3;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks run on every request, postbacks included, before any data is read.
        ChkBraveroLogin();                          //检查是否合法登录
        UserAuthorized("财务分析");             //检查是否有操作权限
        if (!IsPostBack)
        {
            // For a current year N the values are N, N-1 … N-4; the first item is selected by
            // default, so the first chart shows the current year.
            ddlYear.Items.Clear();
            ddlYear.Items.Add(new System.Web.UI.WebControls.ListItem(DateTime.Now.Year.ToString() + "年", DateTime.Now.Year.ToString()));
            ddlYear.Items.Add(new System.Web.UI.WebControls.ListItem((FunClass.StrToInt(DateTime.Now.Year.ToString()) - 1).ToString() + "年", (FunClass.StrToInt(DateTime.Now.Year.ToString()) - 1).ToString()));
            ddlYear.Items.Add(new System.Web.UI.WebControls.ListItem((FunClass.StrToInt(DateTime.Now.Year.ToString()) - 2).ToString() + "年", (FunClass.StrToInt(DateTime.Now.Year.ToString()) - 2).ToString()));
            ddlYear.Items.Add(new System.Web.UI.WebControls.ListItem((FunClass.StrToInt(DateTime.Now.Year.ToString()) - 3).ToString() + "年", (FunClass.StrToInt(DateTime.Now.Year.ToString()) - 3).ToString()));
            ddlYear.Items.Add(new System.Web.UI.WebControls.ListItem((FunClass.StrToInt(DateTime.Now.Year.ToString()) - 4).ToString() + "年", (FunClass.StrToInt(DateTime.Now.Year.ToString()) - 4).ToString()));
            // Only the first load draws here; after that the chart is redrawn through
            // LinkButton2_Click.
            GetInfo();
        }
    }
    /// <summary>
    /// Runs 24 queries, one income sum and one spending sum for each month, then builds the chart
    /// from them.
    /// </summary>
    protected void GetInfo()
    {
        // These lists are never added to the page; each item holds a month label as Text and an
        // amount string as Value.
        DropDownList dll = new DropDownList();
        DropDownList dlc = new DropDownList();
        System.Data.DataRow dr = null;
        float maxAmount = 0;
        float sumAmount = 0;
        for (int i = 1; i <= 12; i++)
        {
            // For month i, d is its first day; adding a month and stepping back one day gives its
            // last day, so February in a leap year spans the 1st to the 29th.
            DateTime d = new DateTime(FunClass.StrToInt(ddlYear.SelectedValue), i, 1);
            DateTime firstDayOfLastMonth = d.AddMonths(1);
            DateTime lastDayOfLastMonth = firstDayOfLastMonth.AddDays(-1);
            // ToShortDateString follows the server culture, and these strings are placed between #
            // delimiters in the query.
            string d1 = d.ToShortDateString();
            string d2 = lastDayOfLastMonth.ToShortDateString();
            // IIf(IsNull(...),0,...) turns a month with no rows into 0, and dividing by 1000
            // expresses the sum in thousands; rows with 收付方式 '内部转入' are excluded.
            dr = RunDataRow("Select IIf(IsNull(sum(金额)),0,sum(金额)) / 1000 From M_收付款 Where 类别='收入' And 收付方式<>'内部转入' And 日期>=#" + d1 + "# And 日期<=#" + d2 + "#");
            // F2 fixes two decimals, so a sum of 12500 becomes 12.5 and is stored as "12.50".
            dll.Items.Add(new ListItem(i.ToString() + "月", FunClass.StrToFloat(dr[0].ToString(), 0).ToString("F2")));
            // The income value is kept here because dr is replaced by the spending query on the
            // next line.
            sumAmount = FunClass.StrToFloat(dr[0].ToString(), 0);
            dr = RunDataRow("Select IIf(IsNull(sum(金额)),0,sum(金额)) / 1000 From M_收付款 Where 类别='支出' And 收付方式<>'内部转出' And 日期>=#" + d1 + "# And 日期<=#" + d2 + "#");
            dlc.Items.Add(new ListItem(i.ToString() + "月", FunClass.StrToFloat(dr[0].ToString(), 0).ToString("F2")));
            // Highest monthly income or spending, in thousands, used to space the Y axis.
            if (sumAmount > maxAmount) { maxAmount = sumAmount; }//取出统计图表年度最大值
            // After all twelve months maxAmount is the largest of the 24 values, or 0 if none is
            // positive.
            if (FunClass.StrToFloat(dr[0].ToString(), 0) > maxAmount) { maxAmount = FunClass.StrToFloat(dr[0].ToString(), 0); }
        }

        chart3.Width = 1000;
        chart3.Height = 400;
        chart3.BackColor = System.Drawing.Color.White;
        //标题
        Title title = new Title(ddlYear.SelectedValue + "年度每月收/支分析图表     单位(千元)              \u3000",
                                Docking.Top,
                                new System.Drawing.Font("宋体", 14, System.Drawing.FontStyle.Bold),
                                System.Drawing.Color.FromArgb(26, 59, 105));
        chart3.Titles.Add(title);

        System.Web.UI.DataVisualization.Charting.Series Series1 = new System.Web.UI.DataVisualization.Charting.Series("月收入");
        Series1.ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
        Series1.Color = System.Drawing.Color.Green;
        Series1.BorderWidth = 2;
        Series1.ShadowOffset = 1;
        Series1.IsVisibleInLegend = true;
        Series1.IsValueShownAsLabel = true;
        Series1.MarkerStyle = System.Web.UI.DataVisualization.Charting.MarkerStyle.Circle;
        Series1.MarkerSize = 6;
        for (int i = 0; i < dll.Items.Count; i++)
        {
            // Points are added in month order 1 to 12, with the month label as the X value.
            Series1.Points.AddXY(dll.Items[i].Text, dll.Items[i].Value);
        }
        chart3.Series.Add(Series1);

        System.Web.UI.DataVisualization.Charting.Series Series2 = new System.Web.UI.DataVisualization.Charting.Series("月支出");
        Series2.ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
        Series2.Color = System.Drawing.Color.Red;
        Series2.BorderWidth = 2;
        Series2.ShadowOffset = 1;
        Series2.IsVisibleInLegend = true;
        Series2.IsValueShownAsLabel = true;
        Series2.MarkerStyle = System.Web.UI.DataVisualization.Charting.MarkerStyle.Circle;
        Series2.MarkerSize = 6;
        for (int i = 0; i < dlc.Items.Count; i++)
        {
            Series2.Points.AddXY(dlc.Items[i].Text, dlc.Items[i].Value);
        }
        // Spending is added second, so it appears after income in the legend and beside it in each
        // month.
        chart3.Series.Add(Series2);


        //去掉X轴的边距显示。缺省X的Series会居中显示
        this.chart3.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;
        this.chart3.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
        this.chart3.ChartAreas["ChartArea1"].ShadowColor = System.Drawing.Color.Transparent;
        this.chart3.ChartAreas["ChartArea1"].BackColor = System.Drawing.Color.Azure;
        this.chart3.ChartAreas["ChartArea1"].BackGradientStyle = GradientStyle.TopBottom;
        this.chart3.ChartAreas["ChartArea1"].BackSecondaryColor = System.Drawing.Color.White;
        this.chart3.ChartAreas["ChartArea1"].AxisX.LineColor = System.Drawing.Color.Blue;   //X轴颜色
        this.chart3.ChartAreas["ChartArea1"].AxisY.LineColor = System.Drawing.Color.Blue;     //Y轴颜色
        this.chart3.ChartAreas["ChartArea1"].AxisX.LineWidth = 2;                            //X轴线宽度
        this.chart3.ChartAreas["ChartArea1"].AxisY.LineWidth = 2;                               //Y轴线宽度
        this.chart3.ChartAreas["ChartArea1"].AxisY.Title = "金额(元)";                       //Y轴文字
        this.chart3.ChartAreas["ChartArea1"].AxisX.Title = "日期(月)";
        this.chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = System.Drawing.Color.Blue;
        this.chart3.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = System.Drawing.Color.Blue;
        this.chart3.ChartAreas["ChartArea1"].AxisX.Interval = 1;                            //X轴间隔
        // Dividing by 5 gives about five gridlines; for a maximum of 47.3 the interval is 9, and
        // any maximum below 5 gives 0.
        this.chart3.ChartAreas["ChartArea1"].AxisY.Interval = Math.Floor(maxAmount / 5);    //Y轴间隔
        this.chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.Interval = 1;                  //X间隔线
    }
    /// <summary>
    /// Redraws the chart for whichever year is selected in ddlYear.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartZctj.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        // Redirecting to this same page is a fresh GET, so the year list is rebuilt and the
        // current year is shown again.
        Response.Redirect("ChartFenXiYue.aspx");
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartFenXiRi.aspx");
    }
    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        Response.Redirect("FenXiBank.aspx");
    }
}
