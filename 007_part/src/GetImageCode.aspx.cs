using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

// The check-code picture that the login pages show (ImageUrl="GetImageCode.aspx"): draws a random
// code and keeps it in the CheckCode cookie that their click handlers compare with what is typed.
public class GetImageCode : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The upper bound of Next is exclusive, so the code is always four digits, 1000 to 9999.
        string Code = new Random().Next(1000, 10000).ToString();
        Response.Cookies["CheckCode"].Value = Code;

        using (Bitmap Pic = new Bitmap(60, 22))
        using (Graphics g = Graphics.FromImage(Pic))
        using (MemoryStream ms = new MemoryStream())
        {
            g.Clear(Color.White);
            g.DrawString(Code, new Font("Arial", 12, FontStyle.Bold), Brushes.DarkBlue, 6, 2);
            Pic.Save(ms, ImageFormat.Png);
            // ClearContent drops anything written before, so the response holds only the PNG
            // bytes.
            Response.ClearContent();
            Response.ContentType = "image/png";
            Response.BinaryWrite(ms.ToArray());
        }
    }
}
