/*
 * Lists purchase orders with State=1 for one supplier within a date range taken from the query
 * string. The raw parameters are shown HTML-encoded in labels. The built query feeds the grid and
 * is handed to the pager control. Unless the session flag AllRecord is true, only orders whose 经手人
 * matches the session user name are listed. Double-clicking a row opens a print page for that
 * order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Money_YFuKuanMx : FunClass
{
    protected Label lbCo;
    protected Label lbDate;
    protected GridView GvData;
    protected Label lbError;
    protected ASP.ascx_pagenavigator2_ascx MyPage;
    protected LinkButton LinkButton7;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();                          //检查是否合法登录
        UserAuthorized("应收应付款");             //检查是否有操作权限
        if (!IsPostBack)
        {
            //获取参数
            lbCo.Text = HttpUtility.HtmlEncode(Request["Co"]);
            lbDate.Text = HttpUtility.HtmlEncode(Request["BeginDate"]) + " 至 " + HttpUtility.HtmlEncode(Request["EndDate"]);
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string queryString = "";
        // The supplier has its quotes doubled, and each date is either normalised or left empty
        // before it goes into the SQL.
        string co = SqlText(Request["Co"]);
        string beginDate = SqlDate(Request["BeginDate"]);
        string endDate = SqlDate(Request["EndDate"]);
        // Convert.ToBoolean returns false for a missing session value, so such users get the
        // restricted query.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            queryString = "Select * From S_进货单 Where State=1 And 供应商='" + co + "' And (进货日期>=#" + beginDate + "# And 进货日期<=#" + endDate + "#) Order By 进货日期 Desc";
        }
        else
        {
            queryString = "Select * From S_进货单 Where State=1 And 经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "' And 供应商='" + co + "' And (进货日期>=#" + beginDate + "# And 进货日期<=#" + endDate + "#) Order By 进货日期 Desc";
        }
        GvData.DataSource = RunDataTable(queryString);
        GvData.DataBind();

        // The pager gets the exact query used for the grid.
        MyPage.Total = 1;
        MyPage.Query = queryString;
    }
    /// <summary>
    /// Null becomes an empty string, and "O'Neil" becomes "O''Neil", so the value stays inside its
    /// quoted literal.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// A parseable date becomes four-digit year, month and day with leading zeros; anything else
    /// becomes an empty string.
    /// </summary>
    private static string SqlDate(string value)
    {
        DateTime date;
        return DateTime.TryParse(value, out date) ? date.ToString("yyyy-MM-dd") : "";
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // An empty result shows lbError instead of leaving a blank grid.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Rows in combined states such as selected or edit fail both equality tests and get no
            // handler.
            if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
            {
                // Cells[1] must hold the order number; the cell text (HTML-encoded by the BoundField)
                // is decoded and URL-encoded before it is placed into the script.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin('../Product/BuyPrint.aspx?OrderNo=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(e.Row.Cells[1].Text)) + "','850','520')");

            }
        }
    }
}
