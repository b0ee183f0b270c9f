/*
 * Lists the rows of table A_品牌 in a grid and lets the user add a blank row, edit the name, class
 * and order fields inline, upload a small gif or jpg picture per row, and delete checked rows
 * along with their picture files. Every change handler writes through RunSql and then calls
 * GetInfo, so the grid is rebound from the table. At data binding each row's buttons get their
 * grid row index as CommandName, so the click handlers can find that row's controls.
 * CommandArgument carries the record ID used in the Where clause.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class System_Brand : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // These checks run on every request, postbacks included, before any binding.
        ChkBraveroLogin();
        UserAuthorized("计量单位");
        if (!IsPostBack)
        {
          // Binding only on first load lets postbacks keep the grid's checkboxes and text boxes
          // with the user's input for the click handlers.
          GetInfo();
        }
    }


    protected void GetInfo()
    {
        // Rows with a higher 排序 come first, and ties go to the higher ID.
        string sql = "Select * From A_品牌 Order By 排序 Desc,ID Desc";
        GvData.DataSource = RunDataTable(sql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = sql;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //---------------绑定图中修改按钮----------------------
            Button buttUpFile = e.Row.Cells[2].FindControl("buttUpFile") as Button;
            // The third data row gets "2", which buttUpFile_Click turns back into a row index.
            buttUpFile.CommandName = e.Row.RowIndex.ToString();
            //---------------绑定保存按钮-------------------------
            ImageButton ibSave = e.Row.Cells[2].FindControl("ibSave") as ImageButton;
            ibSave.CommandName = e.Row.RowIndex.ToString();
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool deleted = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // In each row, this checkbox's ToolTip holds the picture file name and its CssClass
            // holds the record ID.
            CheckBox cbk = GvData.Rows[i].Cells[4].FindControl("chkDelete") as CheckBox;

            if (cbk.Checked)
            {
                FunClass.DeleteFile("../UploadFiles/Brand/" + cbk.ToolTip);
                RunSql("Delete From A_品牌 Where ID=" + FunClass.StrToInt(cbk.CssClass.ToString()));
                deleted = true;
            }
        }
        // The grid is rebound once, after the loop, and only when something was deleted.
        if (deleted) GetInfo();
    }
    //----排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;
        // Clicking the sorted column again flips the direction, while a new column keeps the
        // current direction.
        if (this.ViewState["SortOrder"].ToString() == sortExpression)
        {
            if (this.ViewState["OrderDire"].ToString() == " DESC")
                this.ViewState["OrderDire"] = " ASC";
            else
                this.ViewState["OrderDire"] = " DESC";
        }
        else
        {
            this.ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        int rowIndex = FunClass.StrToInt((sender as ImageButton).CommandName);
        //------------取得修改框中的值
        TextBox tbColor = GvData.Rows[rowIndex].Cells[1].FindControl("tbColor") as TextBox;

        TextBox tbClass = GvData.Rows[rowIndex].Cells[1].FindControl("tbClass") as TextBox;

        TextBox tbOrder = GvData.Rows[rowIndex].Cells[2].FindControl("tbOrderBy") as TextBox;

        // Single quotes in the text are doubled, and the order text goes through StrToFloat with a
        // 0 fallback.
        RunSql("Update A_品牌 Set 品牌='" + tbColor.Text.Trim().Replace("'", "''") + "',分类='" + tbClass.Text.Trim().Replace("'", "''") + "',排序=" + FunClass.StrToFloat(tbOrder.Text.Trim(), 0f) + " Where ID=" + FunClass.StrToInt((sender as ImageButton).CommandArgument));
        GetInfo();
        MsgBox("修改成功！");
    }


    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        // The empty row then shows in the grid for inline editing.
        RunSql("Insert Into A_品牌 (品牌,排序) values ('',0)");
        GetInfo();
    }

    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        int rowIndex = FunClass.StrToInt((sender as Button).CommandName);
        Image img = GvData.Rows[rowIndex].Cells[1].FindControl("ImgPic") as Image;

        FileUpload fp = GvData.Rows[rowIndex].Cells[2].FindControl("FileUpload1") as FileUpload;
        if (fp.HasFile)
        {
            string postfile = fp.PostedFile.FileName;
            // The extension is the text after the last dot, so a name with no dot yields the whole
            // name and fails the check.
            string postfix = postfile.Substring(postfile.LastIndexOf(".") + 1);
            if (postfix.ToLower() == "gif" || postfix.ToLower() == "jpg")
            {
                // Integer division lets files of up to 31743 bytes through, since 31743 / 1024 =
                // 30 but 31744 / 1024 = 31.
                if (fp.PostedFile.ContentLength / 1024 <= 30)//判断文件大小
                {
                    // The stored file name comes from the current time to the second.
                    string uptime = DateTime.Now.ToString("yyyyMMddhhmmss");
                    string fileName = uptime + "." + postfix.ToLower();
                    fp.PostedFile.SaveAs(Server.MapPath("../UploadFiles/Brand/" + fileName));
                    RunSql("Update A_品牌 Set 图片='" + fileName + "' Where ID=" + FunClass.StrToInt((sender as Button).CommandArgument));

                    GetInfo();
                    MsgBox("上传成功");
                }
                else
                {
                    MsgBox("上传图片文件超过30KB，尺寸为30 x 30象素！");
                }
            }
            else
            {
                MsgBox("上传图片格式错误！");
            }
        }
        else
        {
            MsgBox("未选择上传图片");
        }
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // RowCreated fires for header, data and footer rows alike, so column 3 is hidden in all of
        // them.
        e.Row.Cells[3].Visible = false;
    }
}
