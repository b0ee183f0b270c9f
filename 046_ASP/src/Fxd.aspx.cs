/*
 * Lists the S_维修单 rows whose 客户名称 matches the session's 公司, newest 返修日期 first, fifteen per page,
 * and supports keyword filtering and deleting a row by 订单号. GetInfo and the filter handler share
 * the same paging and binding steps; they differ only in the WHERE clause. The demo account is
 * redirected to the login page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wuqi.Webdiyer;

public class Shop_Fxd : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected ASP.mall_top_ascx Top1;
    protected LinkButton LinkButton3;
    protected TextBox tbKey;
    protected LinkButton ibUpdata;
    protected Repeater OrderList;
    protected Label lbError;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected ASP.mall_end_ascx End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (Convert.ToString(Session["ShopClientID"]) == DemoID)
        {
            Response.Redirect("Login.aspx");
            Response.End();
        }
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    //列出全部
    protected void GetInfo()
    {
        // Single quotes in the session 公司 value are doubled so the value stays inside the SQL
        // string literal. Rows with equal 返修日期 are ordered by ID, newest first.
        DataTable Orders = RunDataTable("Select * From S_维修单 Where 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "' Order By 返修日期 Desc,ID Desc");
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = Orders.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = 15;
        int CurPage;
        // The Page query value is 1-based while CurrentPageIndex is 0-based: Page=3 gives index 2,
        // which is rows 31–45. A non-numeric Page makes Convert.ToInt32 throw.
        if (Request.QueryString["Page"] != null)
            CurPage = Convert.ToInt32(Request.QueryString["Page"]);
        else
            CurPage = 1;
        pds.CurrentPageIndex = CurPage - 1;

        OrderList.DataSource = pds;
        OrderList.DataBind();
        // The pager receives the total row count, not the fifteen rows shown on the current page.
        AspNetPager.RecordCount = Orders.Rows.Count;
        lbError.Visible = Orders.Rows.Count == 0;
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The button's CssClass carries the row's state; only a 待处理 row may be deleted, and any
        // other state shows a message and returns.
        if ((sender as ImageButton).CssClass != "待处理")
        {
            MsgBox("已受理订单不允许删除！");
            return;
        }
        // The delete matches on 订单号 alone, then GetInfo rebinds the unfiltered list.
        RunSql("Delete From S_维修单 Where 订单号='" + (sender as ImageButton).CommandArgument.Replace("'", "''") + "'");
        GetInfo();
    }

    /// <summary>
    /// A 待处理 state is returned as plain text; any other state is wrapped in red font markup for
    /// display.
    /// </summary>
    public string SetState(string Str)
    {
        if (Str == "待处理")
            return "待处理";
        else
        {
            return "<font color='#FF0000'>" + Str + "</font>";
        }
    }
    //执行过滤
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string Select = "";
        // An empty or blank keyword adds no condition; otherwise the keyword is matched with %…%
        // against 订单号, 返修原因, 商品编号 and 商品名称.
        if (tbKey.Text.Trim() != "")
            Select += " And ((订单号 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')) or (返修原因 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')) or (商品编号 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')) or (商品名称 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')))  ";
        // Unlike GetInfo, this query also leaves out rows whose 订单号 is empty.
        DataTable Orders = RunDataTable("Select * From S_维修单 Where 订单号<>'' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'" + Select + " Order By 返修日期 Desc,ID Desc");
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = Orders.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = 15;
        int CurPage;
        if (Request.QueryString["Page"] != null)
            CurPage = Convert.ToInt32(Request.QueryString["Page"]);
        else
            CurPage = 1;
        pds.CurrentPageIndex = CurPage - 1;

        OrderList.DataSource = pds;
        OrderList.DataBind();
        AspNetPager.RecordCount = Orders.Rows.Count;
        lbError.Visible = Orders.Rows.Count == 0;
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
}
