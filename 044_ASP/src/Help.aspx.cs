/*
 * Lists the News rows of one fixed category, ordered by sort value, then date, then ID, all
 * descending, and shows them 15 per page in a repeater. The page number comes from the Page query
 * string. Page_Load runs the login check first and binds only on the first request, not on
 * postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_Help : FunClass
{
    protected Repeater OrderList;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Wap_foot End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        DataTable mydt;

        string strSql0;
        strSql0 = "Select ID,标题,日期 From News Where 类别='帮助中心' Order By 排序 Desc,日期 Desc,ID Desc";
        mydt = RunDataTable(strSql0);

        PagedDataSource objPDS = new PagedDataSource();
        objPDS.DataSource = mydt.DefaultView;
        objPDS.AllowPaging = true;
        objPDS.PageSize = 15;
        int CurPage;
        // Page=2 gives CurrentPageIndex 1, which is rows 16–30. A missing Page value means page 1.
        if (Request.QueryString["Page"] != null)
        {
            CurPage = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            CurPage = 1;
        }
        objPDS.CurrentPageIndex = CurPage - 1;

        OrderList.DataSource = objPDS;
        OrderList.DataBind();

        // The pager only receives the total row count, and the repeater paging is driven by the
        // query string above.
        AspNetPager.RecordCount = mydt.Rows.Count;
    }
}
