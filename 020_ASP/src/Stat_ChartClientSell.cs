/*
 * Draws one customer's monthly sales totals, in thousands, for a year picked from the last three.
 * On the first request the page fills the year list. On a postback it leaves the list alone, so
 * the selected year survives until the click handler reads it. The click handler checks the
 * customer text, sets the chart title and clears the series. It then runs twelve aggregate
 * queries, one per calendar month, and adds each result as a chart point in month order.
 */
#pragma warning disable 1591

/// <summary>
/// Implementing IRequiresSessionState gives the page read/write access to session state during each
/// request.
/// </summary>
public class Stat_ChartClientSell : global::FunClass, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Item values are bare year numbers such as "2024". The click handler reads them both as text
    /// for the SQL date literals and as an integer for the leap-year test.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList ddlYyyy;
    
    /// <summary>
    /// Free text naming the customer. It is matched exactly against the 客户 column and also shown in
    /// the chart title.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox tbCo;
    
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    
    protected System.Web.UI.DataVisualization.Charting.Chart Chart1;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Typed views of the current context's profile and application object. They are only casts of
    /// Context members and are not used by the shown handlers.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        // Both checks run on every request, postbacks included, before any list is filled or query
        // is run.
        this.ChkBraveroLogin();
        this.UserAuthorized("经营分析");
        // The year list is built only on the first request. Rebuilding it on a postback would
        // reset the selection before LinkButton2_Click reads SelectedValue.
        if ((base.IsPostBack == false)) {
            this.GetInfo();
        }
    }
    
    protected void GetInfo() {
        // Clearing first keeps repeated calls from adding duplicate years.
        this.ddlYyyy.Items.Clear();
        // Each item shows the year with the 年 suffix but carries the bare number as its value. For
        // example, in 2024 the list holds 2024, 2023 and 2022, newest first.
        this.ddlYyyy.Items.Add(new System.Web.UI.WebControls.ListItem((System.DateTime.Now.Year.ToString() + "年"), System.DateTime.Now.Year.ToString()));
        this.ddlYyyy.Items.Add(new System.Web.UI.WebControls.ListItem((FunClass.StrToInt(System.DateTime.Now.Year.ToString()) - 1).ToString()+"年", (FunClass.StrToInt(System.DateTime.Now.Year.ToString()) - 1).ToString()));
        this.ddlYyyy.Items.Add(new System.Web.UI.WebControls.ListItem((FunClass.StrToInt(System.DateTime.Now.Year.ToString()) - 2).ToString()+"年", (FunClass.StrToInt(System.DateTime.Now.Year.ToString()) - 2).ToString()));
    }
    
    protected void LinkButton2_Click(object sender, System.EventArgs e) {
        // An empty customer box stops the handler before the chart is touched, so the previous
        // chart stays as it was.
        if ((this.tbCo.Text == "")) {
            this.MsgBox("未选择查询商品！");
            return;
        }
        this.Chart1.Titles[0].Text = ((this.tbCo.Text + " - ") 
                    + (this.ddlYyyy.SelectedValue + "年月销售走势图 (单位/千元)"));
        // Without this clear, each click would append another twelve points to those already
        // drawn.
        this.Chart1.Series[0].Points.Clear();
        string strsql;
        System.Data.DataRow dr;
        // Doubling single quotes keeps a name like O'Brien (becoming O''Brien) inside the quoted
        // literal built below.
        string co = this.tbCo.Text.Replace("'", "''");
        // This integer is used only for the February leap-year choice. The queries themselves
        // splice in the SelectedValue string.
        int yyyy = FunClass.StrToInt(this.ddlYyyy.SelectedValue);
        // Each query sums 合计 over rows with State=1 for this customer between two #-delimited
        // dates, both ends inclusive, and divides by 1000. For 2023 the January range is
        // #2023-1-1# to #2023-1-31#.
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-1-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-1-31#)"))))));
        // Only the first column of the returned row is read, which holds the single aggregate.
        dr = this.RunDataRow(strsql);
        // The value is formatted with "f2", so 1234.5 becomes "1234.50", and is placed under the
        // label 1月.
        this.Chart1.Series[0].Points.AddXY("1月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        // February's end date follows the Gregorian rule: 2024 ends on the 29th, 1900 on the 28th
        // (divisible by 100 but not 400), and 2000 on the 29th.
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-2-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + ((yyyy % 4 == 0 && (yyyy % 100 != 0 || yyyy % 400 == 0)) ? "-2-29#)" : "-2-28#)")))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("2月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-3-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-3-31#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("3月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        // April, June, September and November end on the 30th. The other months from here on end
        // on the 31st.
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-4-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-4-30#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("4月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-5-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-5-31#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("5月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-6-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-6-30#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("6月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-7-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-7-31#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("7月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-8-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-8-31#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("8月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-9-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-9-30#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("9月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-10-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-10-31#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("10月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-11-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-11-30#)"))))));
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("11月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
        strsql = ("SELECT Sum(合计)/1000 As 合计金额 From S_销售单_明细 Where State=1 And 客户=\'" 
                    + (co 
                    + ("\' And (日期>=#" 
                    + (this.ddlYyyy.SelectedValue 
                    + ("-12-1# And 日期<=#" 
                    + (this.ddlYyyy.SelectedValue + "-12-31#)"))))));
        // December is the last query, and points are appended in month order, so the x axis reads
        // 1月 through 12月.
        dr = this.RunDataRow(strsql);
        this.Chart1.Series[0].Points.AddXY("12月", new object[] {
                    FunClass.StrToFloat(dr[0].ToString(), 0).ToString("f2")});
    }
    
    public Stat_ChartClientSell() {
    }
}
