/*
 * Checks login on load; the image button click resets the response and sets headers for an inline
 * Word document in gb2312.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Text;

public class Money_FenXiDuiZhangYjExcel : FunClass
{

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
    }

    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
        this.Response.Clear();
        this.Response.Buffer = true;
        this.Response.Charset = "gb2312";
        this.Response.ContentType = "application/ms-word";
        // The Chinese title is URL-encoded as UTF-8 so it survives in the header, with .doc
        // appended unencoded.
        this.Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售订单", System.Text.Encoding.UTF8) + ".doc");
    }
}
