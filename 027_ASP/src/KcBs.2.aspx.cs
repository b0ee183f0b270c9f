/*
 * Lists a user's stock write-off records in the GvData grid, filtered by a date range and by the
 * warehouses the session's user has rights to. Page_Load fills the date boxes on the first request
 * and calls BindGv. Each action reuses BindGv to rebuild the query from the current box values.
 * The delete button turns checked rows into stored-procedure calls. The export button renders the
 * grid as an Excel-typed HTML stream.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Product_KcBs : System.Web.UI.Page
{
    /// <summary>
    /// Holds the warehouses the user may see, filled by BindGv's first query.
    /// </summary>
    public DataSet ds;
    protected void Page_Load(object sender, EventArgs e)
    {
        
        if (!IsPostBack)
        {

            // Only the first request sets the range. Model -1 gives the last 7 days, -2 clears
            // both boxes so no date filter applies, and any other value gives 30 days. Postbacks
            // keep what the user typed.
            if (Request.QueryString["model"] == "-1")  //7天内的
            {
                tbBeginDate.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                tbEndDate.Text   = DateTime.Now.ToString("yyyy-MM-dd");

            }
            else if (Request.QueryString["model"] == "-2")  //全部的
            {
                tbBeginDate.Text = "";
                tbEndDate.Text = "";

            }
            else
            {
                tbBeginDate.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
                tbEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
               
            }
            BindGv();
        }

        // A pager index of -1 becomes page 1, and the page size is set to 30 on every request.
        MyPage.CurrentPageIndex = MyPage.CurrentPageIndex == -1 ? 1 : MyPage.CurrentPageIndex;
        MyPage.PageSize = 30;
    }

    private void BindGv()
    {
        string sql = "Select 仓库ID,仓库 From 仓库名称 Where 1=1";
        sql += " and ID in  (Select 仓库名称ID from UserRights where 用户名=N'" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' ) ";
        ds = SqlHelper.ExecuteDataSet(ConfigurationManager.ConnectionStrings["BraveroConnection"].ToString(), CommandType.Text, sql);
        string S_string = "select * From View_KcBs Where 1=1";
        // Convert.ToDateTime throws on text that is not a date. The end bound uses the next day
        // with a strict less-than, so an end date D keeps every record timed during D but none
        // from D+1.
        if(tbBeginDate.Text.Trim()!="") S_string=S_string+" and 报损日期>='"+Convert.ToDateTime(tbBeginDate.Text).ToString("yyyy-MM-dd")+"' ";
        if (tbEndDate.Text.Trim() != "") S_string = S_string + " and 报损日期<'" + Convert.ToDateTime(tbEndDate.Text).AddDays(1).ToString("yyyy-MM-dd") + "'";
        // Rows are limited to warehouses linked to the session user in UserRights, with quotes in
        // the user name doubled.
        S_string = S_string + " and 仓库 in( select  仓库名称 from  仓库名称 where ID in (Select 仓库名称ID from UserRights where 用户名=N'" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' ))";
        GvData.DataSource = SqlHelper.ExecuteDataSet(ConfigurationManager.ConnectionStrings["BraveroConnection"].ToString(), CommandType.Text, S_string);
        GvData.DataBind();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Turns each encoded &amp; in the bound cell text back into a bare ampersand.
            for (int i = 0; i < e.Row.Cells.Count; i++)
                e.Row.Cells[i].Text = e.Row.Cells[i].Text.Replace("&amp;", "&");
            e.Row.Attributes["onmouseover"] = "onMouseOver_gv(this,'#ECF9FC', '#D6F1F8')";
            e.Row.Attributes["onmouseout"] = "onMouseOut_gv(this,'#ECF9FC', '#FFFFFF')";
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Index 9 is the select column's header cell, and index 10 is hidden only when such a
            // cell exists.
            e.Row.Cells[9].Visible = false;
            if (e.Row.Cells.Count > 10) e.Row.Cells[10].Visible = false;
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        SQLString sqlString = new SQLString();
        foreach (GridViewRow dr in GvData.Rows)
        {
            // The checkbox's CssClass carries the row's ID, set during data binding. A checked row
            // with a non-empty ID becomes one Exec statement, with quotes doubled.
            CheckBox chk = (CheckBox)dr.Cells[9].FindControl("chkDelete");
            if (chk.Checked && chk.CssClass != "")
            {
                sqlString.Append("Exec 报损物品_Insert N'" + chk.CssClass.Replace("'", "''") + "'");
            }
        }
        // All collected statements go to ExecuteSqlTran together, then the grid is rebound to show
        // the result.
        SqlHelper.ExecuteSqlTran(sqlString.GetNewSQL());
        BindGv();
    }

    public void LinkButton2_Click(object sender, EventArgs e)
    {
        BindGv();
        GvData.DataBind();
    }
    public void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Clear();
        Response.ContentType = "application/ms-excel";   //设置输出流为excel文件
        Response.ContentEncoding = System.Text.Encoding.Unicode;   //设置字符集
        // Writes the UTF-16 byte order mark before the HTML so the file is read as Unicode.
        Response.BinaryWrite(System.Text.Encoding.Unicode.GetPreamble()); //设置头

        EnableViewState = false;
        System.IO.StringWriter tw = new System.IO.StringWriter();
        System.Web.UI.HtmlTextWriter hw = new HtmlTextWriter(tw);
        // Paging is switched off before rebinding so every row is rendered, not just one page.
        GvData.AllowPaging = false;
        
        BindGv();
        GvData.RenderControl(hw);
        // The replacements strip display:none so hidden content shows, let sized cells wrap, and
        // remove the listed header cells from the exported table.
        Response.Write(tw.ToString().Replace("else=\"1\"", "")
            .Replace(@"display:none", "")

            .Replace("white-space:normal;", "")
            .Replace("width:", "white-space:normal;width:")
            .Replace("white-space:nowrap;width:", "white-space:normal;width:")
            .Replace("width:90%;", "")
            .Replace("<th scope=\"col\">选择</th>", "")
            .Replace("<th scope=\"col\">修改</th>", "")
            .Replace("height=\"100%\"", "")
            .Replace("height=\"2px\"", "")
            );
        // Ends the response so the normal page markup is not appended after the exported grid.
        Response.End();

    }
}
