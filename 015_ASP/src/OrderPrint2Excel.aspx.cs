/*
 * Order print page whose handlers open the browser print dialog, mark confirmed orders shipped, or
 * send the page as an Excel sheet.
 */
using System;
using System.Web;
using System.Web.UI;
 

public partial class Shop_OrderPrint2Excel : FunClass
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        { 
        }
    }
    protected void GetInfo()
    {
    }


    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Write("<script language=JavaScript>window.print();</script> ");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // One statement moves every S_订购单 row in state 发货确认 to 已发货, whatever its order number.
        RunSql("Update S_订购单 Set 状态='已发货' Where 状态='发货确认'");
        MsgBoxClose("更新状态完成！");
    }
    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
        Response.Buffer = true;
        Response.Charset = "gb2312";
        Response.ContentType = "application/vnd.ms-excel";
        // The filename is the URL-encoded prefix followed by the raw OrderNo and .xls; the page's
        // normal output becomes the file body.
        Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("合计订货汇总",System.Text.Encoding.UTF8) + Request ["OrderNo"]+ ".xls");
    }
}
