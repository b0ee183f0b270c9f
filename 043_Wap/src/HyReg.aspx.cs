/*
 * Registers a new member from a mobile form when the register button is clicked. It checks the
 * required fields and calls MsgBoxBack if the member name is already taken. It resolves an
 * optional referrer to its 公司En id, then inserts one S_公司 row. User-typed fields are bound as SQL
 * parameters, while the referrer id and fixed defaults are written into the statement text.
 */
using System;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


public partial class Wap_HyReg : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    


    protected void lbReg_Click(object sender, EventArgs e)
    {
        if (tbUserName.Text.ToString() == "")
        {
            MsgBoxBack("会员名不能为空！");
        }
        if (tbPassWord.Text.ToString() == "")
        {
            MsgBoxBack("密码不能为空！");
        }
        if (tbCoName.Text.ToString() == "")
        {
            MsgBoxBack("公司名称不能为空！");
        }


        // Single quotes are doubled, so O'Neil becomes O''Neil inside the SQL literal.
        if (DataExsit("S_公司 Where 会员名='" + tbUserName.Text.Replace("'", "''") + "'"))
        {
            MsgBoxBack("会员名已存在！");
        }

        // 查推荐人ID
        int 推荐人ID = 0;
        // An empty referrer field leaves 推荐人ID at 0. Otherwise the referrer is matched by member
        // name first, then by company name.
        if (推荐人.Text.ToString() != "")
        {
            DataRow drCust = RunDataRow("Select * from S_公司 where 会员名='" + 推荐人.Text.ToString().Trim().Replace("'", "''") + "'");
            if (drCust == null)
            {
                // 查推荐人按公司名查
                drCust = RunDataRow("Select * from S_公司 where 公司名称='" + 推荐人.Text.ToString().Trim().Replace("'", "''") + "'");
                if (drCust == null)
                {
                        MsgBoxBack("推荐人不存在！");
                }
                else
                {
                    // int.Parse throws if 公司En does not hold integer text.
                    推荐人ID = int.Parse(drCust["公司En"].ToString());
                }
            }
            else
            {
                    推荐人ID = int.Parse(drCust["公司En"].ToString());
            }

        }
        

        SqlConnection tConn = new SqlConnection(Application["braveroConnectionString"].ToString());
        tConn.Open();

        string sql;

        sql = "insert into S_公司(公司代号,公司名称,会员名,密码,联系人,联系电话,收货地址,推荐,排序,登录时间,会员类型,会员税率,供应商,客户,所属业务员En,送货自提,等级,YJ提成率,KH提成率,状态,审核,需发票,货币,金额,限金额) values";
        // @UserName fills both 公司代号 and 会员名, so the code and the login name are the same trimmed
        // value.
        sql += "(@UserName,@CoName,";
        sql += "@UserName,@PassWord,";
        sql += "@Man,@Phone,@Addr";
        sql += "," + 推荐人ID + ",0,GETDATE(),0,0,0,1,-1,'送达',0,1,0,0,0,'注册',0,'人民币',0,0)";

        try
            {
                SqlCommand myCommand = new SqlCommand(sql, tConn);
                myCommand.Parameters.AddWithValue("@UserName", tbUserName.Text.ToString().Trim());
                myCommand.Parameters.AddWithValue("@CoName", tbCoName.Text.ToString().Trim());
                // Only the MD5 of the trimmed password is stored, never the plain text.
                myCommand.Parameters.AddWithValue("@PassWord", 函数.MD5(tbPassWord.Text.ToString().Trim()));
                myCommand.Parameters.AddWithValue("@Man", tbMan.Text.ToString().Trim());
                myCommand.Parameters.AddWithValue("@Phone", tbPhoto.Text.ToString().Trim());
                // Unlike the other fields, the address is passed without Trim.
                myCommand.Parameters.AddWithValue("@Addr", tbAddr.Text.ToString());
                myCommand.ExecuteNonQuery();
            }
        catch (Exception)
            {
                MsgBoxBack("注册业务失败！请与管理员联系");
            }
        finally
            {
                // The connection is closed whether the insert succeeds or throws.
                tConn.Close();
            }
        
        // 否则插入成功
        if (单据审核.Value == "无需审核")
        {
                // The success redirect happens only when the 单据审核 control's Value equals 无需审核.
                // With any other value, this method shows no message.
                MsgBoxUrl("注册成功，赶快登录购买产品吧！", "Index.aspx");
        }
    }
}
