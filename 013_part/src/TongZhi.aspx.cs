/*
 * Loads an order named by the OrderNo request value, fills the customer fields, finds the client's
 * email by company name, and writes an email text and an SMS text that match the selected order
 * state. Page_Load fills the form once; after that, changing the state rebuilds both texts from
 * the database. Three buttons check the fields and send the email, the SMS, or both, through the
 * inherited SendMail and SendSMS. Only the return value "OK" counts as success; any other return
 * value is shown to the user as the error.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Shop_TongZhi : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, before any order data is read.
        ChkBraveroLogin();

        // Fill only on the first request: on postback the text boxes keep their posted values, so
        // running GetInfo again would overwrite the user's edits.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // Request[] also searches form, cookie and server values, not just the query string;
        // doubling single quotes keeps the order number inside the SQL literal.
        DataRow rowS = RunDataRow("Select * From S_订购单 Where 订单号='" + Convert.ToString(Request["OrderNo"]).Replace("'", "''") + "'");
        tbOrderNo.Text = rowS["订单号"].ToString();
        tbCo.Text = rowS["客户名称"].ToString();
        tbMan.Text = rowS["联系人"].ToString();
        // ASP.NET rejects a SelectedValue that is not one of the list's items, so the stored state
        // must match an entry in ddlState.
        ddlState.SelectedValue = rowS["状态"].ToString();
        tbTel.Text = rowS["客户电话"].ToString();

        // The email is matched on the company name just loaded; if no Client row matches, tbMail
        // keeps its current text.
        rowS = RunDataRow("Select 邮件 From Client Where 公司='" + tbCo.Text.Replace("'", "''") + "'");

        if (rowS != null)
        {
            tbMail.Text = rowS["邮件"].ToString();
        }

        // Runs last so that ddlState already holds the order's stored state when the texts are
        // built.
        SetText();
    }

    protected void SetText()
    {
        string txtMail = "";
        string txtSms = "";

        // Reloads the order from the database instead of reading the text boxes, so edits to name,
        // phone or company do not appear in the generated texts.
        DataRow row = RunDataRow("Select * From S_订购单 Where 订单号='" + Convert.ToString(Request["OrderNo"]).Replace("'", "''") + "'");
        DataTable tb = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + Convert.ToString(Request["OrderNo"]).Replace("'", "''") + "'");

        // Any state not listed leaves both texts empty, and the length checks in the send handlers
        // then block sending.
        switch (ddlState.SelectedValue)
        {
            case "备货中":
                txtMail = row["联系人"] + "，您好,您的单号为(" + row["订单号"] + ")的订单正在备货中，请耐心等待！\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";

                foreach (DataRow rowM in tb.Rows)
                {
                    // Each detail row becomes one slash-separated line matching the header above;
                    // F2 prints two decimals, so 12.5 becomes "12.50", and any ¥ is removed.
                    txtMail += rowM["商品名称"] + "/" + rowM["规格"] + "/" + rowM["单位"] + "/" + rowM["数量"] + "/" +
                        StrToFloat(rowM["销售价"], 0).ToString("F2").Replace("¥", "") + "/" +
                        StrToFloat(rowM["合计"], 0).ToString("F2").Replace("¥", "") + "\n";
                }

                txtMail += "合计金额：" + StrToFloat(row["订单金额"], 0).ToString("F2").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + row["联系人"] + "，联系方式:" + row["客户电话"] + "\n";
                txtMail += "收货地址：" + row["交货地址"] + "\n";

                txtSms = row["联系人"] + "，您好,您的订单号为(" + row["订单号"] + ")的订单正在备货中，请耐心等待！【" + Session["CoTitle"] + "】";
                break;

            case "已发货":
                txtMail = row["联系人"] + "，您的单号(" + row["订单号"] + ")货已发出，物流公司：" + row["快递公司"] + "，快递单号:" + row["快递单号"] +
                        "， 请您安排人员接货，谢谢您的支持，祝您生意兴隆！\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";

                foreach (DataRow rowM in tb.Rows)
                {
                    txtMail += rowM["商品名称"] + "/" + rowM["规格"] + "/" + rowM["单位"] + "/" + rowM["数量"] + "/" +
                        StrToFloat(rowM["销售价"], 0).ToString("F2").Replace("¥", "") + "/" +
                        StrToFloat(rowM["合计"], 0).ToString("F2").Replace("¥", "") + "\n";
                }

                txtMail += "合计金额：" + StrToFloat(row["订单金额"], 0).ToString("F2").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + row["联系人"] + "，联系方式:" + row["客户电话"] + "\n";
                txtMail += "收货地址：" + row["交货地址"] + "\n";

                txtSms = row["联系人"] + "，您的订单已发货，物流公司:" + row["快递公司"] + "，快递单号:" + row["快递单号"] + "，请您安排人员接货，祝您生意兴隆【" + Session["CoTitle"] + "】";
                break;

            case "订单提交":
                // Takes the order number from tbOrderNo rather than the row; both hold the same
                // value unless the box was edited.
                txtMail = row["联系人"] + "，您好，您订购单(" + tbOrderNo.Text + ")已下单成功：\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";

                foreach (DataRow rowM in tb.Rows)
                {
                    txtMail += rowM["商品名称"] + "/" + rowM["规格"] + "/" + rowM["单位"] + "/" + rowM["数量"] + "/" +
                        StrToFloat(rowM["销售价"], 0).ToString("F2").Replace("¥", "") + "/" +
                        StrToFloat(rowM["合计"], 0).ToString("F2").Replace("¥", "") + "\n";
                }

                
                txtMail += "合计金额：" + StrToFloat(row["订单金额"], 0).ToString("F2").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + row["联系人"] + "，联系方式:" + row["客户电话"] + "\n";
                txtMail += "收货地址：" + row["交货地址"] + "\n";

                txtMail += "您的订单已提交成功，24小时内将给你配送，周日休息，谢谢支持！";
                // Only this SMS includes the header row's quantity and total, and it formats the
                // amount without removing ¥.
                txtSms = row["联系人"] + ",您好,您的订单提交,数量" + row["数量"] + ",合计金额" + StrToFloat(row["订单金额"], 0).ToString("F2") + "元.我们将尽快安排送货,周日休息,谢谢支持【" + Session["CoTitle"] + "】";
                break;

            case "取消订单":
                txtMail = row["联系人"] + "，您的单号(" + row["订单号"] + ")因产品暂时缺货现已经取消该订单，谢谢您的支持，祝您生意兴隆，身体健康！\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";

                foreach (DataRow rowM in tb.Rows)
                {
                    txtMail += rowM["商品名称"] + "/" + rowM["规格"] + "/" + rowM["单位"] + "/" + rowM["数量"] + "/" +
                        StrToFloat(rowM["销售价"], 0).ToString("F2").Replace("¥", "") + "/" +
                        StrToFloat(rowM["合计"], 0).ToString("F2").Replace("¥", "") + "\n";
                }

                txtMail += "合计金额：" + StrToFloat(row["订单金额"], 0).ToString("F2").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + row["联系人"] + "，联系方式:" + row["客户电话"] + "\n";
                txtMail += "收货地址：" + row["交货地址"] + "\n";
                txtSms = row["联系人"] + ",您的单号(" + row["订单号"] + ")因产品暂时缺货取消该订单,谢谢您的支持,祝您生意兴隆,身体健康【" + Session["CoTitle"] + "】";
                break;
        }

        // The texts go into editable boxes, so the user can adjust them before sending.
        tbSmsText.Text = txtSms;
        tbMailText.Text = txtMail;

    }

    /// <summary>
    /// Changing the state rebuilds both texts and discards manual edits; it does not write the new
    /// state to the database.
    /// </summary>
    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetText();
    }


    protected void Button1_Click(object sender, EventArgs e)
    {
        // The only email format check is the presence of "@".
        if (tbMail.Text.IndexOf("@") < 0)
        {
            MsgBox("客户邮件地址错误");
            return;
        }

        // The phone number must be exactly 11 characters; an 11-character value that StrToFloat
        // turns into 0 is then rejected.
        if (tbTel.Text.Length != 11)
        {
            MsgBox("手机号码位数错误！");
            tbTel.Focus();
            return;
        }

        if (StrToFloat(tbTel.Text, 0) == 0)
        {
            MsgBox("手机号内容格式错误！");
            tbTel.Focus();
            return;
        }


        // Texts shorter than 10 characters are treated as empty.
        if (tbSmsText.Text.Length < 10)
        {
            MsgBox("手机内容不能为空");
            return;
        }

        if (tbMailText.Text.Length < 10)
        {
            MsgBox("邮件内容不能为空");
            return;
        }

        // Length counts UTF-16 code units, so each Chinese character counts as one of the 70.
        if (tbSmsText.Text.Length > 70)
        {
            this.MsgBox("超过短信内容70个字符限制。当前字符：" + tbSmsText.Text.Length.ToString());
            tbSmsText.Focus();
            return;
        }

        // The text must end with a 】 signature; Substring is safe here because the checks above
        // already ensure at least 10 characters.
        if (tbSmsText.Text.Substring(tbSmsText.Text.Length - 1) != "】")
        {
            this.MsgBox("短信内容后面必须加上签名，例如：【某某公司】");
            tbSmsText.Focus();
            return;
        }


        string rtnInfo;

        // Email goes first and an email failure stops the SMS; if the email succeeds and the SMS
        // then fails, the email is already sent. Newlines become <br> so the lines survive in HTML
        // mail.
        rtnInfo = this.SendMail(tbMail.Text.Trim(), Session["CoTitle"] + "订货单(" + ddlState.SelectedValue + ")通知", tbMailText.Text.Replace(Convert.ToChar("\n").ToString(), "<br>"));

        if (rtnInfo != "OK")
        {
            MsgBox(rtnInfo);
            return;
        }

        
        // The third argument labels the recipient as company(contact).
        rtnInfo = SendSMS(tbTel.Text, tbSmsText.Text.Trim(), tbCo.Text + "(" + tbMan.Text + ")");

        if (rtnInfo == "OK")
        {
            MsgBox("订单提醒发送成功！");
        }
        else
        {
            MsgBox(rtnInfo);
        }
    }

    /// <summary>
    /// Sends the email only and skips the phone and SMS checks.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        if (tbMail.Text.IndexOf("@") < 0)
        {
            MsgBox("客户邮件地址错误");
            return;
        }

        if (tbMailText.Text.Length < 10)
        {
            MsgBox("邮件内容不能为空");
            return;
        }

        string rtnInfo;

        rtnInfo = this.SendMail(tbMail.Text.Trim(), Session["CoTitle"] + "订货单(" + ddlState.SelectedValue + ")通知", tbMailText.Text.Replace(Convert.ToChar("\n").ToString(), "<br>"));

        if (rtnInfo == "OK")
        {
            this.MsgBox("邮件提醒发送成功！");
        }
        else
        {
            MsgBox(rtnInfo);
        }
    }

    /// <summary>
    /// Sends the SMS only, with the same checks as the SMS part of Button1_Click.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (tbTel.Text.Length != 11)
        {
            MsgBox("手机号码位数错误！");
            tbTel.Focus();
            return;
        }

        if (StrToFloat(tbTel.Text, 0) == 0)
        {
            MsgBox("手机号内容格式错误！");
            tbTel.Focus();
            return;
        }

        if (tbSmsText.Text.Length < 10)
        {
            MsgBox("手机内容不能为空");
            return;
        }

        if (tbSmsText.Text.Length > 70)
        {
            this.MsgBox("超过短信内容70个字符限制。当前字符：" + tbSmsText.Text.Length.ToString());
            tbSmsText.Focus();
            return;
           
        }

        if (tbSmsText.Text.Substring(tbSmsText.Text.Length - 1) != "】")
        {
            this.MsgBox("短信内容后面必须加上签名，例如：【某某公司】");
            tbSmsText.Focus();
            return;
        }

        string rtnInfo = SendSMS(tbTel.Text, tbSmsText.Text.Trim(), tbCo.Text + "(" + tbMan.Text + ")");

        if (rtnInfo == "OK")
        {
            this.MsgBox("短信提醒发送成功！");
        }
        else
        {
            MsgBox(rtnInfo);
        }
    }
}
