/*
 * Lists every row of the 广告图片 table in a grid and lets each row have its link saved, its picture
 * cleared, or a new picture uploaded. Each row button carries the grid row index in CommandName
 * and the record ID in CommandArgument. Handlers use the index to find controls in that row and
 * the ID in the UPDATE. Each change ends with GetInfo, which rebinds the grid to the table.
 * Clearing and uploading run only when SysTrue is set.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public class Shop_AdPic : FunClass
{
    protected GridView GvData;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();                                   //权限判断
        UserAuthorized("客户销售设置");
        // Binding only on the first load keeps the posted-back row controls, such as text boxes
        // and file inputs, so the handlers can read them.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string sql = "Select * From 广告图片 Order By ID";

        GvData.DataSource = this.RunDataTable(sql);
        GvData.DataBind();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {

    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName holds the grid row index, not the record ID. Cell 3 of that row holds the
        // link text box.
        int Index = FunClass.StrToInt((sender as ImageButton).CommandName); 
        TextBox tbLinks = (TextBox)GvData.Rows[Index].Cells[3].FindControl("tbLinks"); 
        // Single quotes are doubled so that the link text stays inside the SQL string literal.
        this.RunSql("Update 广告图片 Set 链接='" + tbLinks.Text.Trim().Replace("'", "''") + "'Where ID=" + (sender as ImageButton).CommandArgument); 
        GetInfo();
        this.MsgBox("修改成功！");
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        if (!SysTrue)
        {
            this.MsgBox("演示程序不允许此操作！");
            return;
        }
        int Index = FunClass.StrToInt((sender as ImageButton).CommandName);
        Image ImgPic = (Image)GvData.Rows[Index].Cells[1].FindControl("ImgPic");
        // The image's ToolTip holds the stored file name, so that file is deleted before the row's
        // picture and link are blanked.
        FunClass.DeleteFile( "../UploadFiles/" + ImgPic.ToolTip);
        this.RunSql("Update 广告图片 Set 图片='',链接='' Where ID=" + (sender as ImageButton).CommandArgument);
        GetInfo();
    }
    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        if (!SysTrue)
        {
            this.MsgBox("演示程序不允许此操作！");
            return;
        }
        int Index = FunClass.StrToInt((sender as Button).CommandName);
        Image ImgPic = (Image)GvData.Rows[Index].Cells[1].FindControl("ImgPic");
        FileUpload FileUpload1 = (FileUpload)GvData.Rows[Index].Cells[2].FindControl("FileUpload1"); 
        if (FileUpload1.HasFile)
        {
            string FileName = FileUpload1.PostedFile.FileName;
            // The extension is the text after the last dot, so "banner.JPG" gives "JPG", which is
            // compared in lowercase.
            string FileExtension = FileName.Substring(FileName.LastIndexOf(".") + 1);
            if (FileExtension.ToLower() == "gif" || FileExtension.ToLower() == "jpg")
            {  
                // Integer division truncates, so 205,823 bytes gives 200 and passes, while 205,824
                // bytes gives 201 and is rejected.
                if ((FileUpload1.PostedFile.ContentLength / 1024) <= 200)
                {
                    // The new name is the current time to the second in 12-hour form, plus the
                    // lowercased extension.
                    string TimeFileName = DateTime.Now.ToString("yyyyMMddhhmmss");
                    string ThePicUrl = TimeFileName + "." + FileExtension.ToLower();

                    FileUpload1.PostedFile.SaveAs(Server.MapPath("../UploadFiles/" + ThePicUrl));
                    // The new file is saved first; then the old file named by the ToolTip is
                    // deleted and the row is pointed at the new name.
                    FunClass.DeleteFile("../UploadFiles/" + ImgPic.ToolTip); 
                    this.RunSql("Update 广告图片 Set 图片='" + ThePicUrl + "' Where ID=" + (sender as Button).CommandArgument);
                    GetInfo();
                    this.MsgBox("上传成功");
                    return;
                }
                else
                {
                    this.MsgBox("上传广告图片文件超过200KB！");
                    return;
                }
            }
            else
            {
                this.MsgBox("上传广告图片格式错误！");
                return;
            }
        }
        else
        {
            this.MsgBox("未选择上传广告图片！");
            return;
        }

    }
}
