/*
 * Builds and sends order-status notices for an S_订购单 order by email and SMS. On first load,
 * GetInfo copies the order header and the client's email address into the form, then SetText
 * writes both message bodies from the order and its S_订购单_明细 lines for the status selected in
 * ddlState. Changing the status rebuilds the texts. Button1_Click sends the email and then the
 * SMS, Button3_Click sends only the email and Button2_Click only the SMS. Each one validates the
 * form first and shows the result with MsgBox. SendMail and SendSMS return "OK" on success; any
 * other returned text is shown as the error.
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
        ChkBraveroLogin();
        if (!IsPostBack)
        { GetInfo(); }
    }

    /// <summary>
    /// Doubles each single quote for use inside a quoted SQL literal; null becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetInfo()
    {
        // The order must exist, since DR is read without a null check.
        DataRow DR = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        tbOrderNo.Text = DR["订单号"].ToString();
        tbCo.Text = DR["客户名称"].ToString();
        tbMan.Text = DR["联系人"].ToString();
        // The stored status is selected before SetText runs, so the generated texts match the
        // order's current state.
        ddlState.SelectedValue = DR["状态"].ToString();
        tbTel.Text = DR["客户电话"].ToString();
        
        // The email address is found by the company name taken from the order and stays blank when
        // no Client row matches.
        DataRow dr = RunDataRow("Select 邮件 From Client Where 公司='" + SqlText(tbCo.Text) + "'");
        if (dr != null)
        { tbMail.Text = dr["邮件"].ToString(); }
        
        SetText();
    }
    
    protected void SetText()
    {
        string txtDx = "";
        string txtMail = "";
        // Rereads the header and detail lines on every call, so any text edited in the boxes is
        // replaced.
        DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        DataTable dt = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        // Only these four statuses produce text. Any other value leaves both boxes empty, and the
        // send buttons then reject them through their length checks.
        switch (ddlState.SelectedValue)
        {
            case "备货中":
                txtMail = dr["联系人"] + "，您好,您的单号为(" + dr["订单号"] + ")的订单正在备货中，请耐心等待！\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";
                foreach (DataRow DR in dt.Rows)
                {
                    // One slash-separated line per item, for example a quantity of 2 at 15 gives
                    // …/2/15.00/30.00 under a yuan culture.
                    txtMail += DR["商品名称"] + "/" + DR["规格"] + "/" + DR["单位"] + "/" + DR["数量"] + "/" + StrToFloat(DR["销售价"], 0).ToString("c").Replace("¥", "") + "/" + StrToFloat(DR["合计"], 0).ToString("c").Replace("¥", "") + "\n";
                }
                txtMail += "合计金额：" + StrToFloat(dr["订单金额"], 0).ToString("c").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                txtMail += "收货地址：" + dr["交货地址"] + "\n";
                // The SMS leaves out the item list so it can fit the 70-character limit checked
                // before sending.
                txtDx = dr["联系人"] + "，您好,您的订单号为(" + dr["订单号"] + ")的订单正在备货中，请耐心等待！";
                break;
            case "已发货":
                txtMail = dr["联系人"] + "，您的单号(" + dr["订单号"] + ")货已发出，物流公司：" + dr["快递公司"] + "，快递单号:" + dr["快递单号"] + "， 请您安排人员接货，谢谢您的支持，祝您生意兴隆！\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";
                foreach (DataRow DR in dt.Rows)
                {
                    txtMail += DR["商品名称"] + "/" + DR["规格"] + "/" + DR["单位"] + "/" + DR["数量"] + "/" + StrToFloat(DR["销售价"], 0).ToString("c").Replace("¥", "") + "/" + StrToFloat(DR["合计"], 0).ToString("c").Replace("¥", "") + "\n";
                }
                txtMail += "合计金额：" + StrToFloat(dr["订单金额"], 0).ToString("c").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                txtMail += "收货地址：" + dr["交货地址"] + "\n";
                txtDx = dr["联系人"] + "，您的订单已发货，物流公司:" + dr["快递公司"] + "，快递单号:" + dr["快递单号"] + "，请您安排人员接货，祝您生意兴隆！[" + Session["CoTitle"] + "]"; 
                break;
            case "订单提交":
                // The order number comes from tbOrderNo, which GetInfo filled from the same
                // column.
                txtMail = dr["联系人"] + "，您好，您订购单(" + tbOrderNo.Text + ")已下单成功：\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";
                foreach (DataRow DR in dt.Rows)
                {
                    txtMail += DR["商品名称"] + "/" + DR["规格"] + "/" + DR["单位"] + "/" + DR["数量"] + "/" + StrToFloat(DR["销售价"], 0).ToString("c").Replace("¥", "") + "/" + StrToFloat(DR["合计"], 0).ToString("c").Replace("¥", "") + "\n";
                }
                txtMail += "合计金额：" + StrToFloat(dr["订单金额"], 0).ToString("c").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                txtMail += "收货地址：" + dr["交货地址"] + "\n";
                txtMail += "您的订单已提交成功，24小时内将给你配送，周日休息，谢谢支持！";
                // Uses the header's 数量 and F2 formatting with no currency symbol or separators:
                // 1234.5 becomes 1234.50.
                txtDx = dr["联系人"] + ",您好,您的订单提交,数量"+dr["数量"]+",合计金额"+StrToFloat(dr["订单金额"], 0).ToString("F2")+"元.我们将尽快安排送货,周日休息,谢谢支持!";
                break;
            case "取消订单":
                txtMail = dr["联系人"] + "，您的单号(" + dr["订单号"] + ")因产品暂时缺货现已经取消该订单，谢谢您的支持，祝您生意兴隆，身体健康！\n\n";
                txtMail += "产品名称/规格/单位/数量/单价/合计金额\n";
                foreach (DataRow DR in dt.Rows)
                {
                    txtMail += DR["商品名称"] + "/" + DR["规格"] + "/" + DR["单位"] + "/" + DR["数量"] + "/" + StrToFloat(DR["销售价"], 0).ToString("c").Replace("¥", "") + "/" + StrToFloat(DR["合计"], 0).ToString("c").Replace("¥", "") + "\n";
                }
                txtMail += "合计金额：" + StrToFloat(dr["订单金额"], 0).ToString("c").Replace("¥", "") + "元\n";
                txtMail += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                txtMail += "收货地址：" + dr["交货地址"] + "\n";
                txtDx = dr["联系人"] + ",您的单号(" + dr["订单号"] + ")因产品暂时缺货取消该订单,谢谢您的支持,祝您生意兴隆,身体健康";
                break;
        }
        tbSmsText.Text = txtDx;
        tbMailText.Text = txtMail;
    }

    /// <summary>
    /// Rebuilds both texts for the new status and discards manual edits.
    /// </summary>
    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetText();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // The only email check is that the address contains @.
        if (tbMail.Text.IndexOf("@") < 0)
        { MsgBox("客户邮件地址错误"); return; }
        // The phone number must be exactly 11 characters, and a value that parses to 0 is refused.
        if (tbTel.Text.Length != 11)
        {
            MsgBox("手机号码位数错误！");
            tbTel.Focus();
             return;
        }
        if (StrToFloat( tbTel.Text, 0) == 0)
        {
            MsgBox("手机号内容格式错误！");
            tbTel.Focus();
            return;
        }
        // Texts shorter than 10 characters are treated as empty.
        if (tbSmsText.Text.Length < 10)
        { MsgBox("手机内容不能为空");  return; }
        if (tbMailText.Text.Length < 10)
        { MsgBox("邮件内容不能为空"); return; }
        // SMS longer than 70 characters is refused, and the message shows the current length.
        if (tbSmsText.Text.Length > 70)
        { MsgBox("超过短信内容70个字符限制。当前字符：" + tbSmsText.Text.Length.ToString()); tbSmsText.Focus(); return; }

        // Subject is CoTitle plus the status; newlines become <br> so the body displays as HTML
        // lines.
        string txt = SendMail(tbMail.Text.Trim(), Session["CoTitle"] + "订货单(" + ddlState.SelectedValue + ")通知", tbMailText.Text.Replace(Convert.ToChar("\n").ToString(), "<br>"));

        // A failed email stops the handler, so the SMS goes out only after the email returns OK.
        if (txt != "OK")
        { MsgBox(txt);  return; }

        // The third argument labels the recipient as company(contact).
        string dx = SendSMS(tbTel.Text, tbSmsText.Text.Trim(), tbCo.Text + "(" + tbMan.Text + ")");
        if (dx == "OK")
        { MsgBox("订单提醒发送成功！"); }
        else
        { MsgBox(dx); }
        
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        // Sends email only, so the phone checks are skipped.
        if (tbMail.Text.IndexOf("@") < 0)
        { MsgBox("客户邮件地址错误"); return; }
        if (tbMailText.Text.Length < 10)
        { MsgBox("邮件内容不能为空"); return; }
        string txt = SendMail(tbMail.Text.Trim(), Session["CoTitle"] + "订货单(" + ddlState.SelectedValue + ")通知", tbMailText.Text.Replace(Convert.ToChar("\n").ToString(), "<br>"));
        if (txt == "OK")
        { MsgBox("邮件提醒发送成功！"); }
        else
        { MsgBox(txt); }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Sends SMS only, with the same phone and length checks as Button1_Click but no email
        // check.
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
        { MsgBox("手机内容不能为空");return; }

        if (tbSmsText.Text.Length > 70)
        { MsgBox("超过短信内容70个字符限制。当前字符：" + tbSmsText.Text.Length.ToString()); tbSmsText.Focus(); return; }

        string txt = SendSMS(tbTel.Text, tbSmsText.Text.Trim(), tbCo.Text + "(" + tbMan.Text + ")");
        if (txt == "OK")
        { MsgBox("短信提醒发送成功！"); }
        else
        { MsgBox(txt); }
    }
}
