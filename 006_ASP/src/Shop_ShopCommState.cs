/*
 * Shows sales statistics for the logged-in shop's company. Page_Load checks the shop login and, on
 * first load, copies customer and date from S_订购单 into S_订购单_明细 rows with an empty customer. It
 * then defaults the date range and calls GetInfo. GetInfo aggregates the rows by warehouse and
 * product, binds one 15-row page to OrderList and totals quantity and amount. LinkButton2 reruns
 * GetInfo, and LinkButton7 exports a similar aggregate with DataTableToExcel.
 */
using Wuqi.Webdiyer;
using System.Web.Profile;
using System.Web.UI.WebControls;
using ASP;

public class Mall_ShopCommState : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;

    protected global::System.Web.UI.WebControls.TextBox tbEndDate;

    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;

    protected global::System.Web.UI.WebControls.LinkButton LinkButton7;

    protected global::System.Web.UI.WebControls.Label lbCount;

    protected global::System.Web.UI.WebControls.Label lbSum;

    protected global::System.Web.UI.WebControls.Repeater OrderList;

    protected global::System.Web.UI.WebControls.Label lbError;

    protected AspNetPager AspNetPager;

    protected Mall_End End1;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        base.ChkShopLogin();
        if (!IsPostBack)
        {
            // 销售统计从销售订单_明细中取数据
            RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_订购单 AS B ON A.订单号=B.订单号 SET A.客户 = B.客户名称,A.日期 = B.销售日期 Where A.客户='' or isnull(A.客户)");

            // The range starts 30 days before today, in the current culture's short date format,
            // and ends at the date GetDate returns.
            tbBeginDate.Text = System.DateTime.Today.AddDays(-30).ToShortDateString();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // The date bounds go into #…# date literals with any # removed from the input, and quotes
        // in Session["公司"] are doubled. 平均售价 divides the two aliased sums, and the subquery
        // returns as CommID the S_商品库存 ID for the same warehouse and product.
        string MyStr= "SELECT 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,(Select ID From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As CommID From S_订购单_明细 Where (日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 日期<=#" + tbEndDate.Text.Replace("#", "") + "#) And 客户='" + System.Convert.ToString(Session["公司"]).Replace("'", "''") + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";
        System.Data.DataTable dt = RunDataTable(MyStr);

        PagedDataSource objPage = new PagedDataSource();
        objPage.DataSource = dt.DefaultView;
        objPage.AllowPaging = true;
        objPage.PageSize = 15;

        int CurrentPage;
        if (Request.QueryString["Page"] != null)
        {
            // Convert.ToInt32 throws a FormatException for a non-numeric Page value.
            CurrentPage = System.Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            CurrentPage = 1;
        }

        // Turns the one-based page number into a zero-based index: ?Page=3 gives index 2, which is
        // rows 31 to 45 at 15 per page.
        objPage.CurrentPageIndex = CurrentPage - 1;

        OrderList.DataSource = objPage;
        OrderList.DataBind();
        // The pager gets the total row count, not the size of the current page.
        AspNetPager.RecordCount = dt.Rows.Count;

        lbError.Visible = (dt.Rows.Count == 0);

        //计算合计数量，合计金额
        float SumCount = 0;
        float SumMoney = 0;
        // The totals cover every row in the range, not just the page shown.
        foreach (System.Data.DataRow dr in dt.Rows)
        {
            SumCount = SumCount + StrToFloat(dr["合计数量"], 0);
            SumMoney = SumMoney + StrToFloat(dr["销售总额"], 0);
        }
        lbCount.Text = SumCount.ToString();
        // Formats as currency in the current culture, then removes the ¥ sign. Under zh-CN, 1234.5
        // becomes ¥1,234.50 and then 1,234.50.
        lbSum.Text = SumMoney.ToString("c").Replace("¥", "");
    }

    protected void Button1_Click(object sender, System.EventArgs e)
    {

    }

    protected void LinkButton2_Click(object sender, System.EventArgs e)
    {
        GetInfo();
    }

    protected void LinkButton7_Click(object sender, System.EventArgs e)
    {
        // Uses the same range and company filter as GetInfo, but without the CommID column and
        // with different aliases. The export name joins the two dates with 至 and appends 订货统计.
        string MyStr = "SELECT 商品编号,商品名称,Sum(数量) As 订货数量,Sum(合计) As 合计金额,(合计金额/订货数量) As 平均单价 From S_订购单_明细 Where (日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 日期<=#" + tbEndDate.Text.Replace("#", "") + "#) And 客户='" + System.Convert.ToString(Session["公司"]).Replace("'", "''") + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";
        System.Data.DataTable dt = RunDataTable(MyStr);
        DataTableToExcel(dt, tbBeginDate.Text + " 至 " + tbEndDate.Text + "订货统计");
    }
}
