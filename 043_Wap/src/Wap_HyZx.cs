/*
 * Shows a logged-in member's account summary on first load. After the login check, the demo
 * account is sent to the login page. Otherwise the customer service phone is cached in the
 * session, and the member's total spending, deposit, points and cart count are filled from their
 * Client row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Wap_HyZx : FunClass
{
    protected Label 购物车;
    protected Label 积分;
    protected Label 预存款;
    protected Label 累计消费;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            if (Session["ShopClientID"].ToString() == DemoID)
            {
                Response.Redirect("Default.aspx?Type=Login");
                Response.End();
            }
            GetInfo();
        }
    }

    /// <summary>
    /// 获取会员资料
    /// </summary>
    protected void GetInfo()
    {
        DataRow MyDr = RunDataRow("Select 客服电话 From 销售设置 Where ID=1");
        Session["客服电话"] = MyDr["客服电话"].ToString();
        MyDr = RunDataRow("Select * From Client Where ID=" + Session["ShopClientID"] + "");
        // Money values go through StrToFloat with 0 passed as the fallback and are shown with two
        // decimals, so 12.5 becomes "12.50".
        累计消费.Text = StrToFloat(MyDr["累计消费"].ToString(), 0F).ToString("F2");
        预存款.Text = StrToFloat(MyDr["预存款"].ToString(), 0F).ToString("F2");
        积分.Text = MyDr["会员积分"].ToString();
        购物车.Text = Session["buyNow"].ToString();
    }
    
}
