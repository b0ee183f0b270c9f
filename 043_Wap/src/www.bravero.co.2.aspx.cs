/*
 * On load, visitors with no "UserInfo" session object are sent to the login page; otherwise the
 * 预存款 and 积分 labels are filled from session, after reading them with 会员等级 from ex多用户基本信息 whenever
 * 预存款 is absent.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;


public partial class Wap_www_bravero_co : biz.Function
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string sql = "";

        user userinfo = (user)Session["UserInfo"];
        if (userinfo == null)
        {
            Response.Redirect("../Login.aspx");
            Response.End();
        }

        // Only the first load fills these session values, so later loads skip the query.
        if (Session["预存款"] == null)
        {

            // The value of Session["多用户编号"] is concatenated straight into the SQL text.
            sql = "select 预存款,积分,会员等级 from ex多用户基本信息 where 多用户编号=" + Session["多用户编号"];
            DataTable dt = C.GetSSHDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                Session["预存款"] = dt.Rows[0]["预存款"];
                Session["积分"] = dt.Rows[0]["积分"];
                Session["会员等级"] = dt.Rows[0]["会员等级"];
            }
        }

        预存款.Text = Session["预存款"].ToString();
        积分.Text = Session["积分"].ToString();

    }
}
