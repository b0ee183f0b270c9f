/*
 * Sets up a popup for entering an opening balance and saves it. On first load, Page_Load reads the
 * money query value. A missing value closes the window, 1 or 2 picks the customer or supplier
 * wording and radio choice, and any other value ends the response. Button1_Click then branches on
 * the radio value. For 1 and 2 it inserts a master row into A_客户档案 or A_供应商, reads back its ID and
 * inserts a pair of A_往来账 rows. For 0 it only updates an existing A_供应商 row. SqlText and SqlNumber
 * shape each user value before it is joined into the SQL text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

    public partial class Client_ChuShiYsk : FunClass
    {

        /// <summary>
        /// Setup runs only on the first request, so a postback from Button1 does not reset the
        /// labels or the radio choice.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            

            if (!this.IsPostBack)
            {
                
                Button1.Enabled = SysTrue;
               
                ChkBraveroLogin();
                string tb = Request.QueryString["money"];
                if (tb == null)
                {
                    // A missing money value writes a script that closes the window, but the
                    // response is not ended, so the rest of the page still renders.
                    Response.Write("<script language='javascript'>window.close()</script>");
                }
                else if (tb == "1")
                {//客户应收款
                    lab_title.Text ="温馨提示：<br/><br/> 在每期财务结转前输入客户期初应收金额 <br/><br/> 在新客户增加当期欠款时正确输入客户应收款 <br/><br/> 输入正确的客户联系电话地址等";
                    lab_name.Text = "客户期初应收款";
                    RadioButtonList1.SelectedIndex = 0;
                }
                else if (tb == "2")
                {//供应商应付款
                    lab_title.Text = "温馨提示：<br/><br/> 在每期财务结转前输入供应商期初应付金额 <br/><br/> 在新供应商增加当期欠款时正确输入供应商应付款 <br/><br/> 输入正确的供应商联系电话地址等";
                    lab_name.Text = "供应商期初应付款";
                    RadioButtonList1.SelectedIndex = 1;
                }
                else
                {
                    Response.Write("<script language='javascript'>alert('Url 地址 非法')</script>");
                    // Response.End stops the page here, so no form is rendered for an unknown
                    // money value such as 3.
                    Response.End();
                }
               
            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Number, which allows a sign, a
        /// decimal point and thousands separators, then writes the decimal back out. For example
        /// 1,250.50 becomes 1250.50, while empty, null or non-numeric input becomes 0.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }
  
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Every branch needs a logged-in session; without Session["ID"] an alert is written
            // and nothing is saved.
            if (System.Web.HttpContext.Current.Session["ID"] == null)
            {
                Response.Write("<script language='javascript'>alert('请先登录！')</script>");
                return;
            }
            if (RadioButtonList1.SelectedValue == "1")
            {
                if (tbCo.Text.Length == 0)
                {
                    Response.Write("<script language='javascript'>alert('供应商名称不能为空')</script>");
                    return;
                }
                // An empty amount is written back as 0 so the field shows what was stored;
                // SqlNumber would also turn an empty string into 0.
                if (tbPrice.Text == "")
                {
                    tbPrice.Text = "0";
                }

                // The master row takes the trimmed name and contact, the phone from the HTML
                // input's Value, the date text as typed, and the chosen user ID as a number.
                string sqlText = "INSERT INTO A_客户档案(客户名称,联系人,Mobile,客户日期,销售人ID) " +
                    " VALUES ('" + SqlText(tbCo.Text.Trim()) + "','" + SqlText(tbMan.Text.Trim()) + "','" + SqlText(tbTel.Value) + "' " +
                    ",'" + SqlText(tbDate.Text) + "'," + SqlNumber(ddlUser.SelectedValue) + ")\n";

                // The master row is saved first, so this separate query reads the id of the
                // row just inserted.
                RunSql(sqlText);
                sqlText = "";
                int cid = FunClass.StrToInt(RunScalar("select max(ID) from A_客户档案"));

                // The first ledger row carries the entered amount with the type picked in ckDfs.
                // It is linked through 客户ID, with 供应商ID 0 and 序号 17.
                sqlText += "INSERT INTO A_往来账(客户ID,供应商ID,类型,金额,操作员ID,操作时间,序号,备注) " +
                 " VALUES (" + cid.ToString() + ",0," + SqlNumber(this.ckDfs.SelectedValue) + "," + SqlNumber(tbPrice.Text) +
                "," + this.myUserID + ",'" + SqlText(tbDate.Text) + "',17,'" + SqlText(this.tbMemo.Text.Trim()) + "')\n";

                // The second row carries amount 0 with the other type: ckDfs 0 gives type 1, and
                // any other value gives 0. For ckDfs 0 and amount 500 the batch writes
                // (cid,0,0,500,…) and (cid,0,1,0,…).
                sqlText += "INSERT INTO A_往来账(客户ID,供应商ID,类型,金额,操作员ID,操作时间,序号,备注) " +
                    " VALUES (" + cid.ToString() + ",0," + (ckDfs.SelectedValue == "0" ? "1" : "0") + ",0" +
                    "," + this.myUserID + ",'" + SqlText(tbDate.Text) + "',17,'" + SqlText(this.tbMemo.Text.Trim()) + "')";


                // Both ledger rows are sent as one batch, joined by newlines.
                RunSql(sqlText);
               
                Response.Write("<script>alert('保存成功');</script>");
                // Reloading the opener refreshes the window that opened this popup, so the new
                // entry shows there.
                Response.Write("<script>window.opener.location.reload()</script>");
            }
            else if (RadioButtonList1.SelectedValue == "2")
            {
                if (tbCo.Text.Length == 0)
                {
                    Response.Write("<script language='javascript'>alert('供应商名称不能为空')</script>");
                    return;
                }
                if (tbPrice.Text == "")
                {
                    tbPrice.Text = "0";
                }

                // Same flow as the value-1 branch but against A_供应商, with the new ID going into
                // 供应商ID and the ledger rows using 序号 16.
                string sqlText = "INSERT INTO A_供应商(供应商名称,联系人,Mobile,供应商日期,采购员ID) " +
                    " VALUES ('" + SqlText(tbCo.Text.Trim()) + "','" + SqlText(tbMan.Text.Trim()) + "','" + SqlText(tbTel.Value) + "' " +
                    ",'" + SqlText(tbDate.Text) + "'," + SqlNumber(ddlUser.SelectedValue) + ")\n";

                RunSql(sqlText);
                sqlText = "";
                int cid = FunClass.StrToInt(RunScalar("select max(ID) from A_供应商"));

                sqlText += "INSERT INTO A_往来账(客户ID,供应商ID,类型,金额,操作员ID,操作时间,序号,备注) " +
                  " VALUES (0," + cid.ToString() + "," + SqlNumber(this.ckDfs.SelectedValue) + "," + SqlNumber(tbPrice.Text) +
                 "," + this.myUserID + ",'" + SqlText(tbDate.Text) + "',16,'" + SqlText(this.tbMemo.Text.Trim()) + "')\n";

                sqlText += "INSERT INTO A_往来账(客户ID,供应商ID,类型,金额,操作员ID,操作时间,序号,备注) " +
                    " VALUES (0," + cid.ToString() + "," + (ckDfs.SelectedValue == "0" ? "1" : "0") + ",0" +
                    "," + this.myUserID + ",'" + SqlText(tbDate.Text) + "',16,'" + SqlText(this.tbMemo.Text.Trim()) + "')";
                

                RunSql(sqlText);

                Response.Write("<script>alert('保存成功');</script>");
                Response.Write("<script>window.opener.location.reload()</script>");
            }
            else if (RadioButtonList1.SelectedValue == "0")
            {

                // Stores the negated amount: tbPrice 300 gives 期初应收款=0-300, that is -300, and an
                // empty or non-numeric amount gives 0-0. Every A_供应商 row whose name equals the
                // trimmed text is updated, and nothing is added when none matches.
                string sqlText = "Update A_供应商 Set 期初应收款=0-" + SqlNumber(tbPrice.Text) +
                 ",Mobile='" + SqlText(tbTel.Value) + "' Where 供应商名称='" + SqlText(tbCo.Text.Trim()) + "'";

                RunSql(sqlText);
                Response.Write("<script>alert('录入成功');</script>");
                Response.Write("<script>window.opener.location.reload()</script>");
            }


        }
    }
