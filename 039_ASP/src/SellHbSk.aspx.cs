/*
 * Settles a customer's unpaid sales orders in one pass, netting selected sales returns against
 * them and paying either from a chosen bank account or from the customer's prepaid balance.
 * LinkButton1_Click loads the customer's prepaid balance and the open orders and returns in the
 * date range into two grids. The checkbox handlers and the two select-all buttons keep the sales,
 * refund and net totals in lbXsMoney, lbTkMoney and lbMoney, and Button1_Click trusts those
 * labels. Each row's checkbox carries the row's values: CssClass holds the order number, ToolTip
 * the amount, and ValidationGroup the value written back to the order. On submit, each checked row
 * gets its own M_收付款 record, and any amount paid beyond the net goes into the customer's prepaid
 * balance.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class ShopAdmin_SellHbSk : FunClass
{

    #region  /****************页面级事件***************/

    /// <summary>
    /// Login and the "收款" permission are checked on every request before anything else runs. A "Co"
    /// query value preselects the customer and loads their open items straight away.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("收款");
        if (IsPostBack == false)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();

            if (Request["Co"] != null)
            {
                tbCo.Text = Request["Co"];
                LinkButton1_Click(this, null);
            }
        }
    }

    /// <summary>
    /// Binds both grids to ID=0 queries so they render empty with their columns before a customer
    /// is loaded.
    /// </summary>
    protected void GetInfo()
    {
        GvData.DataSource = RunDataTable("Select * From S_订购单 Where ID=0");
        GvData.DataBind();

        GvData0.DataSource = RunDataTable("Select * From S_销售退货 Where ID=0");
        GvData0.DataBind();

        //银行账号
        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // The placeholder at index 0 has an empty value; Button1_Click rejects SelectedIndex 0,
        // and the bank updates are skipped when the value is empty.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        //销售人
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Defaults the handler to the logged-in user; only users whose BmAdmin session flag is
        // true may change it.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL string literal, e.g. O'Neil
    /// becomes O''Neil; null gives an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Produces text placed between # delimiters as a date literal in the queries: a parsable date
    /// becomes yyyy-MM-dd, anything else is passed on with every # removed.
    /// </summary>
    private static string SqlDate(string value)
    {
        DateTime dt;
        if (DateTime.TryParse(value, out dt))
            return dt.ToString("yyyy-MM-dd");
        return value == null ? "" : value.Replace("#", "");
    }

    #endregion


    #region  /****************按钮事件***************/

    protected void Button1_Click(object sender, System.EventArgs e)
    {
        // Refunds may only be netted against sales, so the net due in lbMoney is never negative
        // once this passes.
        if (StrToFloat(lbTkMoney.Text, 0) > StrToFloat(lbXsMoney.Text, 0))
        {
            MsgBox("退款金额不能大于收款金额，可单独在退货管理中退款。");
            return;
        }


        // When paying from the prepaid balance, the balance must be positive and cover the net
        // due. Otherwise the typed amount must be positive, cover the net and have a bank
        // selected.
        if (cbYck.Checked)
        {
            if (StrToFloat(lbYck.Text, 0) <= 0)
            {
                MsgBox("预存款金额不能小于0！");
                tbMoney.Focus();
                return;
            }
            if (StrToFloat(lbYck.Text, 0) < StrToFloat(lbMoney.Text, 0))
            {
                MsgBox("预存款金额不能小于合计未收款金额！");
                tbMoney.Focus();
                return;
            }
        }
        else
        {
            if (StrToFloat(tbMoney.Text, 0) <= 0)
            {
                MsgBox("收款金额不能小于0！");
                tbMoney.Focus();
                return;
            }
            if (StrToFloat(tbMoney.Text, 0) < StrToFloat(lbMoney.Text, 0))
            {
                MsgBox("收款金额不能小于合计未收款金额！");
                tbMoney.Focus();
                return;
            }
            if (ddlBank.SelectedIndex == 0)
            {
                MsgBox("未选择收款银行帐号！");
                ddlBank.Focus();
                return;
            }
        }



        // Every checked order row is posted separately, each with its own serial from
        // GetOrderCode("MO").
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // The amount comes from ToolTip and the order number from CssClass, as they were bound
            // into the grid row.
            CheckBox chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (chk.Checked)
            {
                string sql = "Select * From M_收付款 Where ID=0";
                DataRow dr = RunDataTable(sql).NewRow();
                dr["流水账号"] = GetOrderCode("MO");
                dr["订单号"] = chk.CssClass;
                dr["客户名称"] = tbCo.Text.Trim();
                dr["类别"] = "收入";
                dr["收付方式"] = "销售收款";
                dr["日期"] = GetDate();
                dr["经手人"] = ddlUser.SelectedValue;
                dr["金额"] = chk.ToolTip;
                dr["银行"] = cbYck.Checked ? "客户预存款" : ddlBank.SelectedValue;
                dr["发票号"] = "";
                dr["发票类型"] = "否";
                dr["备注"] = "销售单号(" + chk.CssClass + ")";

                // The order and balance updates run only if the ledger insert succeeded; they are
                // separate statements, so one can succeed while another fails.
                if (RunDataAdapterInsert(sql, dr))
                {
                    // 已收款 is set to the checkbox's ValidationGroup value, not incremented by the
                    // amount.
                    RunSql("Update S_订购单 Set 已收款=" + chk.ValidationGroup + " Where 订单号='" + SqlText(chk.CssClass) + "'");
                    if (cbYck.Checked)
                        RunSql("Update Client Set 预存款=预存款-" + chk.ToolTip + " Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
                    else
                        if (ddlBank.SelectedValue != "")
                            RunSql("Update A_银行 Set 金额=金额+" + chk.ToolTip + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
                }
            }
        }

        // Returns mirror the order loop with the opposite signs: recorded as 支出, added back to the
        // prepaid balance or taken out of the bank.
        for (int i = 0; i < GvData0.Rows.Count; i++)
        {
            CheckBox chk = GvData0.Rows[i].Cells[0].FindControl("chkSelect0") as CheckBox;
            if (chk.Checked)
            {
                string sql = "Select * From M_收付款 Where ID=0";
                DataRow dr = RunDataTable(sql).NewRow();
                dr["流水账号"] = GetOrderCode("MO");
                dr["订单号"] = chk.CssClass;
                dr["客户名称"] = tbCo.Text.Trim();
                dr["类别"] = "支出";
                dr["收付方式"] = "销售退货";
                dr["日期"] = GetDate();
                dr["经手人"] = ddlUser.SelectedValue;
                dr["金额"] = chk.ToolTip;
                dr["银行"] = cbYck.Checked ? "客户预存款" : ddlBank.SelectedValue;
                dr["发票号"] = "";
                dr["发票类型"] = "否";
                dr["备注"] = "退货单号(" + chk.CssClass + ")";

                if (RunDataAdapterInsert(sql, dr))
                {
                    RunSql("Update S_销售退货 Set 已退款=" + chk.ValidationGroup + " Where 订单号='" + SqlText(chk.CssClass) + "'");
                    if (cbYck.Checked)
                        RunSql("Update Client Set 预存款=预存款+" + chk.ToolTip + " Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
                    else
                        if (ddlBank.SelectedValue != "")
                            RunSql("Update A_银行 Set 金额=金额-" + chk.ToolTip + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
                }
            }
        }

        //多付款充值

        if ((cbYck.Checked == false) && (StrToFloat(tbMoney.Text, 0) > StrToFloat(lbMoney.Text, 0)))
        {
            // Only the manual-payment path can overpay. For example, tbMoney 500 against lbMoney
            // 420 leaves d = 80, which is credited to the client's prepaid balance, added to the
            // bank and logged as a 会员充值 record.
            float d = StrToFloat(tbMoney.Text, 0) - StrToFloat(lbMoney.Text, 0);
            RunSql("Update Client Set 预存款=预存款+" + d + " Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");

            string sql = "Select * From M_收付款 Where ID=0";
            DataRow dr = RunDataTable(sql).NewRow();
            dr["流水账号"] = GetOrderCode("MO");
            dr["订单号"] = "";
            dr["客户名称"] = tbCo.Text.Trim();
            dr["类别"] = "收入";
            dr["收付方式"] = "会员充值";
            dr["发票类型"] = "否";
            dr["日期"] = GetDate();
            dr["金额"] = d;
            dr["银行"] = ddlBank.SelectedValue;
            dr["经手人"] = ddlUser.SelectedValue;
            dr["备注"] = "订单多付款充值";

            if (ddlBank.SelectedValue != "")
                RunSql("Update A_银行 Set 金额=金额+" + d + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
            RunDataAdapterInsert(sql, dr);
        }



        // Reloading the customer removes fully settled rows from the grids and resets every total
        // to 0.00.
        LinkButton1_Click(this, null);
        MsgBox("客户订单合并收款完成！");
    }

    /// <summary>
    /// Loads the customer's data, and needs a customer name. Unknown customers show a prepaid
    /// balance of 0.00.
    /// </summary>
    protected void LinkButton1_Click(object sender, System.EventArgs e)
    {
        if (tbCo.Text == "")
        {
            MsgBox("未选择客户");
            tbCo.Focus();
            return;
        }

        DataRow dr = RunDataRow("Select 预存款 From Client Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
        if (dr == null)
            lbYck.Text = "0.00";
        else
            lbYck.Text = StrToFloat(dr["预存款"].ToString(), 0).ToString("F2").Replace("¥", "");

        // Only orders whose 订单金额 exceeds 已收款 and that fall within the inclusive date range are
        // listed, oldest first; returns are filtered the same way against 已退款.
        GvData.DataSource = RunDataTable("Select *,订单金额-已收款 As 未收款 From S_订购单 Where 订单金额>已收款 And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And 客户名称='" + SqlText(tbCo.Text.Trim()) + "' Order By 销售日期 ASC");
        GvData.DataBind();

        GvData0.DataSource = RunDataTable("Select *,订单金额-已退款 As 未付款 From S_销售退货 Where 订单金额>已退款 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And 客户名称='" + SqlText(tbCo.Text.Trim()) + "' Order By 日期 ASC");
        GvData0.DataBind();

        // Locks the customer box and hides ImageButton2 once the grids are loaded. Totals and the
        // amount field are cleared because the freshly bound grids have no rows checked.
        tbCo.Enabled = false;
        ImageButton2.Visible = false;
        lbMoney.Text = "0.00";
        lbXsMoney.Text = "0.00";
        lbTkMoney.Text = "0.00";
        tbMoney.Text = "";
    }
    #endregion


    #region  /****************表格事件***************/


    /// <summary>
    /// Recomputes the sales total from every checked order row on each change. For example, orders
    /// of 300 and 200 with a refund total of 80 give lbXsMoney 500.00 and lbMoney 420.00, and that
    /// value pre-fills tbMoney.
    /// </summary>
    protected void chkSelect_CheckedChanged(object sender, System.EventArgs e)
    {
        float t = 0;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (chk.Checked)
            {
                t = t + StrToFloat(chk.ToolTip, 0);
            }
        }
        lbXsMoney.Text = t.ToString("F2");

        lbMoney.Text = (StrToFloat(lbXsMoney.Text, 0) - StrToFloat(lbTkMoney.Text, 0)).ToString("F2");
        tbMoney.Text = lbMoney.Text;
    }

    protected void chkSelect0_CheckedChanged(object sender, System.EventArgs e)
    {
        float t = 0;
        for (int i = 0; i < GvData0.Rows.Count; i++)
        {
            CheckBox chk = GvData0.Rows[i].Cells[0].FindControl("chkSelect0") as CheckBox;
            if (chk.Checked)
            {
                t = t + StrToFloat(chk.ToolTip, 0);
            }
        }
        lbTkMoney.Text = t.ToString("F2");
        lbMoney.Text = (StrToFloat(lbXsMoney.Text, 0) - StrToFloat(lbTkMoney.Text, 0)).ToString("F2");
        tbMoney.Text = lbMoney.Text;
    }

    #endregion

    /// <summary>
    /// Checks every order row and sets the sales total to the sum of all their amounts, then
    /// recomputes the net the same way the checkbox handler does.
    /// </summary>
    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        float t = 0;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            chk.Checked = true;
            t += StrToFloat(chk.ToolTip, 0);
        }
        lbXsMoney.Text = t.ToString("F2");

        lbMoney.Text = (StrToFloat(lbXsMoney.Text, 0) - StrToFloat(lbTkMoney.Text, 0)).ToString("F2");
        tbMoney.Text = lbMoney.Text;
    }
    /// <summary>
    /// Paying from the prepaid balance disables manual entry: the amount is cleared and the bank
    /// selection is reset to the placeholder.
    /// </summary>
    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
        tbMoney.Text = "";
        tbMoney.Enabled = !cbYck.Checked;
        ddlBank.Enabled = !cbYck.Checked;
        ddlBank.SelectedIndex = 0;
    }
    /// <summary>
    /// Checks every return row and totals all of their amounts as the refund, then recomputes the
    /// net due and the pre-filled amount.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        float t = 0;
        for (int i = 0; i < GvData0.Rows.Count; i++)
        {
            CheckBox chk = GvData0.Rows[i].Cells[0].FindControl("chkSelect0") as CheckBox;
            chk.Checked = true;
            t += StrToFloat(chk.ToolTip, 0);
        }
        lbTkMoney.Text = t.ToString("F2");
        lbMoney.Text = (StrToFloat(lbXsMoney.Text, 0) - StrToFloat(lbTkMoney.Text, 0)).ToString("F2");
        tbMoney.Text = lbMoney.Text;
    }
}
