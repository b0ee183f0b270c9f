/*
 * Code-behind for the order export page: on the first request it calls ChkShopLogin, then stops
 * with a no-permission message when neither BraveroUserName nor ShopClientID is in session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public class Shop_SellExcel2 : FunClass, IRequiresSessionState
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();

        if (!Page.IsPostBack)
        {
            if (Session["BraveroUserName"] == null && Session["ShopClientID"] == null)
            {
                Response.Write("<title>雨田订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                // Response.End stops the page here, so the export query and Excel rendering never
                // run without a session user.
                Response.End();
            }
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
    }
}
