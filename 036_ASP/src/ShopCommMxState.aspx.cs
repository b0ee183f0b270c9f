/*
 * Lists the order detail lines of the customer in Session["公司"] for a date range, optionally
 * filtered by a keyword, 15 rows per page, with quantity and amount totals, and exports that range
 * to Excel. Page_Load and LinkButton2 both call GetInfo, which checks the dates, saves the search
 * in Session, queries with #-delimited date literals and binds one page. Pager links (?Page=) rely
 * on that saved search. Export applies the same date and customer filter but not the keyword.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_ShopCommMxState : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            // Set defaults only on first load so postbacks keep the dates the user entered;
            // a pager link (?Page=) keeps the search in force.
            tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString();
            tbEndDate.Text = GetDate();
            if (Request.QueryString["Page"] != null && Session["tbBeginDate"] != null)
            {
                tbBeginDate.Text = Session["tbBeginDate"].ToString();
                tbEndDate.Text = Session["tbEndDate"].ToString();
                tbKey.Text = Convert.ToString(Session["tbKey"]);
            }
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a '...' SQL literal.
    /// </summary>
    private static string SqlEscape(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    private bool DatesValid()
    {
        // SqlDate returns "" for unparsable text, so "" marks an invalid date; callers stop before
        // building any query.
        if (SqlDate(tbBeginDate.Text) != "" && SqlDate(tbEndDate.Text) != "") return true;
        ClientScript.RegisterStartupScript(GetType(), "BadDate", "alert('日期格式不正确');", true);
        return false;
    }

    private static string SqlDate(string text)
    {
        DateTime date;
        // Rewrites any parsable date as zero-padded year-month-day, so the # literal does not
        // depend on culture.
        return DateTime.TryParse(text, out date) ? date.ToString("yyyy-MM-dd") : "";
    }

    protected void GetInfo()
    {
        #region 查询订单信息

        if (!DatesValid()) return;
        // Saved only after validation, so a later pager link restores the last valid search.
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;
        Session["tbKey"] = tbKey.Text;
        string wStr = "";
        if (tbKey.Text.Trim() != "")
        {
            // The keyword may match either column; the trailing And joins this clause to the date
            // clause.
            wStr = " (商品编号 like ('%" + SqlEscape(tbKey.Text.Trim()) + "%') or 商品名称 like ('%" + SqlEscape(tbKey.Text.Trim()) + "%')) And ";
        }

        // CommID is the ID of the stock row with the same warehouse and product code as the detail
        // line.
        string Sql = "SELECT *,(Select ID From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As CommID From S_订购单_明细 Where " + wStr + " (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) And 客户='" + SqlEscape(Session["公司"]) + "' Order By 日期 Desc,ID Desc";
        DataTable dt = RunDataTable(Sql);
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = dt.DefaultView;
        ps.AllowPaging = true;
        ps.PageSize = 15;

        int CurrentPage;
        if (Request.QueryString["Page"] != null)
        {
            CurrentPage = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            CurrentPage = 1;
        }

        // Page=3 gives index 2, which is rows 31–45.
        ps.CurrentPageIndex = CurrentPage - 1;

        OrderList.DataSource = ps;
        OrderList.DataBind();

        // The pager gets the full row count, not the count on this page.
        AspNetPager.RecordCount = dt.Rows.Count;

        lbError.Visible = dt.Rows.Count == 0 ? true : false;

        #region 订单总数

        float SumCount = 0;
        float SumMoney = 0;

        // Totals cover every matching row, not only the page shown.
        foreach (DataRow dr in dt.Rows)
        {
            SumCount = SumCount + StrToFloat(dr["数量"], 0);
            SumMoney = SumMoney + StrToFloat(dr["合计"], 0);
        }

        lbCount.Text = SumCount.ToString();
        // The "c" format uses the current culture; the ¥ sign is then stripped.
        lbSum.Text = SumMoney.ToString("c").Replace("¥", "");

        #endregion

        #endregion
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
      
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        #region 导出Excel

        if (!DatesValid()) return;
        // Unit price is 销售价 times 折扣.
        string Sql = "SELECT 日期,商品编号,商品名称,销售价*折扣 As 单价,数量,合计,订单号 From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) And 客户='" + SqlEscape(Session["公司"]) + "' Order By 日期 Desc,ID Desc";
        DataTable dt = RunDataTable(Sql);
        DataTableToExcel(dt, tbBeginDate.Text + " 至 " + tbEndDate.Text + "订货明细");

        #endregion
    }
}
