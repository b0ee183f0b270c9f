/*
 * Handles a login request. When a UserName query value is given, it clears the session, reads the
 * stored 密码 for that 姓名 from A_人事, and on an exact match sets the session name and a ten-hour
 * LoginUser cookie before transferring to the main page. Otherwise it requires a Bravero_CoName
 * cookie, runs ChkBraveroLogin, deletes the backup file and transfers.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class BraveroLoginPage : FunClass, IRequiresSessionState
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["UserName"] != null)
        {
            Session.RemoveAll();
            if (Authorized)
            {
                UpAuthorized();
            }
            else
            {
                UpAuthorized_code();
            }
            // Single quotes are doubled so a name containing one stays inside the SQL string
            // literal. A null row means no 姓名 matched.
            DataRow wrs = RunDataRow("Select 密码 From A_人事 Where 姓名='" + Request.QueryString["UserName"].ToString().Trim().Replace("'", "''") + "'");
            if (wrs == null)
            {
                // Redirect ends the response here, so the lines below never run for a failed
                // login.
                Response.Redirect("Exit.aspx");
            }
            else
            {
                // The stored value must equal the trimmed UserPass exactly. A missing UserPass
                // parameter makes ToString throw.
                if (wrs["密码"].ToString() == Request.QueryString["UserPass"].ToString().Trim())
                {
                    Session["BraveroUserName"] = Request.QueryString["UserName"].ToString().Trim();
                    Response.Cookies["LoginUser"].Value = Server.UrlEncode(Request.QueryString["UserName"].ToString().Trim());
                    Response.Cookies["LoginUser"].Expires = DateTime.Now.AddHours(10);
                    WriteLoginTicket("LoginUser");
                    SysInit();
                    Server.Transfer("www.bravero.co.aspx");
                }
                else
                {
                    Response.Redirect("Exit.aspx");
                }
            }
        }
        // Reached only when no UserName is given, because every branch above ends the request.
        if (Request.Cookies["Bravero_CoName"] == null)
        {
            Response.Write("非法访问！");
            Response.End();
        }
        ChkBraveroLogin();
        DeleteFile("UploadFiles/DataBak.db");
        Server.Transfer("www.bravero.co.aspx");
    }
}
