/*
 * Blocks the Excel sales page for anyone not signed in: on first load, a session with neither a
 * user name nor a shop client ID gets a short no-permission HTML message and the response is
 * ended.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_SellExcel3 : FunClass 
{
   
    protected void Page_Load(object sender, EventArgs e)
    {
        // The check runs only on the first request, so postbacks are not re-checked here.
        if (!Page.IsPostBack)
        {
            //检查无权后退 
            if (Session["BraveroUserName"] == null && Session["ShopClientID"] == null)
            {
               
                Response.Write("<title>雨田订货系统\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                // Stops the page so none of its normal content is rendered after the message.
                Response.End();
            }
            //检查无权后退 
            if (Session["ShopClientID"] == null && Session["BraveroUserName"] == null)
            {
                Response.Write("<title>雨田订货系统\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End();
            }

        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

    }
}
