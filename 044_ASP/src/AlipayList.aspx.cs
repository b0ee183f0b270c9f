/*
 * Lists the logged-in company's M_收付款 records, newest date first and then highest ID, in a grid of
 * 15 rows per page. Page_Load checks the WAP login and binds only on the first request. GetInfo
 * runs the query, picks the page from the Page query value, and gives the pager the total row
 * count so it can draw its page links.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.OleDb;
using Wuqi.Webdiyer;

public partial class Wap_AlipayList : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        base.ChkWapLogin();
        if (!this.IsPostBack)
        {
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; a null session
    /// value becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetInfo()
    {
        string sql = "Select * From M_收付款 Where 客户名称='" + SqlText(Session["公司"]) + "'";
        sql += " Order By 日期 Desc,ID Desc";
        DataTable dt = base.RunDataTable(sql);
        System.Web.UI.WebControls.PagedDataSource pds = new PagedDataSource();
        pds.DataSource = dt.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = 15;//设置每页显示的记录条数
        int curpage;
        if (Request.QueryString["Page"] != null)
        {
            // A Page value of "3" gives index 2 below; a non-numeric value makes Convert.ToInt32
            // throw.
            curpage = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            curpage = 1;
        }
        pds.CurrentPageIndex = curpage - 1;//数据控制显示的页数
        GvData.DataSource = pds;
        GvData.DataBind();
        //分页
        AspNetPager.PageSize = 15;
        // The pager works out its page count from this total and its PageSize, which is kept at
        // the same 15 as pds.PageSize.
        AspNetPager.RecordCount = dt.Rows.Count;
        lbError.Visible = dt.Rows.Count == 0;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
       
    }
}
