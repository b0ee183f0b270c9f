/*
 * Registers a new shop client from the mobile form. The username and company name must both be
 * unused. An optional referrer may be given as a company name, or as a username that is turned
 * into that user's company. The new row takes defaults from the sales settings, the first member
 * level and the first warehouse, and is inserted through a data adapter. When there is a referrer
 * and a positive referral bonus, the referrer gets points and a history row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Wap_HyReg :FunClass
{
    protected TextBox tbUserName;
    protected TextBox tbPassWord;
    protected TextBox tbCoName;
    protected TextBox tbMan;
    protected TextBox tbPhoto;
    protected TextBox tbAddr;
    protected TextBox tbMail;
    protected TextBox tbQQ;
    protected TextBox 推荐人;
    protected LinkButton lbReg;
    protected HtmlForm form1;

protected void Page_Load(object sender, EventArgs e)
    {
    }
protected void lbReg_Click(object sender, EventArgs e)
    {
        DataRow tx = RunDataRow("Select * From Client Where 用户名='" + SqlQuote(tbUserName.Text.Trim()) + "'");
        if (tx == null)
        {
            // Company names must be unique across clients, as well as usernames.
            if (RunDataTrue("Select * From Client Where 公司='" + SqlQuote(tbCoName.Text.Trim()) + "'"))
            {
                MsgBox("已被注册，不能有相同的公司名称。");
                return;
            }
            // A referrer that matches no company is tried as a username. If found, the box is
            // rewritten to that user's company, so later steps use the company name.
            if (推荐人.Text.Trim() != "" && !RunDataTrue("Select ID From Client Where 公司='" + SqlQuote(推荐人.Text.Trim()) + "'"))
            {
                DataRow rd = RunDataRow("Select 公司 From Client Where 用户名='" + SqlQuote(推荐人.Text.Trim()) + "'");
                if (rd == null)
                {
                    MsgBox("推荐人不存在！");
                    推荐人.Text = "";
                    return;
                }
                else
                {
                    推荐人.Text = rd["公司"].ToString();
                }
            }
            DataRow ris = RunDataRow("Select 会员审核,推荐积分 From 销售设置 Where ID=1");
            DataRow rHyDj = RunDataRow("Select Top 1 * From A_会员等级 Order By ID Asc");
            DataRow rCk = RunDataRow("Select Top 1 * From A_仓库 Order By ID ASC");

            // The ID=0 query supplies the Client columns. NewRow builds a detached row with that
            // schema, and RunDataAdapterInsert inserts it with the same query.
            string sSql = "Select * From Client Where ID=0";
            tx = RunDataTable(sSql).NewRow();
            tx["公司"] = tbCoName.Text.Trim();
            tx["拼音"] = GetPyCode(tbCoName.Text.Trim());
            tx["姓名"] = tbMan.Text;
            tx["手机"] = tbPhoto.Text;
            tx["邮件"] = tbMail.Text;
            tx["地址"] = tbAddr.Text;
            tx["QQ"] = tbQQ.Text;
            // New clients take the member level and warehouse with the lowest IDs.
            tx["会员等级"] = rHyDj["名称"].ToString();
            tx["用户名"] = tbUserName.Text.Trim();
            // The trimmed password is stored only as the md5 helper's result.
            tx["密码"] = md5(tbPassWord.Text.Trim(),32);
            tx["累计消费"] = 0;
            tx["会员积分"] = 0;
            tx["预存款"] = 0;
            // State is "1" when review is switched on and "0" otherwise; the same setting chooses
            // the closing message below.
            tx["状态"] = Convert.ToBoolean(ris["会员审核"].ToString()) ? "1" : "0";
            tx["登陆次数"] = "0";
            tx["仓库"] =rCk["仓库名称"].ToString();
            tx["录入日期"] = FunClass.GetDate();
            tx["推荐人"] = 推荐人.Text.Trim();
            if (RunDataAdapterInsert(sSql, tx))
            {
                // Points are added only after a successful insert, with a non-empty referrer and a
                // positive 推荐积分. The history row shows the amount with a '+' sign and an empty
                // order number.
                if (推荐人.Text.Trim() != "" && FunClass.StrToFloat(ris["推荐积分"], 0) > 0)
                {
                    RunSql("Update Client Set 会员积分=会员积分+" + ris["推荐积分"] + " Where 公司='" + SqlQuote(推荐人.Text.Trim()) + "'");
                    RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('','+" + ris["推荐积分"] + "',now(),'推荐客户','" + SqlQuote(推荐人.Text.Trim()) + "','推荐客户：" + SqlQuote(tbCoName.Text.Trim()) + "')");
                }
            }
            // The cookie and the message below are set even when the insert returned false.
            Response.Cookies["NetHyUser"].Value = Server.UrlEncode(tbUserName.Text.Trim());
            Response.Cookies["NetHyUser"].Expires = System.DateTime.Now.AddDays(30);

            if(Convert.ToBoolean(ris["会员审核"].ToString()))
            {
              MsgBoxUrl("恭喜您已注册成功，请等待管理人员审核！", "Default.aspx");
            }
            else {
                MsgBoxUrl("恭喜您已注册成功，请立即登陆使用！", "Default.aspx");
            }
        }
        else
        {
            MsgBox("该用户名已被注册！");
        }
    }
    private static string SqlQuote(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }
}
