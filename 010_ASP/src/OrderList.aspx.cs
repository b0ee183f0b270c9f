/*
 * Shows the logged-in shop client's orders and lets the client confirm receipt or delete an order.
 * Page_Load stops any request without a ShopClientID in session, and otherwise binds the list
 * through initdata on the first request. initdata asks the data layer for orders matching the
 * search box and fills the repeater and three summary labels. Each row action changes data, then
 * calls initdata again so the list reflects the change. The state helpers turn stored codes into
 * an image or text, and Getdaochu returns an export DataSet filtered by a where clause and the
 * same keyword.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
 using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wuqi.Webdiyer;

public partial class Shop_OrderList : System.Web.UI.Page
{
    /// <summary>
    /// Refilled by every initdata call with the rows bound to OrderList.
    /// </summary>
    protected DataTable dtbind;

    protected void Page_Load(object sender, EventArgs e)
    {
        // If the session has expired, a script sends the top window to the login page and the
        // response ends, so no data is loaded.
        if (this.Session["ShopClientID"] == null)
        {
         this.Response.Write("<script language=javascript>alert('登录超时，请重新登录');top.location.href='../Default.aspx';</script>");
         this.Response.End();
        }
      // Postback handlers call initdata themselves after acting.
      if(!Page.IsPostBack)
      {
        initdata();
      }
    }
    protected  void initdata()
    {
       int rowcount;
       int pagecount;

       // Filters by the trimmed keyword; the total row and page counts come back through the out
       // parameters.
       dtbind = Dal.Shop.ShopOrder.ShopOrderList("", 20, tbKey.Text.Trim(), "", out rowcount,out pagecount);
       OrderList.DataSource = dtbind;
       OrderList.DataBind();

       if (dtbind.Rows.Count > 0)
       {
           lbCount.Text = rowcount.ToString();
           lbSum.Text = pagecount.ToString();
           // The money total is read from the first row only, so this works only when at least one
           // row exists; an empty result shows "0" everywhere.
           lbHjMoney.Text = dtbind.Rows[0]["总额"].ToString();
       }
       else
       {
           lbCount.Text = "0";
           lbSum.Text = "0";
           lbHjMoney.Text = "0";
       }

    }
    public DataSet Getdaochu(string where)
    {
        DataSet ds;

        ds = Dal.Shop.ShopOrder.DaoChu(where, tbKey.Text.Trim());

        return ds;
    }
    protected void lbShState_Click(object sender, EventArgs e)
    {
        string sql;

        LinkButton ib = (LinkButton)sender;
        RepeaterItem item = (RepeaterItem)ib.NamingContainer;
        // The order number comes from the clicked link's ToolTip, with single quotes doubled;
        // receipt state becomes '2'.
        sql = " update S_订购单 set 收货状态='2',收货日期=" + Dal.BuildSql.DateTimeString() + " where 订单号='" + ib.ToolTip.Replace("'", "''") + "'";

        try
        {
            Dal.SqlHelper.ExecuteSql(sql);
        }
        catch (Exception err)
        {
            // Ending the response here skips the reload at the bottom.
            Dal.Shop.ShopPublicClass.WriteLog(sql, ib.ToolTip, err.Message.Replace("'", "＇"));
            this.Response.Write("<script>alert('操作失败了！')</script>");
            this.Response.End();
        }

        initdata();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        LinkButton ib = (LinkButton)sender;
        RepeaterItem item = (RepeaterItem)ib.NamingContainer;
        try
        {
            int i;
            // Return value 4 or 1 shows a refusal alert; any other value shows nothing, and the
            // list reloads.
            i = Dal.Shop.ShopOrder.DelOrder(ib.CommandArgument.ToString(), ib.CommandName, this.Session["ShopClientID"].ToString());
            if (i == 4)
            {
                this.Response.Write("<script>alert('已收款的订单不能删除!')</script>");
            }
            if (i == 1)
            {
                this.Response.Write("<script>alert('联盟商家的订单只能在管理系统中删除!')</script>");
            }
        }
        catch (Exception err)
        {
            Dal.Shop.ShopPublicClass.WriteLog(string.Empty, ib.CommandName, err.Message.Replace("'", "＇"));
            this.Response.Write("<script>alert('删除操作失败了！')</script>");
            this.Response.End();
        }
        initdata();
    }
    /// <summary>
    /// "2" renders nothing; any code other than 1 to 5, null included, gets the new-order image.
    /// </summary>
    protected string GetState(string state)
    {
        switch (state)
        {
            case "1":
                return "<img src=\"../Shop/s1.gif\" alt=\"等待确认\" />";
            case "2":
                return "";
            case "3":
                return "<img src=\"../Shop/s3.gif\" alt=\"处理中\" />";
            case "4":
                return "<img src=\"../Shop/s4.gif\" alt=\"已配货\" />";
            case "5":
                return "<img src=\"../Shop/s5.gif\" alt=\"已完成\" />";
            default:
                return "<img src=\"../Shop/s0.gif\" alt=\"新订单\" />";
        }
    }
    /// <summary>
    /// Only "1" offers the receipt-confirmation prompt that lbShState_Click acts on.
    /// </summary>
    protected string GetShState(string state)
    {
        switch (state)
        {
            case "1":
                return "物品到了？点此确认";
            case "2":
                return "已收货";
            default:
                return "未处理";
        }
    }
    protected string GetKcState(string OrderNo,string Xh)
    {
        return Dal.Shop.ShopOrder.GetKcState(OrderNo,Xh);
    }
    /// <summary>
    /// Both buttons just rebind, picking up the current search text.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        initdata();
    }

    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        initdata();
    }
}
