/*
 * Shows a logged-in WAP user the courier company and tracking number of one order, found by the
 * OrderNo request value and the session's company name.
 */
using System;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Wap_OrderKuaiDi : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack && Request["OrderNo"] != null)
        {
            DataRow drOrder = RunDataRow("Select * From S_订购单 Where 订单号='" + Request["OrderNo"].Replace("'", "''") + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
            if (drOrder == null)
            {
                // An unknown order number, or one belonging to another customer, sends the user
                // back to the order list.
                MsgBoxUrl("访问错误，订单号不存在！", "OrderList.aspx");
                return;
            }
            // Blank or whitespace-only values display as 空; otherwise the stored value is shown
            // untrimmed.
            快递公司.Text = drOrder["快递公司"].ToString().Trim() == "" ? "空" : drOrder["快递公司"].ToString();
            快递单号.Text = drOrder["快递单号"].ToString().Trim() == "" ? "空" : drOrder["快递单号"].ToString();
        }
    }
}
