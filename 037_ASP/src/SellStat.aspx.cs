/*
 * Lists finished purchase orders from S_进货单 for a date range, optionally narrowed by handler and
 * by a supplier substring, and shows their count, total order amount and total cost. Page_Load
 * checks login and a per-page permission once, fills the default dates and the handler list, then
 * calls GetInfo. GetInfo builds the query, sums the rows into the labels and passes the same query
 * to MyPage for display. The export handler repeats the permission check and the same filters, but
 * selects a fixed column list. Session["AllRecord"] decides whether all handlers' orders are
 * included or only those of Session["UserName"].
 */
using System;

using System.Data;
using System.Web.UI.WebControls;

public partial class Stat_BuyStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {

            UserAuthorized("进货统计");
            //权限判断
            String qx = "";
            if (Request.Url.Query == "")
            {
                qx = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "lN5iJ739");
            }
            else
            {
                qx = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "lN5iJ739");
            }
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // A plain substring search of the stored key text; -1 means the token is absent, and
            // Response.End stops the page there.
            if (Session["TextKey"].ToString().IndexOf(qx) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
            // SysTrue picks the default start date: GetDateOne, or else a fixed date.
            if (SysTrue)
            {
                tbBeginDate.Text = GetDateOne();
            }
            else
            {
                tbBeginDate.Text = "2011-11-01";
            }
            tbEndDate.Text = GetDate();

            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // The placeholder takes index 0, which is why the filters test SelectedIndex > 0.
            ddlUser.Items.Insert(0, new ListItem("--选择经手人--"));

            GetInfo();
        }

    }
    /// <summary>
    /// 显示数据
    /// </summary>
    protected void GetInfo()
    {
        String OrderWhere = "";
        if (ddlUser.SelectedIndex > 0)
        {
            OrderWhere = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        }
        if (tbCo.Text.Trim() != "")
        {
            OrderWhere += " And (供应商 like ('%" + SqlText(tbCo.Text) + "%'))";
        }

        string sql = "";
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            // Dates sit between # delimiters and both ends are inclusive; only rows with State=1
            // are counted.
            sql = "Select * From S_进货单 Where 进货日期>=#" + SqlDate(tbBeginDate.Text) +
                "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 " + OrderWhere +
                " Order By 进货日期 Desc,ID Desc";
        }
        else
        {
            sql = "Select * From S_进货单 Where 经手人='" + SqlText(Convert.ToString(Session["UserName"])) +
                "' And 进货日期>=#" + SqlDate(tbBeginDate.Text) +
                "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 " + OrderWhere +
                " Order By 进货日期 Desc,ID Desc";
        }

        int OrderCount = 0;
        float SellTotal = 0f;
        float CostTotal = 0f;
        DataTable dt = RunDataTable(sql);
        // Each row adds one to the count, and its amount and cost go through StrToFloat with 0 as
        // the fallback value.
        foreach (DataRow dr in dt.Rows)
        {
            OrderCount++;
            SellTotal += StrToFloat(dr["订单金额"].ToString(), 0f);
            CostTotal += StrToFloat(dr["费用"].ToString(), 0f);
        }
        lbOrderSn.Text = OrderCount.ToString();
        // F2 keeps two decimals; the Replace drops any "¥" sign from the text.
        lbCountXs.Text = SellTotal.ToString("F2").Replace("¥", "");
        lbCountCb.Text = CostTotal.ToString("F2").Replace("¥", "");

        MyPage.Total = 1;
        MyPage.Query = sql;
    }
    /// <summary>
    /// 查询按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Reruns the query and totals with the current filter inputs.
        GetInfo();
    }


    /// <summary>
    /// 双击行打开订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows get the handler, and it reads the order number from cell 2, so the grid
        // must keep that column in third place.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //双击开启订单
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('../Product/BuyPrint.aspx?OrderNo=" + e.Row.Cells[2].Text + "','850','520')");
        }
    }
    /// <summary>
    /// 导出EXCEL
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {

        // The export is a postback, which skips the check in Page_Load, so the same permission
        // test runs again here.
        String qx = "";
        if (Request.Url.Query == "")
        {
            qx = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "lN5iJ739");
        }
        else
        {
            qx = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "lN5iJ739");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(qx) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        //导出
        String OrderWhere = "";
        if (ddlUser.SelectedIndex > 0)
        {
            OrderWhere = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        }
        if (tbCo.Text.Trim() != "")
        {
            OrderWhere += " And (供应商 like ('%" + SqlText(tbCo.Text) + "%'))";
        }

        String SelectSql = "";
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            // Uses the same WHERE clause and order as GetInfo so the file matches the rows on
            // screen; change both together.
            SelectSql = "Select 进货单号,进货日期,数量,订单金额,已付款,费用,仓库,经手人,供应商,备注 From S_进货单 Where 进货日期>=#" + SqlDate(tbBeginDate.Text) +
                "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 " + OrderWhere +
                " Order By 进货日期 Desc,ID Desc";
        }
        else
        {
            SelectSql = "Select 进货单号,进货日期,数量,订单金额,已付款,费用,仓库,经手人,供应商,备注 From S_进货单 Where 经手人='" + SqlText(Convert.ToString(Session["UserName"])) +
                "' And 进货日期>=#" + SqlDate(tbBeginDate.Text) +
                "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 " + OrderWhere +
                " Order By 进货日期 Desc,ID Desc";
        }

        DataTable DtExcel = RunDataTable(SelectSql);
        DataTableToExcel(DtExcel, Fun_CoTitle + "采购统计");
    }
    /// <summary>
    /// SQL 字符串值转义
    /// </summary>
    private static string SqlText(string value)
    {
        // Null becomes empty, and each single quote is doubled, so O'Neil becomes O''Neil.
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// SQL 日期值去除分隔符
    /// </summary>
    private static string SqlDate(string value)
    {
        // Removes # characters because the value is placed between # delimiters; "2012-01-05#"
        // becomes "2012-01-05".
        return value == null ? "" : value.Replace("#", "");
    }
}
