/*
 * Shows the signed-in customer's S_订购单_明细 lines totalled by 品牌 over a date range, fifteen brands
 * to a page, with grand totals of quantity and sales. On the first request Page_Load back-fills
 * missing brands, sets the range to the last 30 days and calls GetInfo. LinkButton2_Click calls
 * GetInfo again with the dates the user entered.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Shop_ShopPpState : FunClass
{
    protected Shop_Top Top1;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected LinkButton LinkButton2;
    protected Label lbCount;
    protected Label lbSum;
    protected Repeater OrderList;
    protected Label lbError;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
       ChkShopLogin();//检查网上客户是否登录

       // On the first request only, the join update copies 品牌 from S_商品库存, matched on 仓库 and 商品编号,
       // into lines whose brand is empty or null. Those lines then group under a real brand
       // instead of a blank one.
       if (!IsPostBack)
       {
           //首先更新品牌
           RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.品牌 = B.品牌 Where A.品牌='' or isnull(A.品牌)");

           // The default range runs from 30 days before today up to the value GetDate returns.
           this.tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString();
           this.tbEndDate.Text = GetDate();
           GetInfo();
       }
    }

    protected void GetInfo()
    {
        string Str = "";
        Str = "SELECT 品牌,Sum(数量) As 合计数量,Sum(合计) As 销售总额 From S_订购单_明细 Where ";

        // In this Access-style SQL, # delimits date literals, so any # typed into the boxes is
        // stripped to keep each date inside its delimiters. Both ends of the range are inclusive.
        Str += " 客户='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "' And (日期>=#"+this.tbBeginDate.Text.Replace("#", "")+@"# And 日期<=#"+this.tbEndDate.Text.Replace("#", "")+@"#) ";
        // Brands are ordered by total quantity, largest first.
        Str += " Group By 品牌 Order By Sum(数量) Desc";


        DataTable Dt = RunDataTable(Str);
        //绑定数据源
        PagedDataSource Ds = new PagedDataSource();
        Ds.DataSource = Dt.DefaultView;
        Ds.AllowPaging = true;
        Ds.PageSize = 15;

        int Page;

        // The page number is 1-based: Page=2 gives CurrentPageIndex 1, and a missing value shows
        // the first page.
        if (Request.QueryString["Page"] != null)
        {
            Page = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            Page = 1;
        }

        Ds.CurrentPageIndex = Page - 1;


        OrderList.DataSource = Ds;
        OrderList.DataBind();

        AspNetPager.RecordCount = Dt.Rows.Count;

        lbError.Visible = Dt.Rows.Count == 0;

        float Shul, jine;
        Shul = 0;
        jine = 0;
        // Grand totals add up every brand group, not only the page shown, and lbSum keeps the
        // culture's currency symbol.
        foreach (DataRow Dr in Dt.Rows)
        {
            Shul+= StrToFloat(Dr["合计数量"], 0);
            jine += StrToFloat(Dr["销售总额"], 0);
        }
        lbCount.Text = Shul.ToString();
        lbSum.Text = jine.ToString("c");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {

    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
