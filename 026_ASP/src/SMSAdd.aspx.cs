/*
 * Sends one text message to the phone number on the form and logs it in 短信记录. The page needs a
 * login and the 短信群发 permission. On the first load the company, contact and phone come from the
 * query string, and an OrderNo builds the text from its S_销售单 row. Button1_Click validates the
 * input, checks the balance in SmsUser for Session["短信Key"], and sends through SMSAccess. Only on
 * "Send OK" does it take one unit off the balance, number the log row and close the dialog.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Product_SMSAdd : FunClass
{
    public Product_SMSAdd()
    {
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        //检查权限
        UserAuthorized("短信群发");

        if (!IsPostBack)
        {
            // A missing query parameter leaves its box empty.
            tbCo.Text = Request["CoName"];
            tbMan.Text = Request["Man"];
            tbTel.Text = Request["Tel"];

            if (Request["OrderNo"] != null)
            {
                DataRow DR = RunDataRow("Select * From S_销售单 Where 销售单号='" + Request["OrderNo"].Replace("'", "''") + "'");
                // The text ends with Session["CoTitle"] inside 【】, so it passes the signature
                // check in Button1_Click.
                tbText.Text = (tbCo.Text + "您好,您的订单于" + FunClass.StrToDate(DR["销售日期"].ToString()) + "下单成功,数量(" + DR["数量"] + ")金额(" + FunClass.StrToFloat(DR["订单金额"], 0f).ToString("F2") + "元)，我们将尽快为你送货【" + Session["CoTitle"] + "】");
            }

            // GetInfo does not touch tbText, so the order message built above survives it.
            GetInfo();
            tbText.Focus();
        }
    }
    //初始化
    protected void GetInfo()
    {
        tbDate.Text = FunClass.GetDateTime();

        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);

        ddlDy.DataSource = RunDataTable("Select 常用短语 From 短信常用语 Order By ID");
        ddlDy.DataTextField = "常用短语";
        ddlDy.DataValueField = "常用短语";
        ddlDy.DataBind();
        // The placeholder's value is empty, so picking it in ddlDy_SelectedIndexChanged clears
        // tbText.
        ddlDy.Items.Insert(0, new ListItem(" -- 选择短信常用语 -- ", ""));
    }
    //短信群发
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder, so anything below 1 means no handler was chosen.
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人"); 
            ddlUser.Focus(); return;
        }
        if (tbTel.Text.Length != 11)
        {
            MsgBox("手机号码位数错误！");
            tbTel.Focus(); return;
        }
        // After the length check, the number must parse to a nonzero value: "1380013800a" is 11
        // characters but becomes 0 and is rejected.
        if (FunClass.StrToFloat(tbTel.Text, 0f) == 0f)
        {
            MsgBox("手机号内容格式错误！");
            tbTel.Focus(); return;
        }
        // The limit counts the untrimmed text, while the trimmed text is what gets sent and
        // logged.
        if (tbText.Text.Length > 70)
        {
            MsgBox("短信内容超过限制70个字符。当前字符数:" + tbText.Text.Length.ToString());
            tbText.Focus(); return;
        }
        if (!tbText.Text.EndsWith("】"))
        {
            MsgBox("短信内容后面必须加上签名，例如：【雨田软件】");
            tbText.Focus(); return;
        }

        //检查可发送余额
        if (Session["短信Key"].ToString().Length > 10)
        {
            SqlClass DbSms = new SqlClass();
            DataRow Rs = DbSms.RunDataRow("Select * From SmsUser Where KeyCode='" + Session["短信Key"].ToString().Replace("'", "''") + "'"); 
            if (FunClass.StrToInt(Rs["SmsCount"].ToString()) <= 0)
            {
                MsgBox("您的短信可发送余额数量不足！");
                return;
            }
        }
        else
        {
            MsgBox("你未开通短信群发功能！");
            return;
        }

        SMSAccess SMS = new SMSAccess();
        string Flag1 = SMS.SendMsg(tbTel.Text.Trim(), tbText.Text.Trim(), "");

        // Only the exact string "Send OK" counts as success; any other reply is shown to the user
        // and nothing is charged or logged.
        if (Flag1 == "Send OK")
        {
            //扣点
            SqlClass Db = new SqlClass();
            Db.RunSql("Update SmsUser Set SmsCount=SmsCount-1,SendTime=getdate() Where KeyCode='" + Session["短信Key"].ToString().Replace("'", "''") + "'");

            //流水号
            string OrderNo = "";
            // The next number is the highest 订单号 plus one, with "SMS" stripped and the rest padded
            // to 6 digits: SMS000041 gives 41, then 42, then SMS000042.
            DataRow DR0 = RunDataRow("Select 订单号 From 短信记录 Order By 订单号 Desc");
            if (DR0 == null)
            {
                OrderNo = "SMS000001";
            }
            else
            {
                string OrderNo1 = DR0["订单号"].ToString().Replace("SMS", "");
                float FltNo = FunClass.StrToFloat(OrderNo1, 0f) + 1;
                OrderNo = "SMS" + FltNo.ToString().PadLeft(6, Convert.ToChar("0"));
            }
            string SqlText = "Select * From 短信记录 Where ID=0";
            DataRow DR = RunDataTable(SqlText).NewRow();
            DR["订单号"] = OrderNo;
            DR["日期"] = FunClass.GetDateTime();
            DR["经手人"] = ddlUser.SelectedValue;         
            // When the company and the contact match, the name is stored once; otherwise it is
            // stored as "Co(Man)".
            if(tbCo.Text.Trim()==tbMan.Text.Trim()){
                DR["客户名称"] = tbCo.Text.Trim();
            }else{
                DR["客户名称"] = tbCo.Text.Trim()+"("+tbMan.Text.Trim()+")";
            }
            DR["手机号"] = tbTel.Text.Trim();
            DR["短信内容"] = tbText.Text.Trim();
            DR["数量"] = 1;
            RunDataAdapterInsert(SqlText, DR);

            // Setting window.returnValue to 1 before closing lets the page that opened this dialog
            // tell that a message was sent.
            Page.ClientScript.RegisterStartupScript(GetType(), "alert", "<script language=JavaScript>alert('发送成功！');window.returnValue = 1;window.close();</script> ");
        }
        else
        {
            MsgBox(Flag1);
        }
    }

    protected void ddlDy_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The chosen phrase replaces whatever was typed, and the same length and signature checks
        // apply at send.
        tbText.Text = ddlDy.SelectedValue;
        tbText.Focus();
    }
}
