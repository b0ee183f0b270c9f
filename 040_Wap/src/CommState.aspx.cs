/*
 * Lists the products the session's company ordered in a chosen date window, totalled and ranked by
 * quantity, 15 per page. Page_Load runs the login check and calls GetInfo on first load only. The
 * radio-button handler calls GetInfo again on postback. GetInfo turns the checked button into date
 * bounds, queries order detail rows, binds the requested page to the repeater and gives the pager
 * the full row count.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_CommState : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected RadioButton RadioButton1;
    protected RadioButton RadioButton2;
    protected RadioButton RadioButton3;
    protected Repeater OrderList;
    protected Label lbError;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Wap_foot End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            ////显示商品
            GetInfo();
        }
    }
    //商品信息
    protected void GetInfo()
    {
        string SDate = "";
        string EDate = "";
      
        // Each check is a separate if, so when more than one button is checked the last matching
        // block sets the dates.
        if (RadioButton1.Checked == true)
        {
            DateTime Today = DateTime.Today;
            // The window starts today minus 30 days, as yyyy-MM-dd; the 60-day block below differs
            // only in the offset.
            DateTime Dt30 = Today.AddDays(-30);
            SDate = Dt30.ToString("yyyy-MM-dd");
            EDate = FunClass.GetDate();
        }
        if (RadioButton2.Checked == true)
        {
            DateTime Today = DateTime.Today;
            DateTime Dt60 = Today.AddDays(-60);
            SDate = Dt60.ToString("yyyy-MM-dd");
            EDate = FunClass.GetDate();
        }
        if (RadioButton3.Checked == true)
        {
            SDate = FunClass.GetDateOne();
            EDate = FunClass.GetDate();
        }
        // Single quotes are doubled so a company name containing one stays inside the SQL string
        // literal.
        string Company = Convert.ToString(Session["公司"]).Replace("'", "''");
        // Rows are grouped per warehouse and product; average price is sales over quantity, e.g.
        // 100 over 4 units gives 25, and the subquery takes the stock ID for that warehouse and
        // product.
        string SQl = "SELECT 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,(Select ID From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As CommID From S_订购单_明细 Where (日期>=#"
            + SDate + "# And 日期<=#" + EDate + "#) And 客户='" + Company + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";
        DataTable Tb = RunDataTable(SQl);
        PagedDataSource ObjPds = new PagedDataSource();
        ObjPds.DataSource = Tb.DefaultView;
        ObjPds.AllowPaging = true;
        ObjPds.PageSize = 15;
        int CurPage;
        // Page=3 gives index 2, rows 31 to 45; no Page value means the first page.
        if (Request.QueryString["Page"] != null)
            CurPage = Convert.ToInt32(Request.QueryString["Page"]);
        else
            CurPage = 1;
        //绑定当前页
        ObjPds.CurrentPageIndex = CurPage - 1;
        OrderList.DataSource = ObjPds;
        OrderList.DataBind();
        AspNetPager.RecordCount = Tb.Rows.Count;
        lbError.Visible = Tb.Rows.Count == 0;
    }

    protected void RadioButton1_CheckedChanged(object sender, EventArgs e)
    {
        GetInfo();

    }
}
