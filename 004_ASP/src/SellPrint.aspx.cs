/*
 * Runs ChkBraveroLogin on each load, and the image-button handler re-labels the response as a Word
 * document shown inline rather than saved.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
/// <summary>
///  The partial class SellPrint
/// </summary>
public partial class Product_SellPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
    }

    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
        // Buffering holds later page output until the request ends, so these header changes still
        // take effect.
        Response.Clear();
        Response.Buffer = true;
        Response.Charset = "gb2312";
        Response.ContentType = "application/ms-word";
        // UTF-8 URL-encoding keeps the non-ASCII file name valid inside the header value.
        Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售订单", System.Text.Encoding.UTF8) + ".doc");
    }
}
