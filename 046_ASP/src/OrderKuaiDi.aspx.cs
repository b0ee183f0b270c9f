/*
 * Shows one order's amount, customer, date, state and courier details to a logged-in shop user,
 * filling the labels only on the first request. The order must match both the OrderNo query value
 * and the session's company, so another customer's number finds no row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Shop_OrderKuaiDi : FunClass
{
    protected ASP.mall_top_ascx Top1;
    protected Label lbOrderNo;
    protected Label lbDate;
    protected Label lbMoney;
    protected Label lbCo;
    protected Label lbState;
    protected Label 快递公司;
    protected Label 快递单号;
    protected HyperLink hlCopy;
    protected ASP.mall_end_ascx End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        lbOrderNo.Text = HttpUtility.HtmlEncode(Request["OrderNo"]);
        // Single quotes are doubled to keep values inside the SQL literals; a missing OrderNo
        // becomes an empty string.
        DataRow MyRow = RunDataRow("Select * From S_订购单 Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'" );
        if (MyRow == null)
        {
            // No matching row: show the message, go to OrderList.aspx, and stop filling labels.
            MsgBoxUrl("访问错误，订单号不存在！", "OrderList.aspx");
            return;
        }
        lbMoney.Text = FunClass.StrToFloat(MyRow["订单金额"], 0).ToString("F2").Replace("¥","");
        lbMoney.ToolTip = MyRow["订单金额"].ToString();
        lbCo.Text = MyRow["客户名称"].ToString();
        lbDate.Text = FunClass.StrToDate(MyRow["销售日期"].ToString());
        lbState.Text = MyRow["状态"].ToString();
        // Blank or whitespace-only values show the placeholder.
        快递公司.Text = MyRow["快递公司"].ToString().Trim() == "" ? "空" : MyRow["快递公司"].ToString();
        快递单号.Text = MyRow["快递单号"].ToString().Trim() == "" ? "空" : MyRow["快递单号"].ToString();
        // Passes the displayed tracking-number text to oCopy, so an empty number passes the
        // placeholder.
        hlCopy.Attributes["onclick"] = "oCopy('" + 快递单号.Text + "')";
    }
}
