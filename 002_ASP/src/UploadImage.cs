using System;
using System.Drawing;
using Image = System.Drawing.Image;
using System.Drawing.Drawing2D;
using System.IO;
using System.Web.UI.WebControls;

/// <summary>
/// 上传商品图片: saves the posted picture under localPath (the site's UploadFiles folder) with a new
/// name, and a thumbnail of width x height beside it. Returns "picture|thumbnail" as paths from the
/// site root ("UploadFiles/..."), or a message holding "提示" when the file is refused.
/// Written from its callers (the product picture pages); nothing in the parts holds it.
/// </summary>
public class UploadImage
{
    public static string Upload(FileUpload fileUpload, string localPath, string prefix, int width, int height)
    {
        if (!fileUpload.HasFile)
            return "提示：未选择上传图片文件！";
        string ext = Path.GetExtension(fileUpload.PostedFile.FileName).ToLower();
        if (ext != ".jpg" && ext != ".jpeg" && ext != ".gif" && ext != ".png" && ext != ".bmp")
            return "提示：上传图片格式错误！";
        try
        {
            Directory.CreateDirectory(localPath);
            string name = prefix + DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random().Next(100, 999);
            string picture = name + ext;
            string thumbnail = name + "_s" + ext;
            fileUpload.PostedFile.SaveAs(Path.Combine(localPath, picture));
            using (Image source = Image.FromFile(Path.Combine(localPath, picture)))
            using (Bitmap small = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(small))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.Clear(Color.White);
                g.DrawImage(source, 0, 0, width, height);
                small.Save(Path.Combine(localPath, thumbnail), source.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif) ? System.Drawing.Imaging.ImageFormat.Gif : System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return "UploadFiles/" + picture + "|UploadFiles/" + thumbnail;
        }
        catch (Exception ex)
        {
            return "提示：图片上传失败（" + ex.Message + "）";
        }
    }
}
