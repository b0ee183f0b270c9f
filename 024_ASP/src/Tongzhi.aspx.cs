/*
 * Builds and sends order notifications for the sales order named by OrderNo. On first load,
 * GetInfo fills the order, customer and phone boxes, looks up the customer's e-mail by company
 * name, and calls SetText. Changing ddlState also runs SetText, which rewrites an SMS text and a
 * mail text for the chosen state. Button1 sends the mail and then the SMS, Button3 sends only the
 * mail and Button2 only the SMS, each after checking the editable boxes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Product_TongZhi : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();//检查登陆
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    //获取短信的内容
    protected void GetInfo()
    {
        // A missing OrderNo becomes an empty string, and single quotes are doubled before the
        // value goes into SQL.
        DataRow dr = RunDataRow("Select * From S_销售单 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
        tbOrderNo.Text = dr["销售单号"].ToString();
        tbCo.Text = dr["客户名称"].ToString();
        tbMan.Text = dr["联系人"].ToString();
        tbTel.Text = dr["客户电话"].ToString();
        //得到客户邮箱地址
        dr = RunDataRow("Select 邮件 From Client Where 公司='" + tbCo.Text.Replace("'", "''") + "'");
        if (dr != null)
        {
            tbMail.Text = dr["邮件"].ToString();
        }
        SetText();
    }
    //设置短信（短信）内容
    protected void SetText()
    {
        string SMSBody = "";//短息
        string MAILBody = "";//邮件
        // The order header and detail lines are read again from the database rather than from the
        // boxes, so the texts reflect the stored order, except that the 订单提交 mail takes its order
        // number from tbOrderNo.
        DataRow dr = RunDataRow("Select * From S_销售单 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
        DataTable dt = RunDataTable("Select * From S_销售单_明细 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
        // Each state builds a short SMS ending in a bracketed signature. It also builds a mail
        // with a greeting, a header line, one slash-separated line per detail row, the order
        // total, the receiver and the delivery address. A state value not listed here leaves both
        // texts empty.
        switch (ddlState.SelectedValue)
        {
            case "备货中":
                SMSBody = dr["联系人"] + "，您好,您的销售单号为(" + dr["销售单号"] + ")的订单正在备货中，请耐心等待【" + Fun_CoTitle + "】";//短信
                MAILBody = dr["联系人"] + "，您好,您的单号为(" + dr["销售单号"] + ")的订单正在备货中，请耐心等待！\n\n";//邮件
                //表格计算                            
                MAILBody += "产品名称/规格/单位/数量/单价/合计金额" + "\n";
                foreach (DataRow item in dt.Rows)
                {
                    // Prices are written with two decimals, so a detail line reads like
                    // 'Bolt/M6/box/3/12.50/37.50'.
                    MAILBody += item["商品名称"] + "/" + item["规格"] + "/" + item["单位"] + "/" + item["数量"] + "/" + (FunClass.StrToFloat(item["销售价"], 0.0f)).ToString("F2").Replace("¥", "") + "/" + (FunClass.StrToFloat(item["合计"], 0.0f)).ToString("F2").Replace("¥", "") + "\n";
                }
                MAILBody += "合计金额：" + (FunClass.StrToFloat(dr["订单金额"], 0.0f)).ToString("F2").Replace("¥", "") + "元\n";
                MAILBody += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                MAILBody += "收货地址：" + dr["交货地址"] + "\n";

                break;
            case "已发货":
                SMSBody = dr["联系人"] + ",您的单号(" + dr["销售单号"] + ")货已发出,请您安排人员接货。谢谢您的支持【" + Fun_CoTitle + "】";//短信
                MAILBody = dr["联系人"] + "，您的单号(" + dr["销售单号"] + ")货已发出，请您安排人员接货，谢谢您的支持，祝您生意兴隆，身体健康！\n\n";//邮件
                //表格计算                            
                MAILBody += "产品名称/规格/单位/数量/单价/合计金额" + "\n";
                foreach (DataRow item in dt.Rows)
                {
                    MAILBody += item["商品名称"] + "/" + item["规格"] + "/" + item["单位"] + "/" + item["数量"] + "/" + (FunClass.StrToFloat(item["销售价"], 0.0f)).ToString("F2").Replace("¥", "") + "/" + (FunClass.StrToFloat(item["合计"], 0.0f)).ToString("F2").Replace("¥", "") + "\n";
                }
                MAILBody += "合计金额：" + (FunClass.StrToFloat(dr["订单金额"], 0.0f)).ToString("F2").Replace("¥", "") + "元\n";
                MAILBody += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                MAILBody += "收货地址：" + dr["交货地址"] + "\n";
                break;
            case "订单提交":
                // Only this SMS gives the order's quantity and total amount.
                SMSBody = dr["联系人"] + ",您好,您的订单提交,数量" + dr["数量"] + ",合计金额" + (FunClass.StrToFloat(dr["订单金额"], 0.0f)).ToString("F2") + "元.我们将尽快安排送货,谢谢支持【" + Fun_CoTitle + "】";//短信
                MAILBody = dr["联系人"] + "，您好，您订购单("+tbOrderNo.Text+")已下单成功：" + "\n\n";//邮件
                //表格计算                            
                MAILBody += "产品名称/规格/单位/数量/单价/合计金额" + "\n";
                foreach (DataRow item in dt.Rows)
                {
                    MAILBody += item["商品名称"] + "/" + item["规格"] + "/" + item["单位"] + "/" + item["数量"] + "/" + (FunClass.StrToFloat(item["销售价"], 0.0f)).ToString("F2").Replace("¥", "") + "/" + (FunClass.StrToFloat(item["合计"], 0.0f)).ToString("F2").Replace("¥", "") + "\n";
                }
                MAILBody += "合计金额：" + (FunClass.StrToFloat(dr["订单金额"], 0.0f)).ToString("F2").Replace("¥", "") + "元\n";
                MAILBody += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                MAILBody += "收货地址：" + dr["交货地址"] + "\n";
                MAILBody += "您的订单已提交成功，24小时内将给你配送，周日休息，谢谢支持！";
                break;
            case "取消订单":
                // This SMS takes its signature from Session["CoTitle"], while the other states use
                // Fun_CoTitle.
                SMSBody = dr["联系人"] + ",您的单号(" + dr["销售单号"] + ")因产品暂时缺货取消该订单,谢谢您的支持,祝您生意兴隆,身体健康【" + Session["CoTitle"] + "】";//短信
                MAILBody = dr["联系人"] + "，您的单号(" + dr["销售单号"] + ")因产品暂时缺货现已经取消该订单，谢谢您的支持，祝您生意兴隆，身体健康！\n\n";//邮件
                //表格计算                            
                MAILBody += "产品名称/规格/单位/数量/单价/合计金额" + "\n";
                foreach (DataRow item in dt.Rows)
                {
                    MAILBody += item["商品名称"] + "/" + item["规格"] + "/" + item["单位"] + "/" + item["数量"] + "/" + (FunClass.StrToFloat(item["销售价"], 0.0f)).ToString("F2").Replace("¥", "") + "/" + (FunClass.StrToFloat(item["合计"], 0.0f)).ToString("F2").Replace("¥", "") + "\n";
                }
                MAILBody += "合计金额：" + (FunClass.StrToFloat(dr["订单金额"], 0.0f)).ToString("F2").Replace("¥", "") + "元\n";
                MAILBody += "收货人：" + dr["联系人"] + "，联系方式:" + dr["客户电话"] + "\n";
                MAILBody += "收货地址：" + dr["交货地址"] + "\n";
                break;
        }
        tbSmsText.Text = SMSBody;//短信
        tbMailText.Text = MAILBody;//邮件
    }
    //事件：选择短信发送状态，重设短信文字
    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetText();
    }
    //发送邮件和短信
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The address check only requires an '@' somewhere in the text.
        if (tbMail.Text.IndexOf("@") < 0)
        {
            MsgBox("客户邮件地址错误");
            return;
        }
        // The phone must be exactly 11 characters, and a value for which StrToFloat gives 0, such
        // as eleven zeros, is refused.
        if (tbTel.Text.Length != 11)
        {
            MsgBox("手机号码位数错误！");
            tbTel.Focus(); return;
        }
        if (FunClass.StrToFloat(tbTel.Text, 0) == 0)
        {
            MsgBox("手机号内容格式错误！");
            tbTel.Focus(); return;
        }
        // A text shorter than 10 characters counts as empty. Passing this check also guarantees
        // that the Substring below has a last character to read.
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
        // An SMS may hold at most 70 characters and must end with '】', the close of the signature
        // that each SetText SMS ends with.
        if (tbSmsText.Text.Length > 70)
        {
            MsgBox("超过短信内容70个字符限制。当前字符：" + tbSmsText.Text.Length);
            tbSmsText.Focus(); return;
        }
        if (tbSmsText.Text.Substring(tbSmsText.Text.Length - 1) != "】")
        {
            MsgBox("短信内容后面必须加上签名，例如：【蓝海商行】");
            tbSmsText.Focus(); return;
        }
        string Mailsend = tbMail.Text.Trim();
        // Newlines become <br> so the mail keeps its lines as HTML. The mail goes first, and any
        // result other than "OK" is shown and stops the SMS from being sent.
        string mailstr = SendMail(Mailsend, Session["CoTitle"] + "订货单(" + ddlState.SelectedValue + ")通知", tbMailText.Text.Replace(Convert.ToChar("\n").ToString(), "<br>"));//先发送邮件
        if (mailstr != "OK")
        {
            MsgBox(mailstr); return;
        }
        // The recipient is passed as the company followed by the contact in brackets, e.g.
        // 'Acme(Lee)'.
        string sendMsgObj = SendSMS(tbTel.Text, tbSmsText.Text.Trim(), tbCo.Text + "(" + tbMan.Text + ")");//发送短信
        if (sendMsgObj == "OK")
        {
            MsgBox("订单提醒发送成功！");
        }
        else
        {
            MsgBox(sendMsgObj);
        }
    }
    //发送邮件
    protected void Button3_Click(object sender, EventArgs e)
    {
        // Sends only the mail, with the same address and length checks, subject and <br>
        // conversion as Button1_Click.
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
        string Mailsend = tbMail.Text.Trim();
        string mailstr = SendMail(Mailsend, Session["CoTitle"] + "订货单(" + ddlState.SelectedValue + ")通知", tbMailText.Text.Replace(Convert.ToChar("\n").ToString(), "<br>"));//先发送邮件
        if (mailstr == "OK")
        {
            MsgBox("邮件提醒发送成功！");
        }
        else
        {
            MsgBox(mailstr);
        }
    }
    //发送短信2
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Sends only the SMS, repeating Button1_Click's phone and text checks in the same order.
        if (tbTel.Text.Length != 11)
        {
            MsgBox("手机号码位数错误！");
            tbTel.Focus(); return;
        }
        if (FunClass.StrToFloat(tbTel.Text, 0) == 0)
        {
            MsgBox("手机号内容格式错误！");
            tbTel.Focus(); return;
        }
        if (tbSmsText.Text.Length < 10)
        {
            MsgBox("手机内容不能为空");
            return;
        }

        if (tbSmsText.Text.Length > 70)
        {
            MsgBox("超过短信内容70个字符限制。当前字符：" + tbSmsText.Text.Length.ToString());
            tbSmsText.Focus(); return;
        }
        if (tbSmsText.Text.Substring(tbSmsText.Text.Length - 1) != "】")
        {
            MsgBox("短信内容后面必须加上签名，例如：【蓝海商行】");
            tbSmsText.Focus(); return;
        }
        string sendMsgObj = SendSMS(tbTel.Text, tbSmsText.Text.Trim(), tbCo.Text + "(" + tbMan.Text + ")");//发送短信
        if (sendMsgObj == "OK")
        {
            MsgBox("短信提醒发送成功！");
        }
        else
        {
            MsgBox(sendMsgObj);
        }

    }

}
