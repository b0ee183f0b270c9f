/*
 * Credits money to a client's 预存款 balance and records the payment. On the first request the page
 * fills the date, a staff list that defaults to the current user, and a bank list. On submit it
 * needs a positive amount and a chosen bank, then checks for a Client row matching both the
 * company and the name. If one exists, it adds the amount to that client's 预存款 and to the bank's
 * 金额, and inserts a confirmed 收入 row into M_收付款. Otherwise it shows an error and changes nothing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Client_HuiYuanCz : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("收款");
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    /// <summary>
    /// 填充字段
    /// </summary>
    protected void GetInfo()
    {
        tbDate.Text = GetDate();
        string strSql = "";
        
        strSql = "Select 姓名 From A_人事 Order By ID";
        ddlUser.DataSource = RunDataTable(strSql);
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The blank-valued prompt is inserted after DataBind so it stays first.
        ddlUser.Items.Insert(0, new ListItem(" -选择员工- ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only users whose Session["AllRecord"] converts to true may pick another staff member; a
        // null value converts to false, which locks the list to themselves.
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);       


        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
    }

    /// <summary>
    /// SQL 字符串转义
    /// </summary>
    private static string EscapeSql(string value)
    {
        // Null becomes an empty string, and each single quote is doubled so the value stays inside
        // a SQL string literal, e.g. a'b → a''b.
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Zero and negative amounts are rejected before any database work.
        if (StrToFloat(tbPrice.Text,0f) <= 0)
        {
            MsgBox("充值金额不能小于0"); tbPrice.Focus(); return;
        }
        // Index 0 is the "-- 选择银行 --" prompt inserted in GetInfo.
        if (ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择充值银行帐号！"); ddlBank.Focus(); return;
        }

        string strSql = "";
        strSql = "Select 预存款 From Client Where 公司='" + EscapeSql(tbCo.Text.Trim()) + "' And 姓名='" + EscapeSql(tbMan.Text.Trim()) + "'";
        // The client must match both company and name; otherwise nothing is written.
        if (RunDataTrue(strSql))
        {
            //修改会员预存款余额
            RunSql("Update Client Set 预存款=预存款+" + StrToFloat(tbPrice.Text, 0) + " Where 公司='" + EscapeSql(tbCo.Text.Trim()) + "' And 姓名='" + EscapeSql(tbMan.Text.Trim()) + "'");
                                 
            //增加预存款收款记录
            strSql = "Select * From M_收付款 Where ID=0";
            DataRow dr = RunDataTable(strSql).NewRow();
            dr["流水账号"] = GetOrderCode("MO");
            dr["订单号"] = "";
            dr["客户名称"] = tbCo.Text.Trim();
            dr["类别"] = "收入";
            dr["收付方式"] = "会员充值";
            dr["发票类型"] = "否";
            dr["日期"] = tbDate.Text;
            dr["金额"] = StrToFloat(tbPrice.Text, 0);
            dr["银行"] = ddlBank.SelectedValue;
            dr["经手人"] = ddlUser.SelectedValue;
            dr["备注"] = tbMemo.Text;
            dr["状态"] = "已确认";
            //修改账户金额
            if (ddlBank.SelectedValue != "")
            {
                // The check at index 0 already excludes the prompt, so this guard only skips a
                // bank whose own value is empty.
                RunSql("Update A_银行 Set 金额=金额+" + StrToFloat(tbPrice.Text, 0) + " Where 银行='" + EscapeSql(ddlBank.SelectedValue) + "'");
            }
            RunDataAdapterInsert(strSql, dr);

            Response.Write("<script language=JavaScript>alert('充值成功！'); window.close();</script> ");
        }
        else
        {
            MsgBox("该客户不存在！");
        }
    }
}
