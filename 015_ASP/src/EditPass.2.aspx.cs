/*
 * Changes a user's password: loads the m_User row whose 客户名称 matches ClientName, rejects a wrong
 * 原密码 or a 新密码 that differs from 新密码2, then stores 新密码 and sets PassIsChange to 是.
 */
using System;
using System.Data;
public partial class Shop_EditPass : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        DataRow myrow;
        string strSql;

        myrow = getDataSet("Select * From m_User Where 客户名称='" + SqlText(Request["ClientName"]) + "'").Tables[0].Rows[0];
        if (DataConvert.ToString(myrow["password"]) != Request["原密码"])
        {
            MsgBoxClose("原密码错误");
            return;
        }
        if (Request["新密码"] != Request["新密码2"])
        {
            MsgBoxClose("两次密码不符！");
            return;
        }
        strSql = "Update m_User Set password='" + SqlText(Request["新密码"]) + "',PassIsChange='是' Where 客户名称='" + SqlText(DataConvert.ToString(myrow["客户名称"])) + "'";
        RunSql(strSql, "密码修改失败！");
        MsgBoxClose("密码修改成功！");
    }

    private static string SqlText(string value)
    {
        // Doubles each single quote so the value fits in a quoted SQL literal, e.g. O'Neil becomes
        // O''Neil; null passes through.
        return value == null ? null : value.Replace("'", "''");
    }
}
