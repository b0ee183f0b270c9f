using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

// The page logic behind the compiled page ASP.client_cztk_aspx (Client/CzTk.aspx, refund of a
// member's prepaid money). The page holds these controls and wires Button1_Click; the rest follows
// Client_HuiYuanCz, the top-up page it mirrors.
public class Client_CzTk : FunClass
{
    protected HtmlForm form1;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected TextBox tbMan;
    protected TextBox tbPrice;
    protected DropDownList ddlBank;
    protected TextBox tbDate;
    protected DropDownList ddlUser;
    protected TextBox tbMemo;
    protected Button Button1;
    protected HiddenField tbTel;
    protected HiddenField tbAddr;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("收款");
        if (!IsPostBack)
        {
            tbDate.Text = GetDate();
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem(" -选择员工- ", ""));
            // If the session user's name is not in the list, the SelectedValue setter throws.
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Only AllRecord users may book the refund under another employee.
            ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);

            ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
            ddlBank.DataTextField = "银行";
            ddlBank.DataValueField = "银行";
            ddlBank.DataBind();
            ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Unreadable input becomes 0 and is rejected.
        float price = StrToFloat(tbPrice.Text, 0);
        if (price <= 0)
        {
            MsgBox("退款金额不能小于0"); tbPrice.Focus(); return;
        }
        if (ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择退款银行帐号！"); ddlBank.Focus(); return;
        }
        string co = tbCo.Text.Trim();
        string man = tbMan.Text.Trim();
        // The client is matched on both company and contact name, trimmed.
        object balance = Exec(true, "Select 预存款 From Client Where 公司=? And 姓名=?", co, man);
        if (balance == null)
        {
            MsgBox("该客户不存在！"); return;
        }
        // A refund may equal the balance. For example, 100 taken from 100 leaves 0.
        if (StrToFloat(balance, 0) < price)
        {
            MsgBox("退款金额大于预存款余额！"); tbPrice.Focus(); return;
        }
        // The subtraction is done on the stored value inside the statement.
        Exec(false, "Update Client Set 预存款=预存款-? Where 公司=? And 姓名=?", price, co, man);

        // This table is read only for its columns, so that NewRow gives an empty row of that
        // shape.
        string strSql = "Select * From M_收付款 Where ID=0";
        DataRow dr = RunDataTable(strSql).NewRow();
        dr["流水账号"] = GetOrderCode("MO");
        dr["订单号"] = "";
        dr["客户名称"] = tbCo.Text.Trim();
        dr["类别"] = "支出";
        dr["收付方式"] = "会员退款";
        dr["发票类型"] = "否";
        dr["日期"] = tbDate.Text;
        dr["金额"] = price;
        dr["银行"] = ddlBank.SelectedValue;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["备注"] = tbMemo.Text;
        dr["状态"] = "已确认";
        // The bank balance drops by the refund before the record is inserted.
        Exec(false, "Update A_银行 Set 金额=金额-? Where 银行=?", price, ddlBank.SelectedValue);
        RunDataAdapterInsert(strSql, dr);

        Response.Write("<script language=JavaScript>alert('退款成功！'); window.close();</script> ");
    }

    // Runs one statement on the program's database with its values as parameters; a query gives
    // its first value (null when no row).
    object Exec(bool query, string sql, params object[] values)
    {
        if (!query) { Dal.SqlHelper.ExecuteSql(sql, values); return null; }
        DataTable dt = Dal.SqlHelper.Query(sql, values);
        return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
    }
}
