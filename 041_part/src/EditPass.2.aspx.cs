/*
 * Lets the signed-in user change their password. The sysUser row is found by the user name held in
 * Session["BBTA_UserName"], and its 密码 is compared with the entered old password. The two new
 * entries must also match before the new password is written back and mirrored into the session.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class System_EditPass : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string n;
        DataRow dr;
        n = "select * from sysUser where 用户名='" + Convert.ToString(Session["BBTA_UserName"]).Replace("'", "''") + "'";
        // Rows[0] needs a row for the session user; with none it throws.
        dr = RunDataTable(n).Rows[0];
        if (dr["密码"].ToString().Trim() != 原密码.Text.Trim())
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "alert('原密码错误不能修改，请与管理员联系！');", true);
            原密码.Focus();
            return;
        }
        if (新密码.Text.Trim() != 新密码2.Text.Trim())
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "alert('两次输入的新密码不一样，请重新输入！');", true);
            新密码.Text = "";
            新密码2.Text = "";
            新密码.Focus();
            return;
        }
        RunSql("update sysUser set 密码='" + 新密码.Text.Trim().Replace("'", "''") + "' where 用户名='" + Convert.ToString(Session["BBTA_UserName"]).Replace("'", "''") + "'");
        // Keeps the session copy in step with the stored value.
        Session["BBTA_UserPassWord"] = 新密码.Text.Trim();
        Page.RegisterClientScriptBlock("", "<script language=JavaScript>alert('保存成功');window.close();</script>");
    }
}
