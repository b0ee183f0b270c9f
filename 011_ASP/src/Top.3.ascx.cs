/*
 * Header control that, when ShopClientID is in the session, shows the company name with a link to
 * Skin/LoginOut.aspx and marks nav1 as navCur. Otherwise it shows txtLogin and sets nav through
 * nav5 to their plain classes. The login button redirects according to the result of ChkLogin.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FunLib;

public partial class Shop_News : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Skin is read first because the logout link and the failed-login redirect both build
        // their paths from it.
        Skin = Session["Skin"].ToString();
        if (Session["ShopClientID"] != null)
        {
            lbLogin.Text = Session["公司"].ToString() + "<a  href='" + Skin + "/LoginOut.aspx'>退出</a>";
            txtLogin.Visible = false;
            lbLogin.Visible = true;
            setCss();
        }
        else
        {
            lbLogin.Visible = false;
            txtLogin.Visible = true;
            cleanCss();
        }
    }
    private void setCss()
    {
        nav1.Attributes.Add("class", "navCur");
    }
    private void cleanCss()
    {
        nav.Attributes.Add("class", "nav");
        nav1.Attributes.Add("class", "nav2");
        nav2.Attributes.Add("class", "nav");
        nav3.Attributes.Add("class", "nav");
        nav4.Attributes.Add("class", "nav");
        nav5.Attributes.Add("class", "nav");
    }
    protected void ibLogin_Click(object sender, ImageClickEventArgs e)
    {
        
        if (ChkLogin() == true)
        {
             Response.Redirect("/Mall/TongXunLu/Edit.aspx",true);
        }
        else
        {
            Response.Redirect(Skin + "/Login.aspx",true);
        }
    }
}
