/*
 * Resets a shop user's password in two steps, with session state carrying the first step into the
 * second. Button1 checks that the typed address equals the stored 邮件 for the user name. It then
 * mails a random six-digit code and saves the code, user and a try counter in the session,
 * switching from Panel1 to Panel2. Button2 accepts the code only while it is in the session, and
 * five wrong tries clear it. On a match with both password boxes equal, it writes the md5 of the
 * new password for the saved user and clears the session. A fresh page load also clears any
 * pending code.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_UserZhPass : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ChkShopLogin();
            Session["PassCode"] = null;
            Session["PassUser"] = null;
            GetInfo();
        }
    }
    private static string SqlStr(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    protected void GetInfo()
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The only address check here is the presence of '@'.
        if (tbMail.Text.IndexOf("@") < 0)
        {
            MsgBox("客户邮件地址错误"); return;
        }

        DataRow dr = RunDataRow("Select 邮件 From Client Where 用户名='" + SqlStr(tbUserName.Text.Trim()) + "'");

        if (dr == null)
        {
            MsgBox("用户名不存在！"); return;
        }

        if (dr["邮件"].ToString().Trim() == tbMail.Text.Trim())
        {
            int ranNum;
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] buf = new byte[4];
                rng.GetBytes(buf);
                // The modulo gives 0–888887, so adding 100000 always yields six digits; a draw of
                // 1000000 gives 111112, making the code 211112.
                ranNum = (int)(BitConverter.ToUInt32(buf, 0) % 888888);
            }
            // Every code here is below 2^24, so the float holds it exactly and prints without a
            // decimal point, matching the trimmed text typed in Button2.
            float PassCode = 100000 + ranNum;

            string T = tbUserName.Text.Trim() + " 您好：<br>找回密码验证码【" + PassCode + "】";
            Session["PassCode"] = PassCode;
            // Button2 resets the account saved here, even if the user-name box is later changed.
            Session["PassUser"] = tbUserName.Text.Trim();
            // Each new code restarts the count of wrong tries.
            Session["PassTries"] = 0;

            string outT = SendMail(tbMail.Text.Trim(), Session["CoTitle"] + "-找回密码", T.Replace(Convert.ToChar("\n").ToString(), "<br>"));

            if (outT == "OK")
            {
                MsgBox("邮件已发送，请登录邮箱查看【验证码】");
                Panel1.Visible = false;
                Panel2.Visible = true;
            }
            else
            {
                MsgBox(outT);
            }
        }
        else
        {
            MsgBox("邮件地址不正确！");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // A missing code or user also counts as a wrong try, so once five tries clear them, every
        // later attempt fails until a new code is mailed.
        if (Session["PassCode"] == null || Session["PassUser"] == null || tbCode.Text.Trim() != Session["PassCode"].ToString())
        {
            // Five wrong codes void the mailed code; a new one must be asked for.
            Session["PassTries"] = Convert.ToInt32(Session["PassTries"]) + 1;
            if (Convert.ToInt32(Session["PassTries"]) >= 5)
            {
                Session["PassCode"] = null;
                Session["PassUser"] = null;
            }
            MsgBox("邮件【验证码】不正确！");
            return;
        }

        if (tbPass.Text.Trim() != tbPass2.Text.Trim())
        {
            MsgBox("两次输入的新密码不一致！");
            return;
        }

        string passUser = Session["PassUser"].ToString();
        RunSql("Update Client Set 密码='" + md5(tbPass.Text, 32) + "' Where 用户名='" + SqlStr(passUser) + "'");
        // Clearing both values stops the same code from resetting the password again.
        Session["PassCode"] = null;
        Session["PassUser"] = null;

        MsgBoxUrl("重置密码成功，请重新登录！", "Login.aspx");
    }
}
