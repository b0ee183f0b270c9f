/*
 * Builds a business-analysis dashboard: it checks the login and a URL-derived authorization entry,
 * fills summary totals for sales, purchases, income, expenses and bank balance, and draws two
 * charts from SQL text run through RunDataRow and RunDataTable. Chart2 shows top-five rankings of
 * products, customers or suppliers over the range in tbBeginDate and tbEndDate, and rButtSn picks
 * quantity or amount for the first four rankings. Chart1 shows twelve monthly points for the year
 * in ddlYyyy. The handlers share state only through these controls. The date-range radio handlers
 * just rewrite the text boxes and redraw nothing, and a trend handler needs ddlYyyy to have been
 * filled by GetInfo first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.DataVisualization.Charting; 
public partial class Stat_JingYingFenXi : FunClass 
{
	/// <summary>
	/// Runs the login check on every request, but does the authorization check and first-time setup
	/// only on the initial GET, so postbacks keep the user's chosen dates, year and chart.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
	{
		ChkBraveroLogin();

        // Everything below runs once per page visit; on postbacks the control values persist and
        // only the clicked handler redraws its chart.
        if (!IsPostBack)
        {
			string context="";
			if(Request.Url.Query=="")
			{
				context=Encrypt(Request.Url.ToString().Replace("http://","").ToLower(),"KEY_HERE");
			}
			else
			{
				// The query is removed by replacing its URL-decoded text, including the leading
				// '?', so a request ending in ?x=1 yields the same context as the bare page path.
				context=Encrypt(Request.Url.ToString().Replace("http://","").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query),"").ToLower(),"KEY_HERE");
			}
			// GetTextKey is called only when the session has no entry; the check below reads
			// Session["TextKey"] directly, so it depends on that call having stored a value.
			if (Session["TextKey"] == null)
			{
				GetTextKey();
			}
			// Authorization passes when the encrypted context appears anywhere inside the session
			// text, so one session value can hold entries for many pages.
			if (Session["TextKey"].ToString().IndexOf(context) == -1)
			{
				// Writes an authorization-error message and ends the response, so no totals or
				// charts are produced for an unlisted page.
				Response.Write("授权错误，请与管理人员联系。"); Response.End();
			}
			// The text boxes must be filled before LinkButton1_Click runs, because its queries
			// read them through SqlDate.
			tbBeginDate.Text=GetDateOne();  
			tbEndDate.Text=GetDate();
            // GetInfo must come before RadioButton1_CheckedChanged: it populates ddlYyyy, whose
            // SelectedValue every monthly query and the chart title use.
            GetInfo();
            // Handlers are called directly with null arguments to draw the default charts, the
            // product sales ranking and the monthly sales trend; neither handler reads its
            // arguments.
            LinkButton1_Click(this, null);
            RadioButton1_CheckedChanged(this, null);
        }
	}

    /// <summary>
    /// Normalizes user-typed date text into a yyyy-MM-dd literal with the invariant culture, so the
    /// SQL does not depend on the server's culture. Parsing uses the current culture, so input such
    /// as 3/4 is read by its rules.
    /// </summary>
    private static string SqlDate(string text)
    {
        DateTime date;
        if (DateTime.TryParse(text, out date))
        {
            return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }
        // Unparsable or empty input yields an empty string, and the date literal placed between
        // the # delimiters is then empty.
        return "";
    }

    /// <summary>
    /// Fills the summary labels and the year list. Its totals use FunClass.GetDateOne and GetDate,
    /// not the text boxes, so they do not follow a range the user picks later.
    /// </summary>
    protected void GetInfo()
    {
        string sqlB = FunClass.GetDateOne();
        string sqlE = FunClass.GetDate();
        // One row gives sales quantity, order amount, amount received and the receivable as order
        // minus received; for example orders of 1200 and receipts of 800 show 1200.00, 800.00 and
        // 400.00. Only rows with State=1 count, and the # characters delimit date literals in this
        // SQL dialect.
        DataRow dr = RunDataRow("Select sum(数量),sum(订单金额),sum(已收款),sum(订单金额)-sum(已收款) As 应付款 From S_销售单 Where State=1 And (销售日期>=#" + sqlB + "# And 销售日期<=#" + sqlE + "#)");	
        销售数量.Text=FunClass.StrToFloat(dr[0].ToString()).ToString();
        销售金额.Text=FunClass.StrToFloat(dr[1].ToString()).ToString("F2");
        回款金额.Text=FunClass.StrToFloat(dr[2].ToString()).ToString("F2");
        应收款金额.Text=FunClass.StrToFloat(dr[3].ToString()).ToString("F2");

        // Mirrors the sales query on purchase orders: quantity, order amount, amount paid, and
        // unpaid as order minus paid.
        dr = RunDataRow("Select sum(数量),sum(订单金额),sum(已付款),sum(订单金额)-sum(已付款) As 未付款 From S_进货单 Where State=1 And (进货日期>=#" + sqlB + "# And 进货日期<=#" + sqlE + "#)");	
        采购数量.Text=FunClass.StrToFloat(dr[0].ToString()).ToString();
        采购金额.Text=FunClass.StrToFloat(dr[1].ToString()).ToString("F2");
        已付金额.Text=FunClass.StrToFloat(dr[2].ToString()).ToString("F2");
        应付款金额.Text=FunClass.StrToFloat(dr[3].ToString()).ToString("F2");

        // Income total from the cash table, excluding the internal transfer-in method so moves
        // between the company's own accounts are not counted as income.
        dr = RunDataRow("Select Sum(金额) From M_收付款 Where 类别='收入' And 收付方式<>'内部转入' And (日期>=#" + sqlB + "# And 日期<=#" + sqlE + "#)");
        本月收入金额.Text = FunClass.StrToFloat(dr[0].ToString()).ToString("F2");

        // The same for expenses, excluding internal transfers out.
        dr = RunDataRow("Select Sum(金额) From M_收付款 Where 类别='支出' And 收付方式<>'内部转出' And (日期>=#" + sqlB + "# And 日期<=#" + sqlE + "#)");
        本月支出金额.Text = FunClass.StrToFloat(dr[0].ToString()).ToString("F2");

        // The account balance sums 金额 over the whole bank table with no date filter.
        dr = RunDataRow("Select Sum(金额) From A_银行");
        当前帐户余额.Text = FunClass.StrToFloat(dr[0].ToString()).ToString("F2");

        // The list is cleared first so a repeated call does not duplicate years. It offers the
        // current year and the two before it, with values as bare year numbers, Y, Y-1 and Y-2,
        // that the trend queries splice into dates.
        ddlYyyy.Items.Clear();
        ddlYyyy.Items.Add(new ListItem(System.DateTime.Now.Year.ToString() + "年", System.DateTime.Now.Year.ToString()));
        ddlYyyy.Items.Add(new ListItem((FunClass.StrToInt(System.DateTime.Now.Year.ToString()) - 1).ToString() + "年", (System.DateTime.Now.Year - 1).ToString()));
        ddlYyyy.Items.Add(new ListItem((FunClass.StrToInt(System.DateTime.Now.Year.ToString()) - 2).ToString() + "年", (System.DateTime.Now.Year - 2).ToString()));
    }

    /// <summary>
    /// Resets the range to the values from GetDateOne and GetDate, the same defaults Page_Load
    /// uses.
    /// </summary>
    protected void RadioButton8_CheckedChanged(object sender, EventArgs e)
    {
        tbBeginDate.Text = FunClass.GetDateOne();
        tbEndDate.Text = FunClass.GetDate();
    }

    /// <summary>
    /// Sets a seven-day range starting on the Sunday on or before today. On a Wednesday, DayOfWeek
    /// is 3, so the range runs from three days back (Sunday) to Saturday.
    /// </summary>
    protected void RadioButton5_CheckedChanged(object sender, EventArgs e)
    {
        //本周
        DateTime weekNow = System.DateTime.Now.Date;
        int dayOfWeek = (int)weekNow.DayOfWeek;//得到今天是本周的第几天(周日为0)
        // Subtracting the DayOfWeek index lands on Sunday, because Sunday is 0; on a Sunday the
        // range starts today.
        DateTime monday = weekNow.AddDays(-dayOfWeek);
        DateTime sunday = monday.AddDays(6);
        tbBeginDate.Text = monday.ToString("yyyy-MM-dd");
        tbEndDate.Text = sunday.ToString("yyyy-MM-dd");
    }

    /// <summary>
    /// Sets the seven days just before the week used by RadioButton5: the Sunday seven days before
    /// that week's Sunday, through the Saturday the day before it.
    /// </summary>
    protected void RadioButton6_CheckedChanged(object sender, EventArgs e)
    {
        DateTime weekLast = DateTime.Now.Date;
        int dayOfWeek = (int)weekLast.DayOfWeek;
        DateTime monday = weekLast.AddDays(-dayOfWeek);
        // 上周
        tbBeginDate.Text = monday.AddDays(-7).ToString("yyyy-MM-dd");
        tbEndDate.Text = monday.AddDays(-1).ToString("yyyy-MM-dd"); 
    }

    /// <summary>
    /// Sets a rolling range from 30 days before today to the GetDate value.
    /// </summary>
    protected void RadioButton7_CheckedChanged(object sender, EventArgs e)
    {
        tbBeginDate.Text = DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd");
        tbEndDate.Text = FunClass.GetDate();
    }

    /// <summary>
    /// Ranks products from the sales detail rows in the chosen range and plots the top five. The
    /// same rButtSn flag picks both the ORDER BY column and the plotted value, so the bars stay
    /// consistent with the ranking.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)//商品销售前5名
    {
        Chart2.Titles[0].Text = "商品销售前5名";
        // Points are cleared first, because Chart2 is shared by all six ranking handlers and would
        // otherwise accumulate points from earlier clicks.
        Chart2.Series[0].Points.Clear();
		
        string sqlB = "";
        // Checked means rank by summed quantity; otherwise rank by summed line total 合计. Both
        // queries group by product number and name and keep State=1 rows.
        if (rButtSn.Checked)
        {
            sqlB = "SELECT Top 5 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) Group By 商品编号,商品名称 Order By Sum(数量) Desc";
        }
        else
        {
            sqlB = "SELECT Top 5 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) Group By 商品编号,商品名称 Order By Sum(合计) Desc";
        }
		
		DataTable dt=RunDataTable(sqlB); 
		foreach(DataRow dr in dt.Rows)
		{
			if (rButtSn.Checked)
            {
                // Product names pass through SubStr with 8 before becoming X labels; Y values are
                // passed as strings from the row.
                Chart2.Series[0].Points.AddXY(SubStr(dr["商品名称"].ToString(), 8), dr["合计数量"].ToString());
			}
			else
            {
                Chart2.Series[0].Points.AddXY(SubStr(dr["商品名称"].ToString(), 8), dr["合计金额"].ToString());
			}
        }
		// When the query returns no rows, a single placeholder point labelled as no data with
		// value 1 is added, so the chart still has something to draw.
		if(Chart2.Series[0].Points.Count==0)
		{
            Chart2.Series[0].Points.AddXY("暂无数据", 1);
		}
    }

    /// <summary>
    /// Same flow as LinkButton1_Click, but over purchase detail rows, ranking products bought.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)//商品采购前5名
    {
        Chart2.Titles[0].Text = "商品采购前5名";
        Chart2.Series[0].Points.Clear();

        string sqlB = "";
        if (rButtSn.Checked)
        {
            sqlB = "SELECT Top 5 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) Group By 商品编号,商品名称 Order By Sum(数量) Desc";
        }
        else
        {
            sqlB = "SELECT Top 5 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) Group By 商品编号,商品名称 Order By Sum(合计) Desc";
        }

        DataTable dt = RunDataTable(sqlB);
        foreach (DataRow dr in dt.Rows)
        {
            if (rButtSn.Checked)
            {
                Chart2.Series[0].Points.AddXY(SubStr(dr["商品名称"].ToString(),8) , dr["合计数量"].ToString());
            }
            else
            {
                Chart2.Series[0].Points.AddXY(SubStr(dr["商品名称"].ToString(),8), dr["合计金额"].ToString());
            }
        }
        if (Chart2.Series[0].Points.Count == 0)
        {
            Chart2.Series[0].Points.AddXY("暂无数据", 1);
        }
    }

    /// <summary>
    /// Ranks customers by summed sales quantity or amount in the range, grouping detail rows by the
    /// 客户 column.
    /// </summary>
    protected void LinkButton3_Click(object sender, EventArgs e)//客户销售前5名
    {
        Chart2.Titles[0].Text = "客户销售前5名";
        Chart2.Series[0].Points.Clear();

        string sqlB = "";
        if (rButtSn.Checked)
        {
            sqlB = "SELECT Top 5 客户,Sum(数量) AS 合计数量, Sum(合计) AS 合计金额  FROM S_销售单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 客户 Order By Sum(数量) Desc";
        }
        else
        {
            sqlB = "SELECT Top 5 客户,Sum(数量) AS 合计数量, Sum(合计) AS 合计金额  FROM S_销售单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 客户 Order By Sum(合计) Desc";
        }

        DataTable dt = RunDataTable(sqlB);
        foreach (DataRow dr in dt.Rows)
        {
            string kehu = SubStr(dr["客户"].ToString(), 8);
            // A customer value that comes out of SubStr empty is labelled as other customers; rows
            // without a customer are grouped together by the GROUP BY and share this label.
            if (kehu == "")
            {
                kehu = "其它客户";
            }
            if (rButtSn.Checked)
            {
                Chart2.Series[0].Points.AddXY(kehu, dr["合计数量"].ToString());
            }
            else
            {
                Chart2.Series[0].Points.AddXY(kehu, dr["合计金额"].ToString());
            }
        }
        if (Chart2.Series[0].Points.Count == 0)
        {
            Chart2.Series[0].Points.AddXY("暂无数据", 1);
        }
    }

    /// <summary>
    /// Ranks suppliers by summed purchase quantity or amount, with the same blank-name fallback as
    /// the customer ranking.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)//供应商采购前5名
    {
        Chart2.Titles[0].Text = "供应商采购前5名";
        Chart2.Series[0].Points.Clear();

        string sqlB = "";
        if (rButtSn.Checked)
        {
            sqlB = "SELECT Top 5 供应商,Sum(数量) AS 合计数量, Sum(合计) AS 合计金额 FROM S_进货单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 供应商 Order By Sum(数量) Desc";
        }
        else
        {
            sqlB = "SELECT Top 5 供应商,Sum(数量) AS 合计数量, Sum(合计) AS 合计金额 FROM S_进货单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 供应商 Order By Sum(合计) Desc";
        }

        DataTable dt = RunDataTable(sqlB);
        foreach (DataRow dr in dt.Rows)
        {
            // An empty supplier label becomes the other-suppliers text.
            string gysName = SubStr(dr["供应商"].ToString(), 8);
            if (gysName == "")
            {
                gysName = "其它供应商";
            }
            if (rButtSn.Checked)
            {
                Chart2.Series[0].Points.AddXY(gysName, dr["合计数量"].ToString());
            }
            else
            {
                Chart2.Series[0].Points.AddXY(gysName, dr["合计金额"].ToString());
            }
        }
        if (Chart2.Series[0].Points.Count == 0)
        {
            Chart2.Series[0].Points.AddXY("暂无数据", 1);
        }
    }

    /// <summary>
    /// Plots receivables per customer for the top five customers by order amount; rButtSn is not
    /// consulted here.
    /// </summary>
    protected void LinkButton5_Click(object sender, EventArgs e)//客户应收款前5名
    {
        Chart2.Titles[0].Text = "客户应收款前5名";
        Chart2.Series[0].Points.Clear();

        // Receivable is the sum of order amounts minus a correlated subquery that sums
        // sales-return cash entries matching the customer name within the same range.
        // IIf(IsNull(...)) turns a customer with no returns into 0, so the subtraction is not
        // null; for example orders of 5000 and returns of 300 give 4700. Ordering is by order
        // amount, not by the receivable.
        string sqlB = "SELECT Top 5 客户名称,(Sum(订单金额) - (Select IIf(IsNull(sum(金额)),0,sum(金额)) From M_收付款 Where 收付方式='销售退货' And 客户名称=S_销售单.客户名称 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# and 日期<=#" + SqlDate(tbEndDate.Text) + "#))) As 应收款 FROM S_销售单 Where State=1 And (销售日期>=#" + SqlDate(tbBeginDate.Text) + "# and 销售日期<=#" + SqlDate(tbEndDate.Text) + "#) GROUP BY 客户名称 Order By Sum(订单金额) Desc";
        DataTable dt = RunDataTable(sqlB);
        foreach (DataRow dr in dt.Rows)
        {
            string kehu = SubStr(dr["客户名称"].ToString(), 8);
            if (kehu == "")
            {
                kehu = "其它客户";
            }
            // Only the computed receivable column is plotted, so a customer's bar can be lower
            // than another customer's despite ranking higher.
            Chart2.Series[0].Points.AddXY(kehu, dr["应收款"].ToString());
        }
        if (Chart2.Series[0].Points.Count == 0)
        {
            Chart2.Series[0].Points.AddXY("暂无数据", 1);
        }
    }

    /// <summary>
    /// Plots payables for the top five suppliers by purchase order amount, over the chosen range.
    /// </summary>
    protected void LinkButton6_Click(object sender, EventArgs e)//供应商应付款前5名
    {
        Chart2.Titles[0].Text = "供应商应付前5名";
        Chart2.Series[0].Points.Clear();

        // 应付款 is orders minus purchase-return entries, and 未付款 subtracts purchase-payment entries
        // from that alias. Supplier matching uses the cash table's 客户名称 column. For example orders
        // of 10000, returns of 500 and payments of 6000 give 9500 and 3500.
        string sqlB = "SELECT Top 5 供应商,(Sum(订单金额) - (Select IIf(IsNull(sum(金额)),0,sum(金额)) From M_收付款 Where 收付方式='采购退货' And 客户名称=S_进货单.供应商 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# and 日期<=#" + SqlDate(tbEndDate.Text) + "#))) As 应付款, (应付款 - (Select IIf(IsNull(sum(金额)),0,sum(金额)) From M_收付款 Where 收付方式='采购付款' And 客户名称=S_进货单.供应商 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# and 日期<=#" + SqlDate(tbEndDate.Text) + "#))) As 未付款  FROM S_进货单 Where State=1 And (进货日期>=#" + SqlDate(tbBeginDate.Text) + "# and 进货日期<=#" + SqlDate(tbEndDate.Text) + "#) GROUP BY 供应商 Order By Sum(订单金额) Desc";
        DataTable dt = RunDataTable(sqlB);
        foreach (DataRow dr in dt.Rows)
        {
            string gysName = SubStr(dr["供应商"].ToString(), 8);
            if (gysName == "")
            {
                gysName = "其它供应商";
            }
            // Only 应付款 (orders minus returns) is plotted; the 未付款 column is computed but not read
            // here.
            Chart2.Series[0].Points.AddXY(gysName, dr["应付款"].ToString());
        }
        if (Chart2.Series[0].Points.Count == 0)
        {
            Chart2.Series[0].Points.AddXY("暂无数据", 1);
        }
    }

    /// <summary>
    /// Draws twelve monthly sales totals for the selected year, one query per month. Each sum is
    /// divided by 10000 and formatted with two decimals, so 123456 becomes "12.35" in units of ten
    /// thousand.
    /// </summary>
    protected void RadioButton1_CheckedChanged(object sender, EventArgs e)//月销售额趋势图
    {
        Chart1.Titles[0].Text = ddlYyyy.SelectedValue + "年月销售额趋势图";
        Chart1.Series[0].Points.Clear();

		string sqlb="";
		DataRow dr;
		// Month bounds are written as year-month-day literals from the bare year value; the end
		// days of months other than February are fixed at 30 or 31.
		sqlb="SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#"+ddlYyyy.SelectedValue+"-1-1# And 日期<=#"+ddlYyyy.SelectedValue+"-1-31#)";
		dr=RunDataRow(sqlb);
        // The object array supplies the single Y value for the point, a two-decimal string; a
        // month with no rows goes through StrToFloat on the empty text of a null sum.
        Chart1.Series[0].Points.AddXY("1月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        // February's last day comes from DateTime.DaysInMonth on the parsed year, so it is 29 in
        // leap years and 28 otherwise.
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-2-1# And 日期<=#" + ddlYyyy.SelectedValue + "-2-" + DateTime.DaysInMonth(FunClass.StrToInt(ddlYyyy.SelectedValue), 2) + "#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("2月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-3-1# And 日期<=#" + ddlYyyy.SelectedValue + "-3-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("3月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-4-1# And 日期<=#" + ddlYyyy.SelectedValue + "-4-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("4月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-5-1# And 日期<=#" + ddlYyyy.SelectedValue + "-5-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("5月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-6-1# And 日期<=#" + ddlYyyy.SelectedValue + "-6-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("6月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-7-1# And 日期<=#" + ddlYyyy.SelectedValue + "-7-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("7月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-8-1# And 日期<=#" + ddlYyyy.SelectedValue + "-8-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("8月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-9-1# And 日期<=#" + ddlYyyy.SelectedValue + "-9-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("9月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-10-1# And 日期<=#" + ddlYyyy.SelectedValue + "-10-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("10月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-11-1# And 日期<=#" + ddlYyyy.SelectedValue + "-11-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("11月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-12-1# And 日期<=#" + ddlYyyy.SelectedValue + "-12-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("12月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
    }

    /// <summary>
    /// Same twelve-month layout as the sales trend, but sums purchase detail totals.
    /// </summary>
    protected void RadioButton2_CheckedChanged(object sender, EventArgs e)//月采购额趋势图
    {
        Chart1.Titles[0].Text = ddlYyyy.SelectedValue + "年月采购额趋势图";
        Chart1.Series[0].Points.Clear();

        string sqlb = "";
        DataRow dr;
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-1-1# And 日期<=#" + ddlYyyy.SelectedValue + "-1-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("1月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        // February again uses DaysInMonth for the leap-year end day.
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-2-1# And 日期<=#" + ddlYyyy.SelectedValue + "-2-" + DateTime.DaysInMonth(FunClass.StrToInt(ddlYyyy.SelectedValue), 2) + "#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("2月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-3-1# And 日期<=#" + ddlYyyy.SelectedValue + "-3-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("3月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-4-1# And 日期<=#" + ddlYyyy.SelectedValue + "-4-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("4月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-5-1# And 日期<=#" + ddlYyyy.SelectedValue + "-5-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("5月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-6-1# And 日期<=#" + ddlYyyy.SelectedValue + "-6-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("6月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-7-1# And 日期<=#" + ddlYyyy.SelectedValue + "-7-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("7月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-8-1# And 日期<=#" + ddlYyyy.SelectedValue + "-8-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("8月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-9-1# And 日期<=#" + ddlYyyy.SelectedValue + "-9-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("9月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-10-1# And 日期<=#" + ddlYyyy.SelectedValue + "-10-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("10月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-11-1# And 日期<=#" + ddlYyyy.SelectedValue + "-11-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("11月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT Sum(合计)/10000 As 合计金额 From S_进货单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-12-1# And 日期<=#" + ddlYyyy.SelectedValue + "-12-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("12月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
    }

    /// <summary>
    /// Monthly profit is revenue minus cost, (sum of 合计 minus sum of 数量 times 成本价) / 10000. For
    /// example sales of 50000 with 100 units at a cost of 300 give (50000 - 30000) / 10000 =
    /// "2.00".
    /// </summary>
    protected void RadioButton3_CheckedChanged(object sender, EventArgs e)//月利润趋势图
    {
        Chart1.Titles[0].Text = ddlYyyy.SelectedValue + "年月利润趋势图";
        Chart1.Series[0].Points.Clear();

        string sqlb = "";
        DataRow dr;
        // Cost uses the 成本价 stored on each sales detail row, so profit reflects those rows rather
        // than the purchase tables.
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-1-1# And 日期<=#" + ddlYyyy.SelectedValue + "-1-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("1月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        // February's end day is computed for the selected year, as in the other trends.
        sqlb = "SELECT(Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-2-1# And 日期<=#" + ddlYyyy.SelectedValue + "-2-" + DateTime.DaysInMonth(FunClass.StrToInt(ddlYyyy.SelectedValue), 2) + "#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("2月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-3-1# And 日期<=#" + ddlYyyy.SelectedValue + "-3-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("3月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-4-1# And 日期<=#" + ddlYyyy.SelectedValue + "-4-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("4月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-5-1# And 日期<=#" + ddlYyyy.SelectedValue + "-5-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("5月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-6-1# And 日期<=#" + ddlYyyy.SelectedValue + "-6-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("6月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-7-1# And 日期<=#" + ddlYyyy.SelectedValue + "-7-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("7月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-8-1# And 日期<=#" + ddlYyyy.SelectedValue + "-8-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("8月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-9-1# And 日期<=#" + ddlYyyy.SelectedValue + "-9-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("9月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-10-1# And 日期<=#" + ddlYyyy.SelectedValue + "-10-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("10月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-11-1# And 日期<=#" + ddlYyyy.SelectedValue + "-11-30#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("11月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
        sqlb = "SELECT (Sum(合计)-Sum(数量*成本价))/10000 As 合计金额 From S_销售单_明细 Where State=1 And (日期>=#" + ddlYyyy.SelectedValue + "-12-1# And 日期<=#" + ddlYyyy.SelectedValue + "-12-31#)";
        dr = RunDataRow(sqlb);
        Chart1.Series[0].Points.AddXY("12月", new object[] { FunClass.StrToFloat(dr[0].ToString()).ToString("f2") });
    }
}
