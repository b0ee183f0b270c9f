/*
 * Serves an order print page with caching turned off. Clicking print hides cbPic and runs the
 * client preview() script. If a user session exists, it also moves the order from 待处理 to 配货中.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_OrderPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        // This second assignment replaces the -1 set on the line above.
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack)   GetInfo();
    } 
     
    protected void GetInfo()
    {
        
    }  
    
    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
        cbPic.Visible = false; 
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();", true);
        // The 状态='待处理' condition means repeated prints leave orders in later states unchanged.
        if (Session["BraveroUserName"] != null) RunSql("Update S_订购单 Set 状态='配货中' Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' And 状态='待处理'");
    }
}
