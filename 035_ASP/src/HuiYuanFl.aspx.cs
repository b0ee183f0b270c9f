/*
 * Records a sales rebate paid to a customer. The form is prefilled from the query string. On
 * submit, the amount is checked, optionally taken from a bank account, added to the customer's 预存款
 * and logged in M_收付款. The page then closes its dialog with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Client_HuiYuanFl : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("收款");

        if (!IsPostBack)
        {
            // When the page is opened with Co, the company, contact and amount come from the
            // caller's query string, and the memo is fixed.
            if (Request.QueryString["Co"] != null)
            {
                tbCo.Text = Request.QueryString["Co"];
                tbMan.Text = Request.QueryString["CoName"];
                tbPrice.Text = Request.QueryString["Money"];
                tbMemo.Text = "经销商销售返利";
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        tbDate.Text = GetDate();

        #region 绑定操作人

        string str = "";
        str = "Select 姓名 From A_人事 Order By ID";
        ddlUser.DataSource = RunDataTable(str);
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
 
       
        ddlUser.Items.Insert(0, new System.Web.UI.WebControls.ListItem(" -选择员工- ", ""));
        // Preselects the signed-in user; the list is editable only when Session AllRecord converts
        // to true.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);
        #endregion

        #region 绑定银行账户

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        ddlBank.Items.Insert(0, new System.Web.UI.WebControls.ListItem("-- 选择银行 --", ""));
        #endregion
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Rejects amounts that StrToFloat reads as zero or less.
        if (StrToFloat(tbPrice.Text, 0) <= 0)
        {
            MsgBox("返利金额不能小于0");
            tbPrice.Focus();
            return;
        }
        string SqlStr = "";
        SqlStr = "Select 预存款 From Client Where 公司='" + tbCo.Text.Trim().Replace("'", "''") + "' And 姓名='" + tbMan.Text.Trim().Replace("'", "''") + "'";
        // The customer must match on both company and contact name.
        if (RunDataTrue(SqlStr))
        {
            #region 判断银行账户是否够

            // When no bank is chosen, there is no balance check and no deduction. Example: a
            // balance of 500 with a rebate of 600 gives -100, so the payment stops and the balance
            // is shown.
            if (ddlBank.SelectedValue != "")
            {
                DataRow myRow = RunDataRow("Select 金额 From A_银行 Where 银行='" + ddlBank.SelectedValue.Replace("'", "''") + "'");
                if (StrToFloat(myRow[0].ToString(), 0) - StrToFloat(tbPrice.Text, 0) < 0)
                {
                    MsgBox("付款银行账号余额不足！\\r\\r" + ddlBank.SelectedValue + "余额：" + StrToFloat(myRow[0].ToString(), 0).ToString("F2").Replace("¥", ""));
                    return;
                }

                RunSql("Update A_银行 Set 金额=金额-" + StrToFloat(tbPrice.Text, 0) + " Where 银行='" + ddlBank.SelectedValue.Replace("'", "''") + "'");
            }
            #endregion

            #region 记录相应帐目
            //客户余额
            RunSql("Update Client Set 预存款=预存款+" + StrToFloat(tbPrice.Text, 0) + " Where 公司='" + tbCo.Text.Trim().Replace("'", "''") + "' And 姓名='" + tbMan.Text.Trim().Replace("'", "''") + "'");
            //余额明细
            SqlStr = "Select * From M_收付款 Where ID=0";
            // The ID=0 query is used for its column set; NewRow gives a row with the M_收付款 columns
            // for the insert.
            DataRow MyRow2 = RunDataTable(SqlStr).NewRow();
            MyRow2["流水账号"] = GetOrderCode("MO");
            MyRow2["订单号"] = "";
            MyRow2["客户名称"] = tbCo.Text.Trim();
            MyRow2["类别"] = "支出";
            MyRow2["收付方式"] = "销售返利";
            MyRow2["发票类型"] = "否";
            MyRow2["日期"] = tbDate.Text;
            MyRow2["金额"] = StrToFloat(tbPrice.Text, 0);
            MyRow2["银行"] = ddlBank.SelectedValue;
            MyRow2["经手人"] = ddlUser.SelectedValue;
            MyRow2["备注"] = tbMemo.Text;
            MyRow2["状态"] = "已确认";
            RunDataAdapterInsert(SqlStr, MyRow2);
            #endregion
            // Sets returnValue to 1 for the window that opened this dialog, then closes it.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
        else
            MsgBox("该客户不存在！");
    }
}
