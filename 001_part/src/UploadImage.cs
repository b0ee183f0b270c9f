using System;
using System.Drawing;
using System.IO;
using System.Web.UI.WebControls;

/// <summary>
/// The picture upload helper that the product picture pages (002, 004, 024, 032) call, written from
/// its callers. Upload saves the posted picture in the folder given (the site's UploadFiles/) with a
/// thumbnail of the given size, and returns "UploadFiles/name|UploadFiles/name_s" (paths from the site
/// root); a text holding "提示" is the message of a refused file.
/// </summary>
public static class UploadImage
{
    /// <summary>
    /// Returns either a refusal text holding "提示" or "folder/name|folder/name_s" (the original,
    /// then the thumbnail).
    /// </summary>
    public static string Upload(FileUpload file, string saveDir, string prefix, int width, int height)
    {
        // The extension is lower-cased before the check, so ".JPG" passes.
        string ext = Path.GetExtension(file.FileName).ToLower();
        if (ext != ".jpg" && ext != ".jpeg" && ext != ".gif" && ext != ".png" && ext != ".bmp")
            return "提示：只能上传jpg、gif、png、bmp格式的图片！";
        if (!Directory.Exists(saveDir)) Directory.CreateDirectory(saveDir);
        // The prefix plus a 17-digit timestamp (year to millisecond) forms the name, and "_s"
        // marks the thumbnail of the same name.
        string name = prefix + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        string full = name + ext, thumb = name + "_s" + ext;
        file.SaveAs(Path.Combine(saveDir, full));
        try
        {
            // The picture is read back from the saved file. A file with an image extension but no
            // image content throws here and lands in the catch.
            using (System.Drawing.Image img = System.Drawing.Image.FromFile(Path.Combine(saveDir, full)))
            using (System.Drawing.Image small = img.GetThumbnailImage(width, height, null, IntPtr.Zero))
                small.Save(Path.Combine(saveDir, thumb), img.RawFormat);
        }
        catch (Exception)
        {
            // The saved original is removed, so a refused file leaves nothing in the folder.
            File.Delete(Path.Combine(saveDir, full));
            return "提示：上传的文件不是有效的图片！";
        }
        // Only the last folder name is kept, so the paths are relative to the folder's parent,
        // e.g. "UploadFiles/p…jpg|UploadFiles/p…_s.jpg".
        string folder = new DirectoryInfo(saveDir).Name + "/";
        return folder + full + "|" + folder + thumb;
    }
}
