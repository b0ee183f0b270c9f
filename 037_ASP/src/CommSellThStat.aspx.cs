/*
 * Builds a per-product sales and returns report for a date range and optional customer and
 * warehouse filters, then shows it in a grid or sends it to Excel. The report is rebuilt from
 * scratch on each load, query, filter change and sort. It runs one grouped sales query, then one
 * returns query for each product row. Sort column and direction live in ViewState between
 * postbacks, and GetInfo reads them, so Page_Load must seed them before the first GetInfo call.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Text;

public partial class Stat_CommSellThStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login and permission checks run on every request, postbacks included, before any
        // data is built.
        ChkBraveroLogin();
        UserAuthorized("销售退货统计");
        if (!IsPostBack)
        {
            // Seeds the sort state that GetInfo and GvData_Sorting both read. Without it, the
            // first ViewState["SortOrder"].ToString() would throw.
            this.ViewState["SortOrder"] = "退货总数";
            this.ViewState["OrderDire"] = " DESC";
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            // Fills the warehouse list. Index 0 is treated everywhere below as "no warehouse
            // filter".
            GetUserCK(ddlCk, 1);
            GetInfo();
        }
    }
    //SQL文本转义
    private static string SqlStr(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    //SQL日期转义
    private static string SqlDate(object value)
    {
        return value == null ? "" : value.ToString().Replace("#", "");
    }
    //获取查询结果
    protected void GetInfo()
    {
        // Numeric columns are Single so the DataView sort compares numbers, not text.
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("商品编号", typeof(System.String)));
        dt.Columns.Add(new DataColumn("商品名称", typeof(System.String)));
        dt.Columns.Add(new DataColumn("规格", typeof(System.String)));
        dt.Columns.Add(new DataColumn("单位", typeof(System.String)));
        dt.Columns.Add(new DataColumn("销售总数", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("退货总数", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("净销售", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("净销售总额", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("销售总额", typeof(System.Single)));
        string wStr = "";

        // The customer filter is a substring match, so an input of "Li" matches every customer
        // name containing Li.
        if (tbCo.Text.Trim() != "")
        {
            wStr += " And (客户 like ('%" + SqlStr(tbCo.Text) + "%'))";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            wStr += " And 仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
        }

        // Sales lines count only with State=1 and 换货=False. Grouping gives one row per product
        // code, name, spec and unit.
        string firstSql = "SELECT 商品编号,商品名称,规格,单位,Sum(数量) As 销售总数,Sum(合计) As 销售总额 From S_销售单_明细 Where State=1 And 换货=False And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + wStr + " Group By 商品编号,商品名称,规格,单位";
        DataTable firstTable = RunDataTable(firstSql);
        foreach (DataRow r in firstTable.Rows)
        {
            DataRow r1 = dt.NewRow();
            r1["商品编号"] = r["商品编号"];
            r1["商品名称"] = r["商品名称"];
            r1["规格"] = r["规格"];
            r1["单位"] = r["单位"];
            r1["销售总数"] = r["销售总数"];
            r1["销售总额"] = r["销售总额"]; 

            // wStr is overwritten here rather than appended to, so each product's returns query
            // carries only its own filters. The filters use the return-table columns 客户名称 and 仓库
            // instead of the sales columns.
            wStr = " And S_销售退货_明细.商品编号='" + SqlStr(r["商品编号"]) + "'";
            if (tbCo.Text.Trim() != "")
            {
                wStr += " And (S_销售退货.客户名称 like ('%" + SqlStr(tbCo.Text) + "%'))";
            }
            if (ddlCk.SelectedIndex > 0)
            {
                wStr += " And S_销售退货.仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
            }
            // Issues one query per product. IIf turns a null count into 0 when the product has no
            // returns in range, while the amount sum is left as-is.
            string secondSql = "SELECT IIf(IsNull(Sum(S_销售退货_明细.数量)),0,Sum(S_销售退货_明细.数量)) As 退货总数, Sum(S_销售退货_明细.合计) As 退货总额 From S_销售退货_明细,S_销售退货 Where S_销售退货.订单号=S_销售退货_明细.订单号 And S_销售退货.State=1 And (S_销售退货.日期>=#" + SqlDate(tbBeginDate.Text) + "# And S_销售退货.日期<=#" + SqlDate(tbEndDate.Text) + "#) " + wStr;
            DataRow thR = RunDataRow(secondSql);
            r1["退货总数"] = FunClass.StrToFloat(thR["退货总数"].ToString(), 0);
            // The net quantity is sold minus returned. For example, 10 sold and 3 returned gives
            // 7.
            r1["净销售"] = FunClass.StrToFloat(r["销售总数"].ToString(), 0) - FunClass.StrToFloat(thR["退货总数"].ToString(), 0);
            // The net amount subtracts the returned total from the sales total. For example, 500
            // sold and 150 returned gives 350.
            r1["净销售总额"] = FunClass.StrToFloat(r["销售总额"].ToString(), 0) - FunClass.StrToFloat(thR["退货总额"].ToString(), 0);
            dt.Rows.Add(r1);
        }


        DataView myDV = dt.DefaultView;
        // Combines the stored column and direction, for example "退货总数 DESC".
        myDV.Sort = this.ViewState["SortOrder"].ToString() + this.ViewState["OrderDire"].ToString();
        // Both dt and the grid source are sorted copies. The totals below walk dt, so they cover
        // exactly the rows shown.
        dt = myDV.ToTable();
        GvData.DataSource = myDV.ToTable();
        GvData.DataBind();
        float SumCount = 0;
        float SumMoney = 0;
        float LastSumMoney = 0;
        foreach (DataRow r in dt.Rows)
        {
            SumCount += FunClass.StrToFloat(r["销售总数"].ToString(), 0);
            // Despite its name, SumMoney sums returned quantities, not money.
            SumMoney += FunClass.StrToFloat(r["退货总数"].ToString(), 0);
            LastSumMoney += FunClass.StrToFloat(r["净销售总额"].ToString(), 0);
        }
        lbCount.Text = SumCount.ToString();
        lbMoney.Text = SumMoney.ToString();
        // The net count is total sold minus total returned. For example, 120 − 15 gives 105.
        lbSum.Text = (SumCount - SumMoney).ToString();
        // Only the money total is formatted to two decimals.
        lbSumMoney.Text = LastSumMoney.ToString("F2");
    }
    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Limits the range to 31 days, probably because of the per-product queries. DateTime.Parse
        // throws on text that is not a date.
        if (DateTime.Parse(tbEndDate.Text).Subtract(DateTime.Parse(tbBeginDate.Text)).Days > 31)
        {
            MsgBox("查询区间不能超过一个月");
            return;
        }
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    //分公司查询
    protected void ddlFgs_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the warehouse choice in Session, or clears it for index 0, then rebuilds.
        if (ddlCk.SelectedIndex == 0)
        {
            Session["分公司"] = null;
        }
        else
        {
            Session["分公司"] = ddlCk.SelectedValue;
        }
        GetInfo();
    }
    //排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExp = e.SortExpression;
        // Clicking the current sort column flips its direction. Clicking a new column keeps the
        // previous direction.
        if (this.ViewState["SortOrder"].ToString() == sortExp)
        {
            if (this.ViewState["OrderDire"].ToString() == " DESC")
            {
                this.ViewState["OrderDire"] = " ASC";
            }
            else
            {
                this.ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
            this.ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();   
    }
    //导出到EXcel按钮
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Applies the same 31-day limit as the query button, then repeats GetInfo's build without
        // sorting or totals.
        DateTime endTime = DateTime.Parse(tbEndDate.Text);
        TimeSpan sTime = endTime.Subtract(DateTime.Parse(tbBeginDate.Text));
        if (sTime.Days > 31)
        {
            MsgBox("查询区间不能超过一个月");
            return;
        }
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("商品编号", typeof(System.String)));
        dt.Columns.Add(new DataColumn("商品名称", typeof(System.String)));
        dt.Columns.Add(new DataColumn("规格", typeof(System.String)));
        dt.Columns.Add(new DataColumn("单位", typeof(System.String)));
        dt.Columns.Add(new DataColumn("销售总数", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("退货总数", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("净销售", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("净销售总额", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("销售总额", typeof(System.Single)));
        string wStr = "";

        if (tbCo.Text.Trim() != "")
        {
            wStr += " And (客户 like ('%" + SqlStr(tbCo.Text) + "%'))";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            wStr += " And 仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
        }
        string cmdstr = "SELECT 商品编号,商品名称,规格,单位,Sum(数量) As 销售总数,Sum(合计) As 销售总额 From S_销售单_明细 Where State=1 And 换货=False And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + wStr + " Group By 商品编号,商品名称,规格,单位";
        DataTable t1 = RunDataTable(cmdstr);
        foreach (DataRow r in t1.Rows)
        {
            DataRow r1 = dt.NewRow();
            r1["商品编号"] = r["商品编号"];
            r1["商品名称"] = r["商品名称"];
            r1["规格"] = r["规格"];
            r1["单位"] = r["单位"];
            r1["销售总数"] = r["销售总数"];
            r1["销售总额"] = r["销售总额"];
            

            wStr = " And S_销售退货_明细.商品编号='" + SqlStr(r["商品编号"]) + "'";
            if (tbCo.Text.Trim() != "")
            {
                wStr += " And (S_销售退货.客户名称 like ('%" + SqlStr(tbCo.Text) + "%'))";
            }
            if (ddlCk.SelectedIndex > 0)
            {
                wStr += " And S_销售退货.仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
            }
            cmdstr = "SELECT IIf(IsNull(Sum(S_销售退货_明细.数量)),0,Sum(S_销售退货_明细.数量)) As 退货总数, Sum(S_销售退货_明细.合计) As 退货总额 From S_销售退货_明细,S_销售退货 Where S_销售退货.订单号=S_销售退货_明细.订单号 And S_销售退货.State=1 And (S_销售退货.日期>=#" + SqlDate(tbBeginDate.Text) + "# And S_销售退货.日期<=#" + SqlDate(tbEndDate.Text) + "#) " + wStr;
            DataRow thR = RunDataRow(cmdstr);
            r1["退货总数"] = FunClass.StrToFloat(thR["退货总数"].ToString(), 0);
            r1["净销售"] = FunClass.StrToFloat(r["销售总数"].ToString(), 0) - FunClass.StrToFloat(thR["退货总数"].ToString(), 0);
            r1["净销售总额"] = FunClass.StrToFloat(r["销售总额"].ToString(), 0) - FunClass.StrToFloat(thR["退货总额"].ToString(), 0);
            dt.Rows.Add(r1);
        }
        // The file name is the two date strings joined by 至.
        DataTableToExcel(dt, tbBeginDate.Text + "至" + tbEndDate.Text + "销售统计");
    }


    //DataTable转成Excel
    private void toExecl(GridView gv)
    {
        StringWriter sw = new StringWriter();
        HtmlTextWriter tw = new HtmlTextWriter(sw);
        string dateStr = HttpUtility.UrlEncode("员工销售统计", System.Text.Encoding.UTF8) + ".xls";
        this.Context.Response.Charset = "gb2312";
        this.Context.Response.ContentType = "application/x-excel";
        this.Context.Response.AddHeader("content-disposition", "attachment;filename=" + dateStr);
        gv.RenderControl(tw);
        this.Context.Response.Write(sw.ToString());
        this.Context.Response.End();
    }

    /// <summary>
    /// Left empty so RenderControl can render the grid outside a server form without ASP.NET
    /// raising an error.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
}
