/*
 * Lists the current client's feedback messages newest first, paged by AspNetPager, and posts new
 * ones. A session still carrying the DemoID identity is sent to Login.aspx instead.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
public partial class Shop_ShopBook : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Convert.ToString(Session["ShopClientID"]) == DemoID)
        {
            Response.Redirect("Login.aspx");
            Response.End();
        }
        ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        DataTable Tab = RunDataTable("Select * From 留言反馈 Where 客户ID=" + Session["ShopClientID"] + " Order By 日期 Desc");
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = Tab.DefaultView;
        ps.AllowPaging = true;
        ps.PageSize = AspNetPager.PageSize;
        int i;
        if (Request.QueryString["Page"] != null)
        {
            i = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            i = 1;
        }
        ps.CurrentPageIndex = i - 1;
        AspNetPager.RecordCount = Tab.Rows.Count;
        // lbError shows when the client has no messages yet.
        lbError.Visible = Tab.Rows.Count == 0;
        this.DataList1.DataSource = ps;
        this.DataList1.DataBind();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (this.tbText.Text.Trim() == "")
        {
            MsgBox("留言内容不能为空！");
            return;
        }
        // Apostrophes are doubled so the company name and the text stay inside their SQL string
        // literals; the date comes from the database's now.
        RunSql("Insert Into 留言反馈 (客户ID,客户名称,留言内容,日期) values (" + Session["ShopClientID"] + ",'" + Convert.ToString(Session["公司"]).Replace("'", "''") + "','" + tbText.Text.Trim().Replace("'", "''") + "',now)");
        // Rebinding before clearing the box puts the new message at the top, since the list is
        // ordered by 日期 descending.
        GetInfo();
        tbText.Text = "";
        MsgBox("留言成功！");
    }
}
