/*
 * Makes the page's output download as an Excel sheet by buffering it, setting UTF-8 and a
 * spreadsheet content type, and giving the file a URL-encoded non-ASCII name.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public partial class Shop_OrderPrint2Excel : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Charset = "UTF8";
        Response.ContentType = "application/vnd.ms-excel";
Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("合计订货商品", Encoding.UTF8) + ".xls");  
    }}
