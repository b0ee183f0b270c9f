/*
 * Lets a logged-in shop client change the password: once the new entry and its repeat match, it
 * compares the md5 of the old entry with the stored 密码 of the Client row whose ID is the session's
 * ShopClientID, and only on a match writes the md5 of the new entry.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data;

public partial class Shop_EditPass : FunClass 
{
    protected TextBox 原密码;
    protected TextBox 新密码;
    protected TextBox 新密码2;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!(IsPostBack))
        {
            Button1.Enabled = SysTrue;
            GetInfo();
        }     
    }
    protected void GetInfo()
    {

    }
    //修改密码
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Only this comparison trims the entries; both hashes below use the untrimmed text, so
        // surrounding spaces become part of the stored password.
        if (新密码.Text.Trim() != 新密码2.Text.Trim())
        {
            MsgBox("两次输入的新密码不一致！");
            return;
        }
        DataRow _Row = RunDataRow("Select 密码 From Client Where ID=" + Session["ShopClientID"]);
        // When no Client row is found, no message is shown and nothing is written.
        if (_Row != null)
        {
            if (_Row["密码"].ToString() == md5(原密码.Text, 32))
            {
                RunSql("Update Client Set 密码='" + md5(新密码.Text, 32) + "' Where ID=" + Session["ShopClientID"]);
                MsgBoxClose("密码修改成功！");
            }
            else
            {
                MsgBox("原密码错误！");
            }
        }
    }
}
