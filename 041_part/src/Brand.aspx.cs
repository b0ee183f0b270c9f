/*
 * Lists rows of the t_Brand table through the MyPage control and the GvData grid, and lets users
 * add, edit and delete rows and attach an image to a row. Page_Load points MyPage at the table on
 * the first request. Each handler reads values from controls in a grid row, runs a parameterized
 * SQL command on the shared Conn, and then asks MyPage to show a page again. Changes to existing
 * rows, deletes and uploads happen only when Session["UserLevel"] is "9".
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Data.SqlClient;
using System.Security.Cryptography;
public partial class System_Brand : System.Web.UI.Page
{
    /// <summary>
    /// One connection serves every handler, so each command opens it just before executing and
    /// closes it right after.
    /// </summary>
    SqlConnection Conn = new SqlConnection(ConfigurationManager.AppSettings["ConnJcStr"]);
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // When Flag is present, Button4 takes a new caption and carries Flag and FlagID as its
            // command name and argument; FlagID must then also be present, because it is read
            // without a null check.
            if (Request.QueryString["Flag"] != null)
            {
                Button4.Text = " 确 定 ";
                Button4.CommandName = Request.QueryString["Flag"].ToString();
                Button4.CommandArgument = Request.QueryString["FlagID"].ToString();
            }
            MyPage.strTable = "t_Brand";
            MyPage.ViewFields = "*";
            MyPage.DataBind();
        }
    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        // Sorting by ID DESC before GetBrand makes the fetched rows newest first, and the
        // placeholder row inserted at index 0 then sits above them.
        MyPage.Sort = "ID DESC";
        DataTable dt = GetBrand();
        DataRow dr = dt.NewRow();
        // Column 0 gets a fixed value so the placeholder has an ID; the other cells hold raw HTML
        // inputs that post back by name.
        dr[0] = 99999;
        dr[1] = "<input name=\"tbIndex\" type=\"text\" id=\"tbIndex\" style=\"width:25px\">";
        dr[2] = "<input name=\"tbName\" type=\"text\" id=\"tbName\">";
        dr[3] = "<input name=\"tbPic\" type=\"text\" id=\"tbPic\" style=\"width:80px\"> <input name=\"Button4\" type=\"button\" value=\"上传\" class=\"buttOut\" onMouseOver=\"this.className='buttOver'\" onMouseOut=\"this.className='buttOut'\" onClick=\"btUp();\">";
        dr[4] = "<input name=\"btAdd\" type=\"submit\" value=\" 保 存 \" class=\"buttOut\" onMouseOver=\"this.className='buttOver'\" onMouseOut=\"this.className='buttOut'\">";
        dr[5] = "<input name=\"cbDel\" type=\"checkbox\" id=\"cbDel\">";
        dr[6] = "0";
        dt.Rows.InsertAt(dr, 0);
        GvData.DataSource = dt;
        GvData.DataKeyNames = new string[] { "ID" };
        GvData.DataBind();
        // Blanks the first row's ID cell and Label1 so the placeholder value is not displayed.
        GvData.Rows[0].Cells[0].Text = "";
        ((Label)GvData.Rows[0].Cells[0].FindControl("Label1")).Text = "";
        // When there is more than one page, CurrentPage is set to the page count before
        // GoPageByNextBtn runs.
        int Page = MyPage.getpagecount();
        if (Page > 1)
        {
            MyPage.CurrentPage = Page;
            MyPage.GoPageByNextBtn();
        }
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        MyPage.GoFirstPage();
    }
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton btn = (ImageButton)sender;

        // The image button sits inside a cell inside the row, so Parent.Parent reaches the
        // GridViewRow; changing the template nesting breaks this cast.
        GridViewRow GVRow = (GridViewRow)btn.Parent.Parent;
        int i = GVRow.RowIndex;

        // Row 0 is treated as the entry row, and only the check that tbName is not empty runs for
        // it.
        if (i == 0)
        {
            if (((TextBox)GvData.Rows[i].Cells[2].FindControl("tbName")).Text == "")
            {
                Easyui.Alert("系统提示", "品牌不能为空！", MessageIcon.warning);
                return;
            }
        }
        else
        {
            if (Session["UserLevel"].ToString() == "9")
            {
                // The 品牌 column takes tbColor's text and 分类 and 排序 take tbClass and tbOrderBy,
                // keyed by the button's CommandArgument.
                SqlCommand cmd = new SqlCommand("Update t_Brand Set 品牌=@Color,分类=@Class,排序=@OrderBy where ID=@ID", Conn);
                cmd.Parameters.AddWithValue("@Color", ((TextBox)GvData.Rows[i].Cells[2].FindControl("tbColor")).Text.Trim());
                cmd.Parameters.AddWithValue("@Class", ((TextBox)GvData.Rows[i].Cells[3].FindControl("tbClass")).Text.Trim());
                cmd.Parameters.AddWithValue("@OrderBy", ((TextBox)GvData.Rows[i].Cells[4].FindControl("tbOrderBy")).Text.Trim());
                cmd.Parameters.AddWithValue("@ID", btn.CommandArgument);
                Conn.Open();
                cmd.ExecuteNonQuery();
                Conn.Close();
            }
            else
            {
                Easyui.Alert("系统提示", "权限不足，必须是管理员才能更改！", MessageIcon.warning);
                return;
            }
        }
        ibUpdata_Click(sender, e);
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Session["UserLevel"].ToString() != "9")
        {
            Easyui.Alert("系统提示", "不是管理员，不能删除！", MessageIcon.warning);
            return;
        }
        int m = 0;
        // Walks the rows from last to first. A row counts only if chkDelete is checked and its
        // CssClass, which holds the row ID, is not empty. Its ToolTip holds the stored picture
        // name.
        for (int i = GvData.Rows.Count; i > 0; i--)
        {
            if (((CheckBox)GvData.Rows[i - 1].Cells[5].FindControl("chkDelete")).Checked && ((CheckBox)GvData.Rows[i - 1].Cells[5].FindControl("chkDelete")).CssClass != "")
            {
                SqlCommand cmd = new SqlCommand("delete t_Brand where ID=@ID", Conn);
                cmd.Parameters.AddWithValue("@ID", ((CheckBox)GvData.Rows[i - 1].Cells[5].FindControl("chkDelete")).CssClass);
                Conn.Open();
                cmd.ExecuteNonQuery();
                Conn.Close();
                string PicName = ((CheckBox)GvData.Rows[i - 1].Cells[5].FindControl("chkDelete")).ToolTip;
                if (PicName != "") File.Delete(Server.MapPath("../UploadFiles/Brand/") + Path.GetFileName(PicName));
                m++;
            }
        }
        if (m <= 0)
        {
            Easyui.Alert("系统提示", "没有要删除的记录！", MessageIcon.warning);
            return;
        }
        // Steps back a page when the deletes emptied the last page. Example: with 3 pages, on page
        // 3, deleting 20 rows sets CurrentPage to 2 before GoPageByNextBtn.
        int j = MyPage.getpagecount();
        if (j == MyPage.CurrentPage)
        {
            if (m == 20 || (j == 1 && m == 19))
            {
                if (MyPage.CurrentPage > 1) MyPage.CurrentPage = MyPage.CurrentPage - 1;
            }
        }
        MyPage.GoPageByNextBtn();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#DAEEEF'");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='#ECF9FC'");
            e.Row.Attributes.Add("style", "cursor:pointer");
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        // For example, the expression ID with Ascending gives "ID ASC".
        MyPage.Sort = e.SortExpression + " " + (e.SortDirection.ToString() == "Ascending" ? "ASC" : "DESC");
        MyPage.ShowPage();
    }
    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        Button btn = (Button)sender;

        GridViewRow GVRow = (GridViewRow)btn.Parent.Parent;
        // The row ID comes from the text of cell 1 with &nbsp; stripped, so a blank cell yields an
        // empty string.
        string ID = GVRow.Cells[1].Text.Replace("&nbsp;", "");

        FileUpload fu = (FileUpload)GVRow.FindControl("FileUpload1");
        if (!fu.HasFile)
        {
            Easyui.Alert("系统提示", "请选择需要上传的文件！", MessageIcon.warning);
            return;
        }
        //判断文件类型
        string FileExtName = Path.GetExtension(fu.FileName).Substring(1);
        string MarkName = Path.GetFileNameWithoutExtension(fu.FileName);
        if (FileExtName != "jpg" && FileExtName != "gif")
        {
            Easyui.Alert("系统提示", "只能上传 jpg 或 gif 图片！", MessageIcon.warning);
            return;
        }
        //判断文件大小
        if (fu.PostedFile.ContentLength > 512000)
        {
            Easyui.Alert("系统提示", "上传文件过大！", MessageIcon.warning);
            return;
        }
        string FilePath, fileName;
        // The file keeps its uploaded base name, so uploading a file with the same name replaces
        // the existing file.
        fileName = MarkName + "." + FileExtName;
        FilePath = Server.MapPath("~/UploadFiles/Brand/") + fileName;
        SqlCommand cmd;
        // For users of other levels nothing is saved, and the page is simply shown again.
        if (Session["UserLevel"].ToString() == "9")
        {
            fu.PostedFile.SaveAs(FilePath);
            cmd = new SqlCommand("Update t_Brand set Pic=@Pic,PicType=@PicType where ID=@ID", Conn);
            cmd.Parameters.AddWithValue("@Pic", fileName);
            cmd.Parameters.AddWithValue("@PicType", FileExtName);
            cmd.Parameters.AddWithValue("@ID", ID);
            Conn.Open();
            cmd.ExecuteNonQuery();
            Conn.Close();
        }
        MyPage.ShowPage();
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#DAEEEF'");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='#ECF9FC'");
            e.Row.Attributes.Add("style", "cursor:pointer");
        }
    }
    public System.Data.DataTable GetBrand()
    {
        System.Data.DataSet ds = new System.Data.DataSet();
        // Builds the query from MyPage's table, filter and sort, so strWhere must be a non-empty
        // condition or the SQL is invalid.
        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM " + MyPage.strTable + " where " + MyPage.strWhere + " ORDER BY " + MyPage.Sort, Conn);
        da.Fill(ds, "Brand");
        return ds.Tables["Brand"];
    }
}
