/*
 * Builds a column chart of daily income and spending for a chosen year and month. Page_Load checks
 * login and the permission first, and only on the first request fills the year and month pickers
 * before calling GetInfo. LinkButton2 calls GetInfo again with whatever year and month are then
 * selected. GetInfo runs two summing queries for every day of the month, keeps each day's totals
 * in two in-memory ListBoxes, and feeds them to chart3 as two column series. The remaining buttons
 * only redirect to other analysis pages.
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

public partial class Money_ChartFenXiRi : FunClass
{
    /// <summary>
    /// The login and permission checks run on every request, including postbacks, before any
    /// first-load setup.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("财务分析");
        if (!IsPostBack)
        {
            // Clearing first drops any items declared in the markup, so the list holds the current
            // year first and then the four years before it, each shown with 年 and valued as the
            // bare year number.
            ddlYear.Items.Clear();
            ddlYear.Items.Add(new ListItem(DateTime.Now.Year.ToString() + "年", DateTime.Now.Year.ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString())-1).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString())-1).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString())-2).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString())-2).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString())-3).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString())-3).ToString()));
            ddlYear.Items.Add(new ListItem((StrToInt(DateTime.Now.Year.ToString())-4).ToString() + "年", (StrToInt(DateTime.Now.Year.ToString())-4).ToString()));
            // The month value is unpadded, such as "3" and not "03", so it matches ddlMonth only
            // if the month items use unpadded values.
            ddlMonth.SelectedValue = DateTime.Now.Month.ToString();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        // These ListBoxes are never added to the page; they only carry pairs of day label and
        // total, as text, from the query loop to the series loops.
        ListBox lbx = new ListBox();
        ListBox lbx1 = new ListBox();
        // DaysInMonth accounts for leap years, so February of a leap year gives 29 loop passes.
        int days = DateTime.DaysInMonth(StrToInt(ddlYear.SelectedValue), StrToInt(ddlMonth.SelectedValue));
        DataRow dr = null;
        float maxValue=0;
        for (int i = 1; i < days + 1; i++)
        {
            // The date is built without padding, such as year-3-7, and is placed between #
            // delimiters as a Jet/Access date literal; both bounds use the same day.
            string day = ddlYear.SelectedValue + "-" + ddlMonth.SelectedValue + "-" + i.ToString();
            // IIf(IsNull(...)) turns a day with no matching rows into 0 instead of null, and the
            // query leaves out internal transfers in.
            dr = RunDataRow("Select IIf(IsNull(sum(金额)),0,sum(金额)) From M_收付款 Where 类别='收入' And 收付方式<>'内部转入' And 日期>=#" + day + "# And 日期<=#" + day + "#");
            lbx.Items.Add(new ListItem(i.ToString() + "号", dr[0].ToString()));
            // The text total is what the chart plots; this float is used only to track the largest
            // daily value.
            float sValue = StrToFloat(dr[0].ToString(), 0);
            // Spending is summed the same way, leaving out internal transfers out.
            dr = RunDataRow("Select IIf(IsNull(sum(金额)),0,sum(金额)) From M_收付款 Where 类别='支出' And 收付方式<>'内部转出' And 日期>=#" + day + "# And 日期<=#" + day + "#");
            lbx1.Items.Add(new ListItem(i.ToString() + "号", dr[0].ToString()));
            float zValue = StrToFloat(dr[0].ToString(), 0);
            // Both income and spending values feed maxValue.
            if (sValue > maxValue) maxValue = sValue;
            if (zValue > maxValue) maxValue = zValue;
        }
        //*******************      收/支示意图      ***************
        chart3.Width = 1500;
        chart3.Height = 400;
        chart3.BackColor = Color.White;
        Title tTitle = new Title(ddlYear.SelectedValue + "年" + ddlMonth.SelectedValue + "月份日收/支分析图表     单位(元)              　", Docking.Top, new System.Drawing.Font("宋体", 14, FontStyle.Bold), Color.FromArgb(26, 59, 105));
        chart3.Titles.Add(tTitle);

        // The series name is the text shown in the legend.
        Series thisSerie = new Series("收入");
        thisSerie.ChartType = SeriesChartType.Column; ;
        thisSerie.Color = Color.Green;
        thisSerie.BorderWidth = 2;
        thisSerie.ShadowOffset = 1;
        thisSerie.IsVisibleInLegend = true;
        thisSerie.IsValueShownAsLabel = true;
        thisSerie.MarkerStyle = MarkerStyle.Circle;
        thisSerie.MarkerSize = 6;
        for (int i = 0; i < lbx.Items.Count; i++)
        {
            // The X value is the day label text, so the X axis lists days in loop order as
            // categories.
            thisSerie.Points.AddXY(lbx.Items[i].Text, lbx.Items[i].Value);
        }
        chart3.Series.Add(thisSerie);
        // A new Series object is needed here because the income series has already been added to
        // chart3.
        thisSerie = new Series("支出");
        thisSerie.ChartType = SeriesChartType.Column; ;
        thisSerie.Color = Color.Red;
        thisSerie.BorderWidth = 2;
        thisSerie.ShadowOffset = 1;
        thisSerie.IsVisibleInLegend = true;
        thisSerie.IsValueShownAsLabel = true;
        thisSerie.MarkerStyle = MarkerStyle.Circle;
        thisSerie.MarkerSize = 6;
        for (int i = 0; i < lbx1.Items.Count; i++)
        {
            thisSerie.Points.AddXY(lbx1.Items[i].Text, lbx1.Items[i].Value);
        }
        chart3.Series.Add(thisSerie);

        // Turning off the X margin removes the empty padding before the first day and after the
        // last.
        chart3.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;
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
        // An interval of 1 shows a label for every day, for example 31 labels for a 31-day month.
        chart3.ChartAreas["ChartArea1"].AxisX.Interval = 1;
        // The Y step is a fifth of the largest daily income or spending. For example, a maximum of 1234.5
        // gives an interval of 246.
        chart3.ChartAreas["ChartArea1"].AxisY.Interval = Math.Floor(maxValue/5);
        // A major grid line on every day lines the grid up with the day labels.
        chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.Interval = 1;

    }
    /// <summary>
    /// Redraws the chart for the year and month currently selected.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Each of the navigation buttons below redirects to another analysis page.
    /// </summary>
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartZctj.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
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
