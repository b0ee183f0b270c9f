/*
 * Lets a logged-in user change their password. First load checks login, encrypts the request URL
 * minus scheme and query, and ends the response unless Session["TextKey"] contains that string.
 * Submit compares the two new entries, then replaces the stored md5 hash for the session user only
 * when the old entry's hash matches.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class System_EditPass : FunClass
{
    protected TextBox 原密码;
    protected TextBox 新密码;
    protected TextBox 新密码2;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        base.ChkBraveroLogin();

        if (Page.IsPostBack == false)
        {
            String aa = "";
            // With a query present, its decoded text is removed before lowercasing, so any
            // parameters map to the same key.
            if (Request.Url.Query == "")
            {
                aa = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_KEY");
            }
            else
            {
                aa = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "YOUR_KEY");
            }
            if (Session["TextKey"] == null)
            {
                base.GetTextKey();
            }
            if (Session["TextKey"].ToString().IndexOf(aa) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。"); Response.End();
            }

            Button1.Enabled = SysTrue;

            GetInfo();
        }
    }

    protected void GetInfo()
    {
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Trimmed values are compared here, though the untrimmed text is hashed later.
        if (新密码.Text.Trim() != 新密码2.Text.Trim())
        {
            base.MsgBox("两次输入的新密码不一致！"); return;
        }

        // Quotes are doubled because the name is concatenated into SQL literals.
        string userName = Convert.ToString(Session["BraveroUserName"]).Replace("'", "''");

        DataRow dr = base.RunDataRow("Select 密码 From A_人事 Where 姓名='" + userName + "'");

        // With no matching user row nothing is reported.
        if (dr != null)
        {
            if (dr["密码"].ToString() == base.md5(原密码.Text, 32))
            {
                base.RunSql("Update A_人事 Set 密码='" + base.md5(新密码.Text, 32) + "' Where 姓名='" + userName + "'");
                base.MsgBoxClose("密码修改成功！");
            }
            else
            {
                base.MsgBox("原密码错误！");
            }
        }
    }
}
