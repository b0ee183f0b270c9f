/*
 * Backs up, lists, restores, deletes and downloads copies of the application's Access .mdb file
 * under its physical path. Backups go to a folder beside App_Data and carry the time in the file
 * name with "=" in place of ":". GetInfo turns each file name into display text by putting ":"
 * back and replacing ".mdb" with " 备份数据". Restore and delete reverse that mapping on the selected
 * list item to rebuild the file name. Every button is enabled from SysTrue on the first load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class System_DataBak : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is turned off so that each request rebuilds the backup list from the files on
        // disk.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("数据备份");
        if (!IsPostBack)
        {
            Button1.Enabled = SysTrue;
            Button2.Enabled = SysTrue;
            Button3.Enabled = SysTrue;
            Button4.Enabled = SysTrue;
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        lbFielName.Items.Clear();
        string dirBakPath = Request.PhysicalApplicationPath.ToString() + "\\www.bravero.co_DataBak";
        // A missing folder is created so that later backups have somewhere to go. In that case the
        // list stays empty.
        if (System.IO.Directory.Exists(dirBakPath) == true)
        {
            foreach (string f in System.IO.Directory.GetFileSystemEntries(dirBakPath))
            {
                string sFile = System.IO.Path.GetFileName(f.ToString()).Replace("=", ":").Replace(".mdb", " 备份数据");
                lbFielName.Items.Add(new ListItem(sFile));
            }
        }
        else System.IO.Directory.CreateDirectory(dirBakPath);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string strPath = Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        // A backup taken at 14:05 is named "#DataBak_yyyy-MM-dd 14=05.mdb" and is listed as
        // "#DataBak_yyyy-MM-dd 14:05 备份数据". Passing true to Copy overwrites a backup made in the
        // same minute.
        string strPathBak = Request.PhysicalApplicationPath.ToString() + @"\www.bravero.co_DataBak\#DataBak_" + System.DateTime.Now.ToString("yyyy-MM-dd HH=mm") + ".mdb";
        System.IO.File.Copy(strPath, strPathBak, true);
        MsgBox("备份成功！");
        GetInfo();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // SelectedValue is empty when no list item is chosen.
        if (lbFielName.SelectedValue == "")
        {
            MsgBox("未选择备份记录！");
            return;
        }
        string strPath = Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        // This reverses GetInfo's mapping: "… 14:05 备份数据" becomes "… 14=05.mdb". That copy then
        // overwrites the live database.
        string strPathBak = Request.PhysicalApplicationPath.ToString() + @"\www.bravero.co_DataBak\" + lbFielName.SelectedValue.Replace(":", "=").Replace(" 备份数据", "") + ".mdb";
        System.IO.File.Copy(strPathBak, strPath, true);
        MsgBox("数据还原成功！");
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        if (lbFielName.SelectedValue == "")
        {
            MsgBox("未选择备份记录！");
            return;
        }
        string strPathBak = Request.PhysicalApplicationPath.ToString() + @"\www.bravero.co_DataBak\" + lbFielName.SelectedValue.Replace(":", "=").Replace(" 备份数据", "") + ".mdb";
        System.IO.File.Delete(strPathBak);
        MsgBox("删除成功！");
        GetInfo();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        string strPath = Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string strPathBak = Request.PhysicalApplicationPath.ToString() + @"\App_Data\" + "DataBak.db";
        // The live database is copied to a temporary DataBak.db, the copy is read into memory, and
        // the finally block deletes it even if the read throws.
        System.IO.File.Copy(strPath, strPathBak, true);
        string filename = "DataBak.db";
        string filepath = strPathBak;
        System.IO.FileInfo fileInfo = new System.IO.FileInfo(filepath);
        byte[] fileData;
        try
        {
            fileData = System.IO.File.ReadAllBytes(fileInfo.FullName);
        }
        finally
        {
            System.IO.File.Delete(fileInfo.FullName);
        }
        // Anything already buffered is cleared so that only the file bytes are sent. They go out
        // as an attachment named DataBak.db with an explicit length.
        Response.Clear();
        Response.ClearContent();
        Response.ClearHeaders();
        Response.AddHeader("Content-Disposition", "attachment;filename=" + filename);
        Response.AddHeader("Content-Length", fileData.Length.ToString());
        Response.AddHeader("Content-Transfer-Encoding", "binary");
        Response.ContentType = "application/octet-stream";
        Response.ContentEncoding = System.Text.Encoding.GetEncoding("gb2312");
        Response.BinaryWrite(fileData);
        Response.Flush();
    }  
}
