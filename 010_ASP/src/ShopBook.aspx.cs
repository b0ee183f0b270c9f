/*
 * Shows the logged-in shop client's feedback messages, newest first, one page at a time, and lets
 * them post a new one. Page_Load checks the login first, then loads the list only on the first
 * request. GetInfo queries the rows for the session's client ID, pages them to match the pager,
 * and binds the list. A post inserts a row and calls GetInfo again, so the new message shows at
 * once.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;//提供对sql server数据库访问：
using Wuqi.Webdiyer;

public partial class Shop_ShopBook : FunClass
{ 
    protected void Page_Load(object sender, EventArgs e)
    {
        this.ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        DataTable dt = RunDataTable("Select * From 留言反馈 Where 客户ID=" + Session["ShopClientID"] + " Order By 日期 Desc");
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = dt.DefaultView;
        pds.AllowPaging = true;
        // Uses the pager's own page size so both split the rows the same way.
        pds.PageSize = AspNetPager.PageSize;
        int CurPage;
        if (Request.QueryString["Page"] != null)
            CurPage = Convert.ToInt32(Request.QueryString["Page"]);
        else
            CurPage = 1;
        // The query string counts pages from 1, PagedDataSource from 0: with 8 per page, ?Page=3
        // gives index 2, rows 17 to 24.
        pds.CurrentPageIndex = CurPage - 1;
        AspNetPager.RecordCount = dt.Rows.Count;
        if (dt.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        DataList1.DataSource = pds;
        DataList1.DataBind();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (tbText.Text.Trim() == "")
        {
            this.MsgBox("留言内容不能为空！");
            return;
        }
        // Doubling single quotes keeps apostrophes inside the SQL string literals.
        RunSql("Insert Into 留言反馈 (客户ID,客户名称,留言内容,日期) values (" + Session["ShopClientID"] + ",'" + Convert.ToString(Session["公司"]).Replace("'", "''") + "','" + tbText.Text.Trim().Replace("'", "''") + "',now)");
        GetInfo();
        tbText.Text = "";
        this.MsgBox("留言成功！");
    }
}
