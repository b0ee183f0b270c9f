/*
 * Lets a user change their stored password. After ChkWapLogin runs on load, the button handler
 * checks that the two new-password boxes agree and reads the Client row for the session's
 * ShopClientID. It writes the new md5 hash only when the md5 of the entered old password equals
 * the stored value.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Wap_EditPass : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Both boxes are trimmed for this comparison, but the untrimmed 新密码 text is what gets
        // hashed and stored.
        if (新密码.Text.Trim() != 新密码2.Text.Trim())
        {
            MsgBox("两次输入的新密码不一致！");
        }
        else
        {
            long clientId;
            // If the session value is missing or not numeric, the handler ends without showing any
            // message.
            if (!long.TryParse(Convert.ToString(Session["ShopClientID"]), out clientId))
            {
                return;
            }
            DataRow dr = RunDataRow("Select 密码 From Client Where ID=" + clientId);

            if (dr != null)
            {
                if (dr["密码"].ToString() == md5(原密码.Text,32))
                {
                    RunSql("Update Client Set 密码='" + md5(新密码.Text,32) + "' Where ID=" + clientId);
                    MsgBoxUrl("密码修改成功！", "Home.aspx");
                }
                else
                {
                    MsgBox("原密码错误！");
                }
            }
        }
    }
}
