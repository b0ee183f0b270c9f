/*
 * Lists a customer's orders for the shop user's session date range and shows their total. After
 * the shop-login check, the first request copies the "Co" query value into tbCo and runs GetInfo.
 * GetInfo fetches at most 500 rows newest first and binds one 15-row page of them to OrderList. It
 * also gives the pager the full row count, shows lbError0 when nothing matched, and writes the sum
 * of 订单金额 over every fetched row into lbSum.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_TcDhTjMx : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            tbCo.Text = Request[ "Co" ];
            GetInfo();
        }
    }
    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlStr(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    protected void GetInfo()
    {
        // The session dates go between # delimiters; Top 500 also caps the row count and the total
        // below.
        DataTable dt = RunDataTable("Select Top 500 * From S_订购单 Where (销售日期>=#" + SqlStr(Session["tbBeginDate"]) + "# And 销售日期<=#" + SqlStr(Session["tbEndDate"]) + "#) And 客户名称='" + SqlStr(Request["Co"]) + "' Order By 销售日期 Desc,ID Desc");

        PagedDataSource objPDS = new PagedDataSource();
        objPDS.DataSource = dt.DefaultView;
        objPDS.AllowPaging = true;
        objPDS.PageSize = 15;
        int curpage;

        if (Request.QueryString["Page"] != null)
            curpage = System.Convert.ToInt32(Request.QueryString["Page"]);
        else
            curpage = 1;
        // Page numbers are 1-based, but PagedDataSource counts from 0: Page=3 gives index 2, which
        // is rows 31–45.
        objPDS.CurrentPageIndex = curpage - 1;

        OrderList.DataSource = objPDS;
        OrderList.DataBind();

        AspNetPager.PageSize = 15;
        // The pager needs the full count to work out its pages, e.g. 40 rows makes 3 pages.
        AspNetPager.RecordCount = dt.Rows.Count;

        lbError0.Visible = (dt.Rows.Count == 0 ? true : false);

        float iSum0 = 0;
        
        foreach (DataRow dr in dt.Rows)
        {
            // Every fetched row adds to the total, not only the rows on the page shown.
            iSum0 += StrToFloat(dr["订单金额"], 0);
        }

        // F2 keeps two decimals, e.g. 1234.5 becomes "1234.50".
        lbSum.Text = iSum0.ToString("F2").Replace("¥", "");
    }
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {

    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {

    }
}
