/*
 * Registers a member by running sp_Addhy in the database named by the session, then redirects to
 * the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DBUtility;

public partial class HyReg : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    private static string SqlText(string value)
    {
        // Doubling each single quote keeps the value inside its quoted SQL literal.
        return value.Replace("'", "''");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Session["DbName"] must be set, or ToString throws; the ten trimmed fields are passed in
        // the procedure's argument order.
        Sql.RetInt("exec " + Session["DbName"].ToString() + ".dbo.sp_Addhy '" + SqlText(tbUserName.Text.Trim()) + "','" + SqlText(tbPassWord.Text.Trim()) + "','" + SqlText(tbCoName.Text.Trim()) + "','" + SqlText(tbMan.Text.Trim()) + "','" + SqlText(tbTel.Text.Trim()) + "','" + SqlText(tbPhoto.Text.Trim()) + "','" + SqlText(tbAddr.Text.Trim()) + "','" + SqlText(tbMail.Text.Trim()) + "','" + SqlText(tbQQ.Text.Trim()) + "','" + SqlText(推荐人.Text.Trim()) + "'");
        Response.Redirect("Login.aspx");
    }
}
