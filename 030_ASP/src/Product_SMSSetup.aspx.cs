/*
 * Shows and sets the SMS key. On the first load, GetInfo puts the session's 短信Key into the text
 * box and, if it is over 10 characters, shows that key's SmsCount from SmsUser. Button1_Click
 * checks the typed key against SmsUser, then saves it to A_企业信息 and the session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SMSSetup : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("基础设置");

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        tbCode.Text = Session["短信Key"].ToString();
        if (Session["短信Key"].ToString().Length > 10)
        {
            SqlClass sqlClass = new SqlClass();
            DataRow dr = sqlClass.RunDataRow("Select * From SmsUser Where KeyCode='" + Session["短信Key"].ToString().Replace("'", "''") + "'");
            lbSum.Text = dr["SmsCount"].ToString();
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbCode.Text.Trim().Length != 16)
        {
            MsgBox("注册码(Key)错误！");
            return;
        }

        // Single quotes are doubled so the key fits inside the quoted SQL literal; for example,
        // ab'c becomes ab''c.
        string key = tbCode.Text.Trim().Replace("'", "''");
        SqlClass sqlClass = new SqlClass();
        DataRow dr = sqlClass.RunDataRow("Select * From SmsUser Where KeyCode='" + key + "'");
        if (dr == null)
        {
            MsgBox("注册码(Key)不存在！");
            return;
        }

        lbSum.Text = dr["SmsCount"].ToString();
        // This Update has no Where clause, so it writes 短信Key to every row of A_企业信息.
        RunSql("Update A_企业信息 Set 短信Key='" + key + "'");
        Session["短信Key"] = tbCode.Text.Trim();
        MsgBox("已通过验证，可以使用短信功能！");
    }
}
