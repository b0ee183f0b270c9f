/*
 * Shows a per-client, per-salesperson sales statistics page: the user filters by group,
 * salesperson, brand, date range and client name, and gets a paged grid, summary totals and an
 * Excel export. GetSqlWhere turns the filter controls into one SQL condition fragment. That
 * fragment is appended to the grid query, the row-count query, the totals query and the export
 * query, so all four always cover the same records. Page_Load fills the dropdowns and the default
 * current-month range, then ExportData runs once. Later, the pager's FillData and the query button
 * recompute the totals, the page count and the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Stat_ClientSellStat : System.Web.UI.Page
{
    /// <summary>
    /// One instance per request; it configures GvData on first load and decides whether the export
    /// may proceed.
    /// </summary>
    DepartmentPower DPower = new DepartmentPower();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without the login session value, the top frame is sent to the exit page and the rest of
        // the request is cut off.
        if (Session["UserID2"] == null)
        {
            Response.Write("<Script language=JavaScript>window.open('../Exit.aspx','_top');</Script>");
            Response.End();
        }
        if (!IsPostBack)
        {
            // Each dropdown gets a placeholder row with value "0" at index 0, and GetSqlWhere
            // reads "0" as "no filter on this field".
            DataTable DtGroup = DBHelp.GetSqlDataTable("select GP_Name,GP_ID from [UserGroup] where GP_ID in (select GP_ID from UserInfo where US_DepartmentID=3) and US_Contract='技术部'");
            DataRow NewRow = DtGroup.NewRow();
            NewRow[0] = "--所有业务小组--";
            NewRow[1] = "0";
            DtGroup.Rows.InsertAt(NewRow, 0);
            ddlGroup.DataValueField = "GP_ID";
            ddlGroup.DataTextField = "GP_Name";
            ddlGroup.DataSource = DtGroup;
            ddlGroup.DataBind();

            String SqlString;
            SqlString = "select US_Contract,US_ID from [UserInfo] where US_DepartmentID=3";
            // Only the user whose session ID is "1" sees every department-3 salesperson; anyone
            // else gets a list holding just the placeholder and themselves.
            if (Session["US_ID"].ToString() != "1")
            {
                SqlString += " and US_ID=" + Session["US_ID"].ToString() + "";
            }
            DataTable Dt = Tc_Client.GetSqlServerDt(SqlString);
            DataRow NewRow2 = Dt.NewRow();
            NewRow2[0] = "--所有业务员--";
            NewRow2[1] = "0";
            Dt.Rows.InsertAt(NewRow2, 0);
            ddlUser.DataValueField = "US_ID";
            ddlUser.DataTextField = "US_Contract";
            ddlUser.DataSource = Dt;
            ddlUser.DataBind();

            tbqrje.Text = "0";
            tbbh.Text = "0";
            Shuliang.Text = "0";
            Zukedan.Text = "0";
            dk.Text = "0";

            // Start is the first day of the current month: on the 17th, AddDays(-17 + 1) goes back
            // 16 days to the 1st.
            tbBeginDate.Text = DateTime.Now.AddDays(-DateTime.Now.Day + 1).ToString("yyyy-MM-dd");
            // End is the last day of the current month: on 17 March, one month ahead is 17 April,
            // and going back 17 days gives 31 March.
            tbEndDate.Text = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd");

            DPower.ApplyAuto(GvData);
            // Shows the first page of results before the initial bind.
            MyPage.CurrentPage = 0;
            ExportData();
        }
    }

    #region 绑定数据
    /// <summary>
    /// 数据查询条件语句
    /// </summary>
    /// <returns></returns>
    private string GetSqlWhere()
    {
        try
        {
            // Each condition begins with "and" because the callers append the fragment directly
            // after their join conditions. If anything inside the try throws, such as an
            // unparsable date, the empty string is returned and none of these conditions apply.
            string SqlWhereString = "and A.AC_Type=5";
            if (ddlstate.SelectedValue.ToString() != "0")
            {
                SqlWhereString = SqlWhereString + " and A.AC_State=1";
            }
            if (ddlGroup.SelectedValue.ToString() != "0")
            {
                SqlWhereString = SqlWhereString + " and B.US_GroupID=" + int.Parse(ddlGroup.SelectedValue.ToString()) + "";
            }
            if (ddlUser.SelectedValue.ToString() != "0")
            {
                SqlWhereString = SqlWhereString + " and A.AC_UsID=" + int.Parse(ddlUser.SelectedValue.ToString()) + "";
            }
            else
            {
                // With no single salesperson chosen, results are limited to department 3 instead.
                SqlWhereString = SqlWhereString + " and B.US_DepartmentID=3";
            }
            if (DDLPinPai.SelectedValue.ToString() != "0")
            {
                // Brand is matched on the selected item's text, not its value, and any single
                // quote is doubled inside the SQL literal.
                SqlWhereString = SqlWhereString + " and A.AC_FirstBarnd='" + DDLPinPai.SelectedItem.Text.Trim().Replace("'", "''") + "'";
            }
            if (tbBeginDate.Text.Trim() != "")
            {
                // Style 120 renders the date as yyyy-mm-dd, so comparing it as a string against
                // the reformatted input works. Because time is cut off, the end date counts as a
                // whole day.
                SqlWhereString = SqlWhereString + " and Convert(varchar(10),A.AC_Date,120)>='" + DateTime.Parse(tbBeginDate.Text.Trim()).ToString("yyyy-MM-dd") + "'";
            }
            if (tbEndDate.Text.Trim() != "")
            {
                SqlWhereString = SqlWhereString + " and Convert(varchar(10),A.AC_Date,120)<='" + DateTime.Parse(tbEndDate.Text.Trim()).ToString("yyyy-MM-dd") + "'";
            }
            if (tbCo.Text.Trim() != "")
            {
                SqlWhereString = SqlWhereString + " and C.CO_Name like '%" + tbCo.Text.Trim().Replace("'", "''") + "%'";
            }
            return SqlWhereString;
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// 取记录总数
    /// </summary>
    /// <returns></returns>
    private int GetRecordCount()
    {
        // Counts the groups of (client name, salesperson name), which are the same groups BindGrid
        // produces, so the pager's total matches the grid's rows.
        string Sqlstring = "select count(*) from (select COUNT(C.CO_ID) as a from Active AS A,UserInfo as B,Client as C where A.AC_USID=B.US_ID and A.AC_Module=C.CO_ID " + GetSqlWhere() + "";
        Sqlstring = Sqlstring + " Group By C.CO_Name,B.US_Contract) as y";
        return Convert.ToInt32(DBHelp.ExeScalar(Sqlstring));
    }
    #region 分页通用方法
    /// <summary>
    /// 绑定表格
    /// </summary>
    private void BindGrid()
    {        
        string SqlString;
        // Rows are numbered by total quantity, largest first. Because rows are grouped by client
        // and salesperson name, the distinct-user count is per group.
        SqlString = "select ROW_NUMBER() OVER(ORDER BY SUM(A.AC_House) DESC) as 序号,B.US_Contract as 姓名,C.CO_Name as '客户名称',count(*) as 单量,count(distinct A.AC_UsID) as 员数,SUM(A.AC_House) as 数量";
        // A model value of "0" shows the summed deduction; any other value puts a constant 0 in
        // that column so the grid keeps the same shape.
        if (ddlModel.SelectedValue == "0")
        {
            SqlString = SqlString + ",Sum(A.AC_Premium) as '扣款'";
        }
        else
        {
            SqlString = SqlString + ",0 as '扣款'";
        }
        SqlString = SqlString + " from Active AS A,UserInfo as B,Client as C where A.AC_USID=B.US_ID and A.AC_Module=C.CO_ID " + GetSqlWhere() + "";
        SqlString = SqlString + " Group By C.CO_Name,B.US_Contract Order By 数量 DESC";
        // Only the page held in MyPage (current page and page size) is fetched. The result is
        // passed through MyPage before it is bound.
        GvData.DataSource = MyPage.BindGridView(GvData, DBHelp.GetPageData(SqlString, MyPage.CurrentPage, MyPage.PageSize), 1);
        GvData.DataBind();
    }

    /// <summary>
    /// 分页控件自定义方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void FillData(object sender, EventArgs e)
    {
        // The pager callback reruns the totals and the count as well as the grid, using whatever
        // page MyPage now holds.
        ExportData();
    }
    #endregion

    private void ExportData()
    {
        MyPage.pageCount = GetRecordCount();
        MyPage.RefreshPageCount();

        #region 合计销售记录
        string SqlString2;
        SqlString2 = "select ";
        // Stores are counted as distinct client IDs and orders as all rows. This query has no
        // GROUP BY, so it returns exactly one row even when nothing matches.
        SqlString2 = SqlString2 + " Sum(A.AC_Premium) 扣款,Count(distinct A.ac_module) as '月成交门店:',count(A.ac_module) as '月成交单数:',Sum(A.ac_house) AS '月成交数量:',";
        // Each row's amount is rounded to two decimals before it is summed.
        SqlString2 = SqlString2 + " Sum(CONVERT(decimal(12,2),round(A.AC_HouseSum,2))) as '月成交量额:'";
        SqlString2 = SqlString2 + " from Active AS A,UserInfo as B,Client as C  where A.AC_USID=B.US_ID and A.AC_Module=C.CO_ID " + GetSqlWhere() + "";
        DataTable DTXs = DBHelp.GetSqlDataTable(SqlString2);

        // SUM over no matching rows gives NULL, so each total falls back to 0 instead of an empty
        // text box.
        tbqrje.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交量额:")) == true ? 0 : DTXs.Rows[0]["月成交量额:"]);
        tbbh.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交门店:")) == true ? 0 : DTXs.Rows[0]["月成交门店:"]);
        Shuliang.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交数量:")) == true ? 0 : DTXs.Rows[0]["月成交数量:"]);
        Zukedan.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交单数:")) == true ? 0 : DTXs.Rows[0]["月成交单数:"]);
        dk.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("扣款")) == true ? 0 : DTXs.Rows[0]["扣款"]);
        #endregion

        MyPage.pageCount = GetRecordCount();
        MyPage.RefreshPageCount();

        // Resets the grid's own page index; paging comes from MyPage, not GvData.
        GvData.PageIndex = 0;

        BindGrid();
    }
    #endregion

    /// <summary>
    /// 导出Excel
    /// </summary>
    /// <param name="DTData"></param>
    /// <returns></returns>
    private bool DTinfoExport(DataTable DTData)
    {
        try
        {
            //*****************列宽自适应
            GridView dgExport = new GridView();
            // The DataTable is bound to a throwaway GridView, which is used only to render it as
            // an HTML table.
            dgExport.DataSource = DTData;
            dgExport.DataBind();
            int m = dgExport.Columns.Count;
            for (int i = 0; i < m; i++)
            {
                dgExport.Columns[i].ItemStyle.Width = System.Web.UI.WebControls.Unit.Empty;
            }

            System.IO.StringWriter stringWrite = new System.IO.StringWriter();
            System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);
            dgExport.RenderControl(htmlWrite);

            HttpResponse resp;
            resp = Page.Response;
            resp.Buffer = true;
            // The rendered HTML table is sent with an Excel content type, so the browser opens it
            // as a spreadsheet. GB2312 is set both in the header and in a meta tag so the Chinese
            // column names decode correctly.
            resp.ContentType = "application/vnd.ms-excel";
            resp.Charset = "GB2312";
            resp.Cache.SetCacheability(HttpCacheability.Public);
            resp.Write("<meta content=\"text/html;charset=GB2312;\" http-equiv=\"Content-Type\">");
            // Defines a "text" style with number format "@", which marks cells styled this way as
            // text in the spreadsheet.
            resp.Write("<head><style>.text { mso-number-format:\"\\@\"; }</style></head>");

            //***************处理特殊字符***************
            String Html1 = stringWrite.ToString().Replace("&amp;nbsp;", "&nbsp;").Replace(" class=\"gridview\"", " border=1");
            // The gridview class is replaced by border=1 so the cells keep their borders without
            // the site stylesheet. The double-escaped &nbsp; entities are turned back into real
            // non-breaking spaces.
            resp.Write(Html1);

            // Ends the response so no page markup follows the table in the downloaded file.
            resp.End();
            return true;
        }
        catch
        {
            return false;
        }
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        try
        {
            // If the export permission check returns false, the method returns before any query
            // runs.
            if (DPower.OutExcel(this.Page, "客户销售统计") == false) return;
            String SqlString;
            // Same columns and filters as BindGrid, but the rows are not paged and are ordered by
            // order count instead of quantity.
            SqlString = "select ROW_NUMBER() OVER(ORDER BY SUM(A.AC_House) desc) as 序号,B.US_Contract as 姓名,C.CO_Name as '客户名称',count(*) as 单量,count(distinct A.AC_UsID) as 员数,SUM(A.AC_House) as 数量";
            if (ddlModel.SelectedValue == "0")
            {
                SqlString = SqlString + ",Sum(A.AC_Premium) as '扣款'";
            }
            else
            {
                SqlString = SqlString + ",0 as '扣款'";
            }
            SqlString = SqlString + " from Active AS A,UserInfo as B,Client as C where A.AC_USID=B.US_ID and A.AC_Module=C.CO_ID " + GetSqlWhere() + "";
            SqlString = SqlString + " group by C.CO_Name,B.US_Contract Order By 单量 DESC";

            DataTable DTData = DBHelp.GetSqlDataTable(SqlString);
            if (DTinfoExport(DTData) == true)
            {
                Response.Write("<Script language=JavaScript>alert('恭喜您！导出成功');</Script>");
            }
            else
            {
                Response.Write("<Script language=JavaScript>alert('请稍微重试！');</Script>");
            }
        }
        catch (Exception ex)
        {
            // The exception message is put inside the alert string.
            Response.Write("<Script language=JavaScript>alert('系统繁忙请重试：" + ex.Message + "');</Script>");
        }
    }

    /// <summary>
    /// 查询按钮点击
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // The grid is bound here before the totals and the page count are refreshed. It is bound
        // again at the end, after the count is current. MyPage's current page is left unchanged.
        GvData.PageIndex = 0;

        BindGrid();
        #region 合计销售记录
        string SqlString2;
        SqlString2 = "select ";
        SqlString2 = SqlString2 + " Sum(A.AC_Premium) 扣款,Count(distinct A.ac_module) as '月成交门店:',count(A.ac_module) as '月成交单数:',Sum(A.ac_house) AS '月成交数量:',";
        SqlString2 = SqlString2 + " Sum(CONVERT(decimal(12,2),round(A.AC_HouseSum,2))) as '月成交量额:'";
        SqlString2 = SqlString2 + " from Active AS A,UserInfo as B,Client as C  where A.AC_USID=B.US_ID and A.AC_Module=C.CO_ID " + GetSqlWhere() + "";
        DataTable DTXs = DBHelp.GetSqlDataTable(SqlString2);

        tbqrje.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交量额:")) == true ? 0 : DTXs.Rows[0]["月成交量额:"]);
        tbbh.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交门店:")) == true ? 0 : DTXs.Rows[0]["月成交门店:"]);
        Shuliang.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交数量:")) == true ? 0 : DTXs.Rows[0]["月成交数量:"]);
        Zukedan.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("月成交单数:")) == true ? 0 : DTXs.Rows[0]["月成交单数:"]);
        dk.Text = Convert.ToString(Convert.ToBoolean(DTXs.Rows[0].IsNull("扣款")) == true ? 0 : DTXs.Rows[0]["扣款"]);
        #endregion

        MyPage.pageCount = GetRecordCount();
        MyPage.RefreshPageCount();

        GvData.PageIndex = 0;

        BindGrid();
    }
}
