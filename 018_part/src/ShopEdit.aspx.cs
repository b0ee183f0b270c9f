/*
 * Lets the client whose ID is held in Session["ShopClientID"] view and edit their Client row and
 * change their password. On first load the text boxes, balance and points are filled from that
 * row. Button1 writes the edited boxes back through RunDataAdapterUpdate and then refreshes
 * several session keys. Button2 validates the inputs and compares the stored password with md5 of
 * the old one before storing md5 of the new one. Every query is built from ShopClientID, so
 * ChkWapLogin runs before anything else on each load.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Data.SqlClient;


public partial class Wap_ShopEdit : FunClass
{
  
   
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {

            DataRow t1 = RunDataRow("Select * From Client Where ID="+Session["ShopClientID"]);
            tbCo.Text = t1["公司"].ToString();
            tbMan.Text = t1["姓名"].ToString();
            tbPhoto.Text = t1["手机"].ToString();
            tbTel.Text = t1["电话"].ToString();
            tbQQ.Text = t1["QQ"].ToString();
            tbMail.Text = t1["邮件"].ToString();
            tbAddr.Text = t1["地址"].ToString();
            tbCode.Text = t1["邮编"].ToString();
            tbWeb.Text = t1["网址"].ToString();
            t1 = RunDataRow("Select * From Client Where ID=" + Session["ShopClientID"]);
            // Formatted with "F2", so a stored 12.5 shows as "12.50".
            预存款.Text = StrToFloat(t1["预存款"].ToString(), 0).ToString("F2");
            积分.Text = t1["会员积分"].ToString();
            Session["会员积分"]=t1["会员积分"].ToString();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string sql = "Select * From Client Where ID=" + Session["ShopClientID"];
        // Indexing Rows[0] throws IndexOutOfRangeException when no client row matches the session
        // ID.
        DataRow dr = RunDataTable(sql).Rows[0];
        dr["公司"] = tbCo.Text.ToString();
        dr["姓名"] = tbMan.Text.ToString();
        dr["手机"] = tbPhoto.Text.ToString();
        dr["电话"] = tbTel.Text.ToString();
        dr["QQ"] = tbQQ.Text.ToString();
        dr["邮件"] = tbMail.Text.ToString();
        dr["地址"] = tbAddr.Text.ToString();
        dr["邮编"] = tbCode.Text.ToString();
        dr["网址"] = tbWeb.Text.ToString();
        RunDataAdapterUpdate(sql, dr);
        MsgBox("资料修改成功！");
        // These session copies are set only after the update call returns, so they reflect what
        // was just saved.
        Session["公司"] = tbCo.Text.ToString();
        Session["姓名"] = tbMan.Text.ToString();
        Session["电话"] = tbPhoto.Text.ToString();
        Session["地址"] = tbAddr.Text.ToString();
        Session["邮编"] = tbCode.Text.ToString();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (原密码.Text.Trim() == "")
        {
            MsgBox("原密码不能为空！");
            原密码.Focus();
            return;
        }
        if (新密码.Text.Trim() == "")
        {
            MsgBox("新密码不能为空！");
            新密码.Focus();
            return;
        }
        if (新密码.Text.Trim() != 新密码2.Text.Trim())
        {
            MsgBox("两次输入的新密码不一致！");
            return;
        }
        // When no row comes back, the method ends silently with no message and no change.
        DataRow dr = RunDataRow("Select 密码 From Client Where ID=" + Session["ShopClientID"]);
        // Only when the stored value equals md5(…, 32) of the typed old password is the new
        // password's md5 written.
        if (dr != null)
            if (dr["密码"].ToString() == md5(原密码.Text, 32))
            {
                RunSql("Update Client Set 密码='" + md5(新密码.Text, 32) + "' Where ID=" + Session["ShopClientID"]);
                MsgBox("密码修改成功！");
            }
            else
            {
                MsgBox("原密码错误！");
            }

    }

}
