/*
 * Checks login on each request and lets the image button turn the response into an Excel download.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellExcel2 : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // 验证登陆信息
        ChkBraveroLogin();
        if (!Page.IsPostBack)
        {
            // 验证登陆信息
            ChkBraveroLogin();
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        Response.Clear();

        Response.Buffer = true;
        Response.Charset = "gb2312";
        Response.ContentType = "application/vnd.ms-excel";
        // The name is URL-encoded as UTF-8 so that 销售清单.xls survives in the header, and "inline"
        // asks the browser to open the file in place.
        Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售清单", System.Text.Encoding.UTF8) + ".xls");
    }
}
