/*
 * Loads the single A_邮件设置 row with ID 1 into text boxes, saves trimmed edits back to that same
 * row, and sends a test mail to the address typed in tbMailTo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class System_MailSetup : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Filling only on the first load keeps postbacks from overwriting the user's edits before
        // Button1_Click reads them.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        DataRow R = RunDataRow("Select * From A_邮件设置 Where ID=1");
        tbSmtp.Text = R["SMTP服务器"].ToString();
        tbMail.Text = R["邮件地址"].ToString();
        tbMailPass.Text = R["邮件密码"].ToString();
        tbMailForm.Text = R["发送名称"].ToString();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string sql = "Select * From A_邮件设置 Where ID=1";
        // Rows[0] throws IndexOutOfRangeException if no row has ID 1.
        DataRow nrow = RunDataTable(sql).Rows[0];

        nrow["SMTP服务器"] = tbSmtp.Text.Trim();
        nrow["邮件地址"] = tbMail.Text.Trim();
        nrow["邮件密码"] = tbMailPass.Text.Trim();
        nrow["发送名称"] = tbMailForm.Text.Trim();

        RunDataAdapterUpdate(sql, nrow);
        MsgBox("保存成功！");
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (tbMailTo.Text.Length < 6)
        {
            MsgBox("请填写测试收件地址");
            tbMailTo.Focus();
            return;
        }
       
        // Only the exact string "OK" counts as success; any other return value shows the failure
        // message.
        if (SendMail(tbMailTo.Text, "雨田订货系统邮件测试", "你好，本邮件由雨田订货系统自动发送。") == "OK")
          MsgBox("测试成功！");
        else
          MsgBox("测试失败！");
    }
}
