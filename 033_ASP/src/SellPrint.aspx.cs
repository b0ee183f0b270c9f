/*
 * Makes the image button turn the page response into an inline Word document named 销售订单.doc with a
 * gb2312 charset.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Shop_SellPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
        // Clearing and buffering leave only the page's rendered markup after these headers.
        Response.Clear();
        Response.Buffer = true;
        Response.Charset = "gb2312";
        Response.ContentType = "application/ms-word";
        Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售订单", System.Text.Encoding.UTF8) + ".doc");//组成 word 文件头
    }
}
