/*
 * Lets a logged-in shop customer sign for one of their own orders and rate it. The order is picked
 * by the OrderNo query value and the company in session. On first load, GetInfo fills the rating
 * list and text box from the order row, and Button1_Click writes them back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public class Shop_QianShou : FunClass, IRequiresSessionState
{
    protected RadioButtonList ddlType;
    protected TextBox 评价;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();

        if (!Page.IsPostBack)
        {
            this.GetInfo();
        }
    }
    protected void GetInfo()
    {
        DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        // If 状态 is neither '已发货' nor '已完成', MsgBoxClose shows a message before the controls are
        // filled.
        if (dr["状态"].ToString() != "已发货" && dr["状态"].ToString() != "已完成")
            MsgBoxClose("订单还未发货，不能签收评价。");

        ddlType.SelectedValue = dr["评价等级"].ToString();
        评价.Text = dr["评价内容"].ToString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The 状态 condition repeats GetInfo's check in the database, so no row changes unless the
        // order has one of those two states.
        RunSql("Update S_订购单 Set 评价等级='" + ddlType.SelectedValue.Replace("'", "''") + "',评价内容='" + 评价.Text.Trim().Replace("'", "''") + "',收货状态='已收货',评价人='" + Convert.ToString(Session["姓名"]).Replace("'", "''") + "' Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "' And 状态 In ('已发货','已完成')");
        MsgBoxClose("感谢你的签收评价。");
    }
}
