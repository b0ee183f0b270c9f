/*
 * Runs the shop's member registration page. On first load it checks the shop login and reads the
 * 会员注册 flag from the 销售设置 row with ID 1, redirecting to Default.aspx when it is false. On submit,
 * Button1_Click validates the form and rejects a user name, company or email already in Client. It
 * then resolves the optional referrer, inserts a new Client row and credits the referrer with
 * points.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Shop_UserReg : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip the login check and the registration switch; only the first request runs
        // them.
        if (!Page.IsPostBack)
        {
            ChkShopLogin();
            GetInfo();
        }
    }
    #region 页面公用程序
    protected void GetInfo()
    {
        System.Data.DataRow dr = RunDataRow("Select 网站名称,会员注册,在线客服 From 销售设置 Where ID=1");
        // Convert.ToBoolean parses the text "True" or "False" and throws on other text.
        if (!Convert.ToBoolean(dr["会员注册"].ToString()))
        {
            MsgBoxUrl("系统未开放会员注册，请与客服联系。", "Default.aspx");
            return;
        }
    }
    private static string SqlStr(string s)
    {
        // Doubles single quotes so text can sit inside a quoted SQL literal, e.g. O'Neil becomes
        // O''Neil; null is returned unchanged.
        return s == null ? s : s.Replace("'", "''");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if ( tbUserName.Text.Trim() == "" || tbPassWord.Text.Trim() == "" )
        {
            MsgBox("会员名与密码不能为空！");
            return ;
        }
        if (tbCoName.Text.Trim() == "" || tbMan.Text.Trim() == "")
        {
            MsgBox("公司名称、姓名不能为空！");
            return;
        }
        // Only checks that an @ appears somewhere, on the untrimmed text.
        if (tbMail.Text.IndexOf("@") < 0)
        {
            MsgBox("邮件地址错误");
            return;
        }
        System.Data.DataRow dr = RunDataRow("Select * From Client Where 用户名='" + SqlStr(tbUserName.Text.Trim()) + "'");
        // A found row means the user name is taken, and control drops to the final message.
        if (dr == null )
        {
            if (RunDataTrue("Select * From Client Where 公司='" + SqlStr(tbCoName.Text.Trim()) + "'"))
            {
                MsgBox("已被注册，不能有相同的公司名称。");
                return;
            }
            if (RunDataTrue("Select * From Client Where 邮件='" + SqlStr(tbMail.Text.Trim()) + "'"))
            {
                MsgBox("该邮箱地址已存在，请勿重复注册。");
                return;
            }
            if (推荐人.Text.Trim() != "")
            {
                // The referrer may be typed as a company or as a user name; a user name is
                // replaced by that client's 公司, so 推荐人 ends up holding a company name.
                if (!RunDataTrue("Select ID From Client Where 公司='" + SqlStr(推荐人.Text.Trim()) + "'"))
                {
                    System.Data.DataRow dRow = RunDataRow("Select 公司 From Client Where 用户名='" + SqlStr(推荐人.Text.Trim()) + "'");
                    if (dRow == null)
                    {
                        MsgBox("推荐人不存在！");
                        推荐人.Text = "";
                        return;
                    }
                    else
                    推荐人.Text = dRow["公司"].ToString();
                }
            }
            System.Data.DataRow drSet = RunDataRow("Select 会员审核,推荐积分 From 销售设置 Where ID=1");
            // The row with the lowest ID supplies the new member's 会员等级.
            System.Data.DataRow drLcd = RunDataRow("Select Top 1 * From A_会员等级 Order By ID Asc");	//找出最低优惠级别
            System.Data.DataRow drWH = RunDataRow("Select Top 1 * From A_仓库 Order By ID ASC");
            // ID=0 serves only to give NewRow the Client schema and to give the adapter a select
            // for the insert.
            string strSql = "Select * From Client Where ID=0";
            dr = RunDataTable(strSql).NewRow();
            dr["公司"] = tbCoName.Text.Trim();
            dr["拼音"] = GetPyCode(tbCoName.Text.Trim());
            dr["姓名"] = tbMan.Text;
            dr["电话"] = tbTel.Text;
            dr["手机"] = tbPhoto.Text;
            dr["邮件"] = tbMail.Text;
            dr["地址"] = tbAddr.Text;
            dr["QQ"] = tbQQ.Text;
            dr["会员等级"] = drLcd["名称"].ToString();
            dr["用户名"] = tbUserName.Text.Trim();
            dr["密码"] = md5(tbPassWord.Text.Trim(), 32);
            dr["累计消费"] = 0;
            dr["会员积分"] = 0;
            dr["预存款"] = 0;
            dr["状态"] = AutoReg;
            dr["登陆次数"] = "0";
            dr["仓库"] ="";
            dr["录入日期"] = GetDate();
            dr["推荐人"] = 推荐人.Text.Trim();
            if (RunDataAdapterInsert(strSql, dr))
            {
                // Points are added only when a referrer was given and 推荐积分 parses above 0; an
                // unparsable value counts as 0.
                if (推荐人.Text.Trim() != "" && StrToFloat(drSet["推荐积分"], 0) > 0)
                {
                    RunSql("Update Client Set 会员积分=会员积分+" + drSet["推荐积分"] + " Where 公司='" + SqlStr(推荐人.Text.Trim()) + "'");
                    RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('','+" + drSet["推荐积分"] + "',now(),'推荐客户','" + SqlStr(推荐人.Text.Trim()) + "','推荐客户：" + SqlStr(tbCoName.Text.Trim()) + "')");
                }
                Response.Cookies["NetHyUser"].Value = Server.UrlEncode(tbUserName.Text.Trim());
                Response.Cookies["NetHyUser"].Expires = DateTime.Now.AddDays(30);
                // When AutoReg is "1", the user goes to Default.aspx with a wait-for-review
                // message; any other value sends them to Login.aspx.
                if (AutoReg == "1")
                {
                    MsgBoxUrl("恭喜您已注册成功，请等待管理人员审核！", "Default.aspx");
                    return;
                }
                MsgBoxUrl("恭喜您已注册成功，请立即登陆使用！", "Login.aspx");
                return;
            }
            MsgBox("注册失败，请检查填写内容是否正确。");
            return;
        }
        MsgBox("该用户名已被注册！");
    }
    #endregion
}
