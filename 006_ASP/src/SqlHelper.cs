using System.Data;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>
/// The data helper that Shop_LiangCai calls, written from its call: fills a list with the rows of a
/// query on the program's database, one page of the pager at a time.
/// </summary>
public static partial class SqlHelper
{
    public static void FillDataList(DataList dl, string sql, Wuqi.Webdiyer.AspNetPager pager)
    {
        // The whole result is loaded, then one page of it is bound.
        DataTable dt = Dal.SqlHelper.Query(sql);
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = dt.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = pager.PageSize;
        // The pager counts pages from 1, PagedDataSource from 0.
        pds.CurrentPageIndex = pager.CurrentPageIndex - 1;
        // The pager gets the full row count, not the page's.
        pager.RecordCount = dt.Rows.Count;
        dl.DataSource = pds;
        dl.DataBind();
    }
}
