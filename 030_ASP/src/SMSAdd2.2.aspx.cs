/*
 * Sends a text message through an HTTP gateway and records it. On the first request the page fills
 * the handler, customer-group and phrase lists and presets the port and date boxes.
 * ImageButton5_Click can fill the phone box with one line per customer number of the chosen group.
 * Button1_Click validates the input and calls send, which normalizes the numbers, signs the
 * request with an MD5 digest and posts it through httpPost. Only a gateway reply of "0" stores the
 * record through the "eSms_Import" procedure.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Product_SMSAdd2 : FunClass
{
    protected TextBox tbCo;
    protected TextBox tbDate;
    protected DropDownList ddlUser;
    protected DropDownList ddlDy;
    protected DropDownList ddlGroup;
    protected ImageButton ImageButton5;
    protected TextBox tbText;
    protected TextBox tbTel;
    protected Button Button1;
    protected HiddenField tbAddr;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before any list is loaded or any handler reads the profile.
        ChkBraveroLogin();
        if (!this.IsPostBack)
        {
            LoadDdlDate();
        }
    }
    protected void LoadDdlDate()
    {
        //经手人
        string strSql = "Select * From B_基础资料 Where 类别=6 And Color='True' Order By 基础资料ID ASC";
        ddlUser.DataValueField = "基础资料ID";
        ddlUser.DataTextField = "基础信息";
        ddlUser.DataSource = this.RunDataTable(strSql);
        ddlUser.DataBind();
        // Each list gets a leading item with value "0", which the click handlers treat as "nothing
        // chosen".
        ddlUser.Items.Insert(0, new ListItem("--删除经手人--", "0"));
        //客户分组
        strSql = "Select * From B_基础资料 Where 类别=25 And Color='true' Order By 基础资料ID ASC";
        ddlGroup.DataValueField = "基础资料ID";
        ddlGroup.DataTextField = "基础信息";
        ddlGroup.DataSource = this.RunDataTable(strSql);
        ddlGroup.DataBind();
        ddlGroup.Items.Insert(0, new ListItem("-请选择客户分组-", "0"));
        //常用短语
        strSql = "Select ID,DYHeh From A_短语 Where DYSX=5 Order By ID ASC";
        ddlDy.DataValueField = "ID";
        ddlDy.DataTextField = "DYHeh";
        ddlDy.DataSource = this.RunDataTable(strSql);
        ddlDy.DataBind();
        ddlDy.Items.Insert(0, new ListItem("--自定义短语--", "0"));
        // The phrase list's change is handled in the browser, so picking a phrase fills the
        // message box without a postback.
        ddlDy.Attributes.Add("onchange", "tbText.value=SplitRight(this.value,' ')");

        this.tbCo.Text = Profile.BRAVERO.XMBH + " " + Profile.BRAVERO.PartID + " " + Profile.BRAVERO.Name;
        this.tbDate.Text = DateTime.Now.ToShortDateString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbTel.Text.Trim() == "") { this.MsgBoxClose("手机号码不能为空！"); return; }
        if (this.tbText.Text.Trim() == "") { this.MsgBoxClose("短信内容不能为空！"); return; }
        // The limit is inclusive: 180 characters pass and 181 are rejected with the current count
        // in the message.
        if (tbText.Text.Length > 180)
        {
            this.MsgBoxClose("短信息内容过长，超过180个字，当前内容为" + tbText.Text.Length + "个字！"); return;
        }
        if (tbCo.Text.Trim() == "") { this.MsgBoxClose("您遗漏了端口号"); return; }
        if (IsNumeric(tbCo.Text) == false) { this.MsgBoxClose("请中文状态下输入端口号"); return; }
        // Nine name/value pairs, one per stored-procedure parameter, with the parameter name in
        // column 0 and its value in column 1.
        string[,] a = new string[9, 2];
        a[0, 0] = "@公司";
        a[0, 1] = tbCo.Text;
        a[1, 0] = "@日期";
        a[1, 1] = tbDate.Text;
        a[2, 0] = "@手机号码";
        a[2, 1] = tbTel.Text;
        a[3, 0] = "@短信内容";
        a[3, 1] = tbText.Text;
        a[4, 0] = "@备注";
        a[4, 1] = tbAddr.Value;
        a[5, 0] = "@客户分组";
        a[5, 1] = ddlGroup.SelectedValue;
        a[6, 0] = "@经手人";
        a[6, 1] = ddlUser.SelectedValue;
        a[7, 0] = "@结果";
        // The result is stored as "0" because the record is only written after the gateway has
        // replied "0".
        a[7, 1] = "0";
        a[8, 0] = "@操作员";
        a[8, 1] = Profile.BRAVERO.Name;
        string reStr = send("http://sms.example:9880/qxtsms/hyw", Profile.BRAVERO.XMBH, Profile.BRAVERO.PartID, "YOUR_API_KEY", tbCo.Text, tbTel.Text, tbText.Text);
        // A null reply from httpPost matches no case and falls to the default failure message.
        switch (reStr)
        {
            case "0": this.RunNonQuery("eSms_Import", a); this.MsgBoxClose("短信发送成功！"); break;
            case "-1": this.MsgBoxClose("无此帐号"); break;
            case "-2": this.MsgBoxClose("密码错误"); break;
            case "-3": this.MsgBoxClose("余额不足"); break;
            case "-4": this.MsgBoxClose("手机号和内容为空"); break;
            case "-5": this.MsgBoxClose("流量异常（超过单位时间流量)"); break;
            case "-6": this.MsgBoxClose("帐号暂时停用"); break;
            case "-7": this.MsgBoxClose("内容过长"); break;
            case "-8": this.MsgBoxClose("IP地址未授权"); break;
            default: this.MsgBoxClose("短信发送失败！"); break;
        }
    }
    public string send(string url,string username,string password,string apikey,string num,string mobile,string sms) {
        /*
            * 发送短信函数
            * $url 请求数据提交地址
            * $username 用户名
            * $password 密码
            * $apikey   api_key
            * $num      发送端口号
            * $mobile   手机（多个手机间用逗号分隔）
            * $sms      短信内容
        */
        mobile = mobile.Replace("\r", ",");
        // Requires a non-empty number string, because Substring(-1) would throw; Button1_Click's
        // trimmed-empty check provides that. For example, "138\r139\r" becomes "138,139," and then
        // "138,139".
        if (mobile.Substring(mobile.Length - 1) == ",")
            mobile = mobile.Substring(0, mobile.Length - 1);
        // The digest covers the normalized comma list, so the replacement and trimming must happen
        // before it is computed.
        string p_api_key=md5(username + password + mobile + sms + apikey);
        String Parameters = string.Format("username={0}&password={1}&mobile={2}&sms={3}&p_api_key={4}&num={5}",
            HttpUtility.UrlEncode(username), HttpUtility.UrlEncode(password), HttpUtility.UrlEncode(mobile),
            HttpUtility.UrlEncode(sms), HttpUtility.UrlEncode(p_api_key), HttpUtility.UrlEncode(num));

        return httpPost(url, Parameters);

    }
    public string md5(string str) {
        // HashPasswordForStoringInConfigFile returns uppercase hexadecimal, which is lowercased
        // here.
        return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
    }
    public static string httpPost(String url, String Parameters) {
        System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
        // ASCII is enough because every value was URL-encoded by send, leaving only ASCII
        // characters in the body.
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(Parameters);

        req.Method = "POST";
        req.ContentType = "application/x-www-form-urlencoded";
        // The length must be set before GetRequestStream, and the stream must be closed before
        // GetResponse sends the request.
        req.ContentLength = bytes.Length;

        System.IO.Stream os = req.GetRequestStream();
        os.Write(bytes, 0, bytes.Length);
        os.Close();
        System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse();

        if (resp == null) return null;

        System.IO.StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream(), System.Text.Encoding.Default);
        // The reply is trimmed so that surrounding whitespace or a newline does not stop it from
        // matching the codes in Button1_Click.
        return sr.ReadToEnd().Trim();
    }
    protected void ImageButton5_Click(object sender, ImageClickEventArgs e)
    {
        if (ddlGroup.SelectedValue == "0") { this.MsgBox("您遗漏了选择客户分组！"); return; }
        int groupId;
        // Only a parsed integer is put into the SQL text below, so a posted value that is not a
        // number never reaches the query.
        if (!int.TryParse(ddlGroup.SelectedValue, out groupId)) { this.MsgBox("您遗漏了选择客户分组！"); return; }

        string ID = getBasInfo(ddlGroup.SelectedValue);
        string strSql = @"Select Distinct B_客户资料.ID,B_客户资料.联系人,B_客户资料.手机号码 From B_客户资料
					    Inner Join B_基础资料 On B_客户资料.所属人=B_基础资料.基础资料ID
					    Where B_客户资料.老客户=1 And B_客户资料.手机号码 <> '' And B_客户资料.手机号码 Is Not Null And B_基础资料.基础资料ID=" + groupId;
        DataTable dt = RunDataTable(strSql);
        // The box is cleared first, so the group's numbers replace any that were typed before.
        this.tbTel.Text = "";
        foreach (DataRow myRow in dt.Rows)
        {
            // This is a substring test on the whole box, so a number that already appears inside
            // an earlier entry is also skipped.
            if (this.tbTel.Text.IndexOf(myRow["手机号码"].ToString()) < 0)
            {
                // Each entry is the number ending in "\r", the separator that send turns into
                // commas.
                this.tbTel.Text += myRow["手机号码"] + "\r";
            }
        }
    }
}
