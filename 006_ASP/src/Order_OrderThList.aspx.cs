/*
 * Lists the signed-in customer's S_销售退货 records fifteen to a page, with quantity and amount
 * totals, and lets the customer search them or delete one. Page_Load turns away the demo client,
 * calls ChkShopLogin, and calls GetInfo on the first request. GetInfo and LinkButton2_Click each
 * build a query limited to Session["公司"], wrap the resulting DataTable in a PagedDataSource, and
 * bind OrderList and AspNetPager. ibDel_Click checks the record's state and owner, deletes the
 * header and its 明细 rows, then calls GetInfo to rebind.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Shop_OrderThList : FunClass
{
    protected Shop_Top Top1;
    protected LinkButton LinkButton3;
    protected TextBox tbKey;
    protected LinkButton ibUpdata;
    protected Label lbCount;
    protected Label lbSum;
    protected Repeater OrderList;
    protected Label lbError;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Shop_End End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A session whose ShopClientID equals DemoID gets a script alert and a client-side
        // redirect to Login.aspx, and Response.End stops the rest of the page from running.
        if (Convert.ToString(Session["ShopClientID"]) == DemoID)
        {
            Response.Write("<script language=javascript>alert('请登录后留言！'); location='Login.aspx';</script>");
            Response.End();
        }
       ChkShopLogin();//检查网上客户是否登录

       if (!IsPostBack)
       {
          GetInfo();
       }
    }

    protected void GetInfo()
    {
        string Str = "";
        // Rows are limited to the company in Session["公司"], with single quotes doubled so the name
        // stays inside the SQL string literal. The newest 日期 comes first, then the highest ID.
        Str = "Select * From S_销售退货 Where 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "' Order By 日期 Desc,ID Desc";
        DataTable Dt = RunDataTable(Str.ToString());
        //绑定数据源
        PagedDataSource Ds = new PagedDataSource();
        Ds.DataSource = Dt.DefaultView;
        Ds.AllowPaging = true;
        Ds.PageSize = 15;

        int Page;

        // The page number comes from the query string and is 1-based: Page=3 gives
        // CurrentPageIndex 2, which is rows 31 to 45 at 15 per page. With no Page value the first
        // page is shown, and a non-numeric value makes Convert.ToInt32 throw FormatException.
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

        // The pager gets the full row count rather than the 15 rows shown, so it can work out how
        // many pages exist.
        AspNetPager.RecordCount = Dt.Rows.Count;

        lbError.Visible = Dt.Rows.Count == 0;
        float Shul, jine;
        Shul = 0;
        jine = 0;
        // Totals cover every returned row, not just the current page: rows with 数量 3 and 5 give
        // lbCount 8.
        foreach (DataRow Dr in Dt.Rows)
        {
            Shul+= StrToFloat(Dr["数量"], 0);
            jine += StrToFloat(Dr["订单金额"], 0);
        }
        lbCount.Text = Shul.ToString();
        // Currency formatting follows the current culture and the ¥ sign is then removed, so under
        // a culture that uses it, 12.5 shows as 12.50.
        lbSum.Text = jine.ToString("c").Replace("¥", "");
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        string Id = ((ImageButton)sender).CommandName;
        // The button's CssClass carries the record's state, and a record in state 审核通过 is refused
        // with a message so nothing is deleted.
        if (((ImageButton)sender).CssClass == "审核通过")
        {
            MsgBox("已审核订单不允许删除！");
            return;
        }
        // CommandArgument carries the 订单号, and this lookup confirms it belongs to the current
        // company. If it does not, the handler returns without a message or any change.
        DataTable Owner = RunDataTable("Select 订单号 From S_销售退货 Where 订单号='" + ((ImageButton)sender).CommandArgument.Replace("'", "''") + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        if (Owner.Rows.Count == 0)
        {
            return;
        }
        // Both deletes match on 订单号 alone, so they depend on the ownership check above. The header
        // goes first, then its S_销售退货_明细 rows, and GetInfo rebinds the unfiltered list.
        RunSql("Delete From S_销售退货 Where 订单号='" + ((ImageButton)sender).CommandArgument.Replace("'", "''") + "'");
        RunSql("Delete From S_销售退货_明细 Where 订单号='" + ((ImageButton)sender).CommandArgument.Replace("'", "''") + "'");
        GetInfo();

    }
    /// <summary>
    /// 待审核 stays plain text and 审核通过 turns red. Any other value, including null or empty, renders
    /// as 审核拒绝 in blue.
    /// </summary>
    public string SetState(string Str)
    {
        if (Str == "待审核")
        {
            return "待审核";
        }
        else if (Str == "审核通过")
        {
            return "<font color='#FF0000'>审核通过</font>";
        }
        else
        {
            return "<font color='#0033FF'>审核拒绝</font>";
        }      
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string Str = "";

        // A blank or whitespace-only key adds no filter. Otherwise the trimmed key, with quotes
        // doubled, must appear anywhere in 订单号 or 备注.
        if (tbKey.Text.Trim() != "")
        {
            Str += " And ((订单号 like ('%" + this.tbKey.Text.Trim().Replace("'", "''") + @"%')) or (备注 like ('%" + this.tbKey.Text.Trim().Replace("'", "''") + @"%')))  ";
        }

        // Unlike GetInfo, this query also drops rows whose 退货单号 is empty, and lbCount and lbSum
        // are not recalculated here.
        Str = "Select * From S_销售退货 Where 退货单号<>'' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'"+Str+" Order By 日期 Desc,ID Desc";
        DataTable Dt = RunDataTable(Str);
        //绑定数据源
        PagedDataSource Ds = new PagedDataSource();
        Ds.DataSource = Dt.DefaultView;
        Ds.AllowPaging = true;
        Ds.PageSize = 15;

        int Page;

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
    }
}
