/*
 * Logs a shop client in from the UserName and UserPass query values. It clears the session and
 * looks up the Client row. If the password matches, it counts the login, stores the client ID in
 * session, a 10-hour cookie and a login ticket, then redirects to Index.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public class torvivik : FunClass, IRequiresSessionState
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        #region out 登陆系统
        if (Request.QueryString["UserName"] != null)
        {
            // The session is cleared before the lookup, so a failed attempt also leaves no earlier
            // session behind.
            Session.RemoveAll();
            if (Authorized) UpAuthorized();
            else UpAuthorized_code();
            DataRow dr = RunDataRow("Select ID,密码,状态 From Client Where 用户名='" + Request.QueryString["UserName"].ToString().Trim().Replace("'", "''") + "'");
            if (dr == null)
            {
                Response.Redirect("Exit.aspx");
            }
            else
            {
                // The stored password is compared as text with the trimmed UserPass; an unknown
                // name or a mismatch both go to Exit.aspx.
                if (dr["密码"].ToString() == Request.QueryString["UserPass"].ToString().Trim())
                {
                    RunSql("Update Client set 登陆次数=登陆次数+1,上次登陆=now() Where 用户名='" + Request.QueryString["UserName"].ToString().Trim().Replace("'", "''") + "'");
                    Session["ShopClientID"] = dr["ID"].ToString();
                    Response.Cookies["ShopClientID"].Value = dr["ID"].ToString();
                    Response.Cookies["ShopClientID"].Expires = System.DateTime.Now.AddHours(10);
                    WriteLoginTicket("ShopClientID");

                    SysShopInit();
                    Response.Redirect("Index.aspx");
                }
                else
                    Response.Redirect("Exit.aspx");
            }
        }
        #endregion

        // Only reached without UserName, since every branch above ends in Response.Redirect.
        ChkShopLogin();
    }
}
