/*
 * Lets a logged-in user request a Word download: the image button clears the response and sets
 * headers that send the output inline as a .doc named from a URL-encoded title.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Money_FenXiDuiZhangExcel : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
           
        }
    }


    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
        Response.Clear();
        Response.Buffer = true;
        Response.Charset = "gb2312";
        Response.ContentType = "application/ms-word";
    // The title is URL-encoded as UTF-8 so its non-ASCII characters survive in the header.
    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售订单", System.Text.Encoding.UTF8) + ".doc");

    }
}
