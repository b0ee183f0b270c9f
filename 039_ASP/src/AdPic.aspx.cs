/*
 * Lists the rows of table 广告图片 for one category, 'pc' or 'wap', in a grid where each row's
 * picture, upload control and link can be edited. The category comes from whichever tab LinkButton
 * currently has CssClass "ClassSet". Each row button carries its grid row index in CommandName and
 * the record ID in CommandArgument. The handlers find controls in that row, update the file system
 * and database, then call GetInfo to rebind the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


public partial class Shop_AdPic : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();//检查用户是否已登录
        // The grid is bound only on the first request, so on postbacks the handlers read the rows
        // kept from that earlier binding.
        if (!IsPostBack)
        {
            //链接权限判断
            UserAuthorized("客户销售设置");
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string SqlStr = "";
        // Only lbTab6 selects 'pc'; any other state, including lbTab7 being selected, loads 'wap'.
        if (lbTab6.CssClass == "ClassSet")
        {
            SqlStr = "Select * From 广告图片 Where 类别='pc' Order By ID";
        }
        else
        {
            SqlStr = "Select * From 广告图片 Where 类别='wap' Order By ID";
        }
        GvData.DataSource = RunDataTable(SqlStr);
        GvData.DataBind();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                break;
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    //保存修改
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        if (!SysTrue)
        {
            MsgBox("演示程序不允许此操作！"); return;
        }
        // The row index finds the TextBox in cell 3, while the record ID in CommandArgument picks
        // the row to update.
        int RowIndex = StrToInt(((ImageButton)sender).CommandName);
        TextBox tbLinks = ((TextBox)GvData.Rows[RowIndex].Cells[3].FindControl("tbLinks"));
        RunSql("Update 广告图片 Set 链接='" + tbLinks.Text.Trim().Replace("'", "''") + "'"
        + "Where ID=" + StrToInt(((ImageButton)sender).CommandArgument));

        GetInfo();
        MsgBox("修改成功！");
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        if (!SysTrue)
        {
            MsgBox("演示程序不允许此操作！"); return;
        }
        int RowIndex = StrToInt(((ImageButton)sender).CommandName);
        Image ImgPic = ((Image)GvData.Rows[RowIndex].Cells[1].FindControl("ImgPic"));
        // The old file, named by the image's ToolTip, is removed before the 图片 and 链接 columns are
        // blanked.
        DeleteFile("../UploadFiles/" + ImgPic.ToolTip);

        RunSql("Update 广告图片 Set 图片='',链接=''"
        + " Where ID=" + StrToInt(((ImageButton)sender).CommandArgument));

        GetInfo();
    }
    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        if (!SysTrue)
        {
            MsgBox("演示程序不允许此操作！"); return;
        }
        int RowIndex = StrToInt(((Button)sender).CommandName);
        Image ImgPic = ((Image)GvData.Rows[RowIndex].Cells[1].FindControl("ImgPic"));
        FileUpload FileUpload1 = ((FileUpload)GvData.Rows[RowIndex].Cells[2].FindControl("FileUpload1"));

        if (FileUpload1.HasFile)
        {
            string vimgyp = FileUpload1.PostedFile.FileName;
            // This takes the text after the last dot, so "banner.JPG" gives "JPG" and passes as
            // "jpg". A name with no dot yields the whole name, which then fails the check.
            string vimgyp1 = vimgyp.Substring(vimgyp.LastIndexOf(".") + 1);

            if (vimgyp1.ToLower() == "gif" || vimgyp1.ToLower() == "jpg")
            {
                // Integer division truncates, so 205823 bytes gives 200 and is accepted, while
                // 205824 gives 201 and is rejected.
                if ((FileUpload1.PostedFile.ContentLength / 1024) <= 200)
                {

                    // The name is the current time to the second, with hh as the 12-hour hour.
                    string vimgfileName = DateTime.Now.ToString("yyyyMMddhhmmss");//重命名图片.用时间.

                    string vimgfile = vimgfileName + "." + vimgyp1.ToLower();
                    FileUpload1.PostedFile.SaveAs(Server.MapPath("../UploadFiles/" + vimgfile));
                    //主图地址s
                    DeleteFile("../UploadFiles/" + ImgPic.ToolTip);
                    // Only 图片 changes here, and the row's existing link is kept.
                    RunSql("Update 广告图片 Set 图片='" + vimgfile + "'"
                    + " Where ID=" + StrToInt(((Button)sender).CommandArgument));

                    GetInfo();
                    MsgBox("上传成功");
                }
                else
                {
                    MsgBox("上传广告图片文件超过200KB！");
                }
            }
            else
            {
                MsgBox("上传广告图片格式错误！");
            }
        }
        else
        {
            MsgBox("未选择上传广告图片！");
        }
    }
    /// <summary>
    /// This handler is shared by both tabs: it resets them, marks the sender, then reloads for that
    /// category.
    /// </summary>
    protected void lbTab1_Click(object sender, EventArgs e)
    {
        lbTab6.CssClass = "ClassLink";
        lbTab7.CssClass = "ClassLink";
        ((LinkButton)sender).CssClass = "ClassSet";
        GetInfo();
    }
}
