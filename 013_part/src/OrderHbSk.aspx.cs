/*
 * Collects payment for several unpaid orders of one customer in a single step. On first load it
 * checks login and the "收款" permission, then fills the bank and handler lists. LinkButton1_Click
 * loads the customer's prepaid balance and orders with 订单金额 above 已收款, and the checkbox handlers
 * total the ToolTip amounts of ticked rows into lbMoney. Button1_Click checks the entered amount
 * or prepaid balance against that total, writes one 收付款 record per ticked row and updates order,
 * sales, prepaid and bank balances. Any overpayment is stored as a prepaid top-up with its own
 * record.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public partial class Shop_OrderHbSk : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ChkBraveroLogin();
            UserAuthorized("收款");
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Brien becomes
    /// O''Brien; a null value becomes an empty string through Convert.ToString.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetInfo()
    {
        GvData.DataSource = RunDataTable("Select * From S_订购单 Where ID=0");
        GvData.DataBind();

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // The placeholder at index 0 has an empty value, and Button1_Click treats SelectedIndex 0
        // as no bank chosen.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));

        // With the AllRecord session flag every staff member is listed; otherwise only staff whose
        // 部门 matches the user's UserBm.
        if (Convert.ToBoolean(Session["AllRecord"]))
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        else
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlText(Session["UserBm"]) + "' Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Defaults the handler to the logged-in user, and only users with the BmAdmin flag may
        // pick someone else.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // lbMoney holds the total kept by the checkbox handlers, so zero or less means no order is
        // ticked.
        if (StrToFloat(lbMoney.Text, 0) <= 0)
        {
            MsgBox("未选择收款订单！"); return;
        }
        // In prepaid mode the balance must cover the total, e.g. a balance of 500 against a total
        // of 600 is rejected; otherwise a typed amount of at least the total and a bank are
        // required.
        if (cbYck.Checked)
        {
            if (StrToFloat(lbYck.Text, 0) <= 0)
            {
                MsgBox("预存款金额不能为空！"); tbMoney.Focus(); return;
            }
            if (StrToFloat(lbYck.Text, 0) < StrToFloat(lbMoney.Text, 0))
            {
                MsgBox("预存款金额不能小于合计未收款金额！"); tbMoney.Focus(); return;
            }
        }
        else
        {

            if (StrToFloat(tbMoney.Text, 0) <= 0)
            {
                MsgBox("收款金额不能为空！"); tbMoney.Focus(); return;
            }
            if (StrToFloat(tbMoney.Text, 0) < StrToFloat(lbMoney.Text, 0))
            {
                MsgBox("收款金额不能小于合计未收款金额！"); tbMoney.Focus(); return;
            }
            if (ddlBank.SelectedIndex == 0)
            {
                MsgBox("未选择收款银行帐号！"); ddlBank.Focus(); return;
            }
        }

        // Each ticked row is posted for its own full ToolTip amount, not for part of tbMoney;
        // CssClass carries the order number.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (chk.Checked)
            {
                string sqlText = "Select * From M_收付款 Where ID=0";
                // NewRow on the ID=0 query gives a row with the M_收付款 columns, and
                // RunDataAdapterInsert uses the same query text.
                DataRow row = RunDataTable(sqlText).NewRow();
                row["流水账号"] = GetOrderCode("MO");
                row["订单号"] = chk.CssClass;
                row["客户名称"] = tbCo.Text.Trim();
                row["类别"] = "收入";
                row["收付方式"] = "销售收款";
                row["日期"] = GetDate();
                row["经手人"] = ddlUser.SelectedValue;
                row["金额"] = chk.ToolTip;
                row["银行"] = cbYck.Checked ? "预存款" : ddlBank.SelectedValue;
                row["状态"] = "已确认";
                row["发票号"] = "";
                row["发票类型"] = "否";
                row["备注"] = "销售单号(" + chk.CssClass + ")";
                // Balances are changed only when the payment record insert reports success.
                if (RunDataAdapterInsert(sqlText, row))
                {
                    // 更新订单及销售单已收款
                    RunSql("Update S_订购单 Set 已收款=已收款+" + chk.ToolTip + " Where 订单号='" + SqlText(chk.CssClass) + "'");
                    // The same CssClass value is matched as 订单号 in S_订购单 and as 销售单号 in S_销售单.
                    RunSql("Update S_销售单 Set 已收款=已收款+" + chk.ToolTip + " Where 销售单号='" + SqlText(chk.CssClass) + "'");

                    if (cbYck.Checked)  // 预存款冲帐
                    {
                        RunSql("Update Client Set 预存款=预存款-" + chk.ToolTip + " Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
                    }
                    else if (ddlBank.SelectedValue != "") // 更新银行帐号
                    {
                        RunSql("Update A_银行 Set 金额=金额+" + chk.ToolTip + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
                    }
                }
            }
        }

        // 多收款转入预存款  
        if (!cbYck.Checked && StrToFloat(tbMoney.Text, 0) > StrToFloat(lbMoney.Text, 0))
        {
            // Overpayment example: tbMoney 1000 against lbMoney 850 gives 150, added to the
            // customer's prepaid balance and recorded as 会员充值.
            float sum = StrToFloat(tbMoney.Text, 0) - StrToFloat(lbMoney.Text, 0);
            RunSql("Update Client Set 预存款=预存款+" + sum + " Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
            string sqlText = "Select * From M_收付款 Where ID=0";
            DataRow row = RunDataTable(sqlText).NewRow();
            row["流水账号"] = GetOrderCode("MO");
            row["订单号"] = "";
            row["客户名称"] = tbCo.Text.Trim();
            row["类别"] = "收入";
            row["收付方式"] = "会员充值";
            row["发票类型"] = "否";
            row["日期"] = GetDate();
            row["金额"] = sum;
            row["银行"] = ddlBank.SelectedValue;
            row["经手人"] = ddlUser.SelectedValue;
            row["备注"] = "订单多付款充值";
            row["状态"] = "已确认";
            if (ddlBank.SelectedValue != "") // 更新银行帐号
                RunSql("Update A_银行 Set 金额=金额+" + sum + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
            RunDataAdapterInsert(sqlText, row);
        }
        // Reloads the list so fully paid orders drop out, and resets the total and the amount box.
        LinkButton1_Click(this, null);
        MsgBox("客户订单合并收款完成！");
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // 查询
        if (tbCo.Text == "")
        {
            MsgBox("未选择客户"); tbCo.Focus(); return;
        }
        // A customer missing from Client shows a prepaid balance of 0.00.
        DataRow cRow = RunDataRow("Select 预存款 From Client Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
        if (cRow == null)
            lbYck.Text = "0.00";
        else
            lbYck.Text = StrToFloat(cRow["预存款"].ToString(),0).ToString("F2").Replace("¥","");
        // Only orders that are not fully paid are shown, oldest 销售日期 first.
        GvData.DataSource = RunDataTable("Select * From S_订购单 Where 订单金额>已收款 And 客户名称='" + SqlText(tbCo.Text.Trim()) + "' Order By 销售日期 ASC");
        GvData.DataBind();
        // Locks the customer box and ImageButton2 so the customer stays the same for the listed
        // orders.
        tbCo.Enabled = false;
        ImageButton2.Enabled = false;
        lbMoney.Text = "0.00";
        tbMoney.Text = "";
    }

    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        // 计算合计未收款
        float sum = 0;
        // Rebuilds the total from every ticked row on each change, not by adding or removing one
        // amount.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (chk.Checked)
            {
                sum += StrToFloat(chk.ToolTip, 0);
            }
        }
        lbMoney.Text = sum.ToString("F2");
    }

    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        // 全选
        float sum = 0;
        // Ticks every row and totals all ToolTip amounts, the same way chkSelect_CheckedChanged
        // does.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            chk.Checked = true;
            sum += StrToFloat(chk.ToolTip, 0);
        }
        lbMoney.Text = sum.ToString("F2");

    }

    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
        // 预存款抵扣
        tbMoney.Text = "";
        // Prepaid mode clears and disables the amount and bank inputs and returns the bank list to
        // the placeholder.
        tbMoney.Enabled = !cbYck.Checked;
        ddlBank.Enabled = !cbYck.Checked;
        ddlBank.SelectedIndex = 0;
    }
}
