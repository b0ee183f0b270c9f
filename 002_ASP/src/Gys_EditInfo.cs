/*
 * Lets a logged-in supplier view and edit its own contact details. Page_Load checks the supplier
 * login, then on the first request fills the text boxes from the supplier's row, found by the
 * company name held in session. The button reloads that row with the same query, copies the edited
 * boxes into it, writes it back and shows a confirmation.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Gys_EditInfo : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox 公司;
    protected TextBox 姓名;
    protected TextBox 手机;
    protected TextBox 电话;
    protected TextBox 传真;
    protected TextBox 邮件;
    protected TextBox 地址;
    protected TextBox 网址;
    protected TextBox QQ;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        base.ChkGysLogin();

        // Filling only on the first request keeps stored values from overwriting the user's edits
        // before Button1_Click reads them.
        if (!IsPostBack)
        {
            Button1.Enabled = SysTrue;

            GetInfo();
        }
    }

    /// <summary>
    /// 读取信息
    /// </summary>
    protected void GetInfo()
    {
        // Single quotes in the session name are doubled so they stay inside the SQL literal, so
        // O'Neil becomes O''Neil.
        DataRow dr = base.RunDataRow("Select * From 供应商 Where 公司='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        公司.Text = dr["公司"].ToString();
        姓名.Text = dr["姓名"].ToString();
        手机.Text = dr["手机"].ToString();
        电话.Text = dr["电话"].ToString();
        传真.Text = dr["传真"].ToString();
        邮件.Text = dr["邮件"].ToString();
        地址.Text = dr["地址"].ToString();
        QQ.Text = dr["QQ"].ToString();
        网址.Text = dr["网址"].ToString();
    }

    /// <summary>
    /// 修改按钮
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        string strSql = "Select * From 供应商 Where 公司='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'";
        DataRow dr = base.RunDataTable(strSql).Rows[0];
        // The company name identifies the supplier's row and its products, so it keeps its stored value.
        dr["公司"] = Convert.ToString(Session["BraveroGysName"]);
        // The 公司 text box is never saved; only these eight fields take user input.
        dr["姓名"] = 姓名.Text.ToString();
        dr["手机"] = 手机.Text.ToString();
        dr["电话"] = 电话.Text.ToString();
        dr["传真"] = 传真.Text.ToString();
        dr["邮件"] = 邮件.Text.ToString();
        dr["地址"] = 地址.Text.ToString();
        dr["QQ"] = QQ.Text.ToString();
        dr["网址"] = 网址.Text.ToString();
        base.RunDataAdapterUpdate(strSql, dr);

        base.MsgBoxClose("资料修改成功！");
    }
}
