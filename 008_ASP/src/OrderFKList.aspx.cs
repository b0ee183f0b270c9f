/*
 * Lists the payment records in M_收付款 for the logged-in shop client's company over a date range, 15
 * per page, and totals them into two figures. Page_Load checks the login, fills the date boxes and
 * the 预存款 label, then calls GetInfo. LinkButton2_Click runs the same listing with extra keyword
 * and type filters and saves the dates in session so later loads reuse them. ibDel_Click deletes a
 * record, then rewrites the order's 已收款 from what remains.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;

public partial class Shop_OrderFKList : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before any session value such as ShopClientID is read.
        ChkShopLogin();
        if (!Page.IsPostBack)
        {
            // Dates saved by a search win over the defaults: a begin date 30 days before today and
            // an end date from FunClass.GetDate.
            if (Session["tbBeginDate"] == null)
            { tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString(); }
            else { tbBeginDate.Text = Session["tbBeginDate"].ToString(); }
            if (Session["tbEndDate"] == null)
            { tbEndDate.Text = FunClass.GetDate(); }
            else { tbEndDate.Text = Session["tbEndDate"].ToString(); }

            DataRow Row = RunDataRow("Select 预存款 From Client Where ID=" + Session["ShopClientID"]);
            // The label shows two decimals; the tooltip keeps the stored text, so 12.345 shows as
            // 12.35 with 12.345 on hover.
            lbYck.Text = FunClass.StrToFloat(Row["预存款"], 0).ToString("F2");
            lbYck.ToolTip = Row["预存款"].ToString();
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // Any # is stripped from the date boxes because # delimits the date literals, and quotes
        // in the company name are doubled to keep it inside its string literal.
        DataTable DataTable = RunDataTable("Select * From M_收付款 Where (日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 日期<=#" + tbEndDate.Text.Replace("#", "") + "#) And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "' Order By 日期 Desc,ID Desc");
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = DataTable.DefaultView;
        ps.AllowPaging = true;
        ps.PageSize = 15;

        int CurrentPage;
        if (Request.QueryString["Page"] != null)
        {
            // The page number comes from the query string, so Page=3 gives index 2, rows 31 to 45.
            CurrentPage = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            CurrentPage = 1;
        }
        ps.CurrentPageIndex = CurrentPage - 1;

        OrderList.DataSource = ps;
        OrderList.DataBind();

        // The pager gets the full row count, not just the rows of the current page.
        AspNetPager.RecordCount = DataTable.Rows.Count;
        lbError.Visible = DataTable.Rows.Count == 0;

        float SZ = 0;
        float ZC = 0;
        // Totals cover every matching row, not only the shown page; for example, 销售收款 100 and 销售退货
        // 30 give a lbHjSr of 70.00.
        foreach (DataRow Row in DataTable.Rows)
        {
            if (Row["收付方式"].ToString() == "会员充值") ZC += FunClass.StrToFloat(Row["金额"], 0);
            if (Row["收付方式"].ToString() == "充值退款") ZC -= FunClass.StrToFloat(Row["金额"], 0);

            if (Row["收付方式"].ToString() == "销售收款") SZ += FunClass.StrToFloat(Row["金额"], 0);
            if (Row["收付方式"].ToString() == "销售退货") SZ -= FunClass.StrToFloat(Row["金额"], 0);
        }

        lbHjSr.Text = SZ.ToString("F2");
        lbHjZc.Text = ZC.ToString("F2");
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        string ID = (sender as ImageButton).CommandName;
        // The button's CssClass carries the record's state, so confirmed records stop here before
        // any SQL runs.
        if ((sender as ImageButton).CssClass == "已确认")
        {
            MsgBox("已确认付款记录，不允许删除。");
            return;
        }

        RunSql("Delete From M_收付款 Where ID=" + ID);
        // The sum runs after the delete, so it leaves out the removed row; an order with no rows
        // left sums to 0 via IIF.
        DataRow Row = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + (sender as ImageButton).CommandArgument + "'");
        RunSql("Update S_订购单 Set 已收款=" + Row[0] + " Where 订单号='" + (sender as ImageButton).CommandArgument + "'");
        GetInfo();
    }

    public string SetState(string Str)
    {
        // Only the exact text 待确认 shows as pending; any other value, empty included, shows the red
        // 已确认 markup.
        if (Str == "待确认")
            return "待确认";
        else
            return "<font color='#FF0000'>已确认</font>";
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;

        string Tj = "";
        string Key = tbKey.Text.Replace("'", "''");
        // Key has its quotes doubled, but the empty check uses the trimmed raw text, so a key of
        // only spaces adds no filter.
        if (tbKey.Text.Trim() != "") Tj += " And ((订单号 like ('%" + Key + "%')) or (流水账号 like ('%" + Key + "%')))  ";
        // Index 0 of ddlType adds no type filter.
        if (ddlType.SelectedIndex > 0) Tj += " And 收付方式='" + ddlType.SelectedValue.Replace("'", "''") + "' ";
        Tj += " And (日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 日期<=#" + tbEndDate.Text.Replace("#", "") + "#) ";
        DataTable DataTable = RunDataTable("Select * From M_收付款 Where 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'" + Tj + " Order By 日期 Desc,ID Desc");
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = DataTable.DefaultView;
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
        ps.CurrentPageIndex = CurrentPage - 1;

        OrderList.DataSource = ps;
        OrderList.DataBind();

        AspNetPager.RecordCount = DataTable.Rows.Count;
        lbError.Visible = DataTable.Rows.Count == 0;

        float SZ = 0;
        float ZC = 0;
        foreach (DataRow Row in DataTable.Rows)
        {
            if (Row["收付方式"].ToString() == "会员充值") ZC += FunClass.StrToFloat(Row["金额"], 0);
            if (Row["收付方式"].ToString() == "充值退款") ZC -= FunClass.StrToFloat(Row["金额"], 0);

            if (Row["收付方式"].ToString() == "销售收款") SZ += FunClass.StrToFloat(Row["金额"], 0);
            if (Row["收付方式"].ToString() == "销售退货") SZ -= FunClass.StrToFloat(Row["金额"], 0);
        }

        lbHjSr.Text = SZ.ToString("F2");
        lbHjZc.Text = ZC.ToString("F2");
    }
}
