using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

// The members that Default.aspx's markup calls: the site title that SysInit/SysShopInit keep in the
// SiteTitle cookie, the member login form (handed on to torvivik.aspx's login by UserName/UserPass)
// and "save to desktop".
public partial class _Default
{
    public string SiteTitle
    {
        get { return Request.Cookies["SiteTitle"] == null ? "" : Server.UrlDecode(Request.Cookies["SiteTitle"].Value); }
    }

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        if (tbHyUserName.Text.Trim() == "")
        {
            MsgBox("登陆帐号不能为空！");
            return;
        }
        if (tbHyPassWord.Text.Trim() == "")
        {
            MsgBox("登陆密码不能为空！");
            return;
        }
        HttpCookie checkCode = Request.Cookies["CheckCode"];
        // The code comparison ignores case. A missing CheckCode cookie (picture never loaded)
        // fails it, and the typed code is cleared for a retry.
        if (checkCode == null || String.Compare(checkCode.Value, tbHyCode.Text.Trim(), true) != 0)
        {
            MsgBox("验证码错误！");
            tbHyCode.Text = "";
            return;
        }
        if (cbHyUserName.Checked)
        {
            Response.Cookies["NetHyUser"].Value = Server.UrlEncode(tbHyUserName.Text.Trim());
            Response.Cookies["NetHyUser"].Expires = DateTime.Now.AddDays(30);
        }
        // The password leaves only as md5(..., 32) of the trimmed text; the name is URL-encoded
        // for the query string.
        Response.Redirect("torvivik.aspx?UserName=" + Server.UrlEncode(tbHyUserName.Text.Trim()) + "&UserPass=" + md5(tbHyPassWord.Text.Trim(), 32));
    }

    protected void lbZm_Click(object sender, EventArgs e)
    {
        Response.Clear();
        Response.ContentType = "application/octet-stream";
        // With no SiteTitle cookie the file is Default.url; UTF-8 URL-encoding keeps a non-ASCII
        // title valid in the header.
        Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(SiteTitle == "" ? "Default" : SiteTitle, Encoding.UTF8) + ".url");
        Response.Write("[InternetShortcut]\r\nURL=" + Request.Url.GetLeftPart(UriPartial.Path) + "\r\n");
        // End stops the page from rendering its own markup after the shortcut text.
        Response.End();
    }
}
