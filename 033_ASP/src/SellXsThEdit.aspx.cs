/*
 * Edits a sales return in S_销售退货, chosen by the OrderNo request value, together with its detail
 * lines. First load rejects approved returns, shows the header and binds the lines through
 * GetInfo. The edit and delete buttons change one detail row and rebind, LinkButton2_Click lists a
 * purchase order's lines instead, and Button1_Click writes the summed lines back to the header.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Shop_SellXsThEdit : FunClass
{
    public string MyWidth = "100%";

    protected string GetOrderNo()
    {
        // Doubles single quotes for use inside quoted SQL literals; a missing OrderNo gives an
        // empty string.
        return (Request["OrderNo"] ?? "").Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkShopLogin();

        if (!IsPostBack)
        {
            DataRow dr = RunDataRow("Select * From S_销售退货 Where 订单号='" + GetOrderNo() + "'");

            // A return whose 状态 is 审核通过 cannot be edited: MsgBoxClose shows the message and
            // loading stops.
            if (dr["状态"].ToString()=="审核通过")
            {
            	MsgBoxClose("已审核订单不允许修改！");
				return;
            }
            
            lbOrderIndex.Text = dr["订单号"].ToString();
            tbOrderNo.Text = dr["退货单号"].ToString();
            tbDate.Text = StrToDate(dr["日期"].ToString());
            tbCo.Text = dr["状态"].ToString();
            tbMemo.Text = dr["备注"].ToString();

            tbOrderNo.Focus();

            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // The subquery adds 订货数量, the ordered quantity of the same product on the purchase order
        // in tbOrderNo, so Page_Load must fill tbOrderNo before calling this.
        string sql = "Select *,(Select 数量 From S_订购单_明细 Where 订单号='" + tbOrderNo.Text.Replace("'", "''") + "' And 商品编号=S_销售退货_明细.商品编号) As 订货数量 From S_销售退货_明细 Where 订单号='" + GetOrderNo() + "'";

        DataTable dt = RunDataTable(sql);

        OrderList.DataSource = dt;
        OrderList.DataBind();

        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // dr[0] is the total quantity and dr[1] the total amount over all detail lines of this
        // return.
        DataRow dr = RunDataRow("Select Sum(数量),Sum(合计) From S_销售退货_明细 Where 订单号='" + GetOrderNo() + "'");

        string sql = "Select * From S_销售退货 Where 订单号='" + GetOrderNo() + "'";
        DataRow dr1 = RunDataTable(sql).Rows[0];
        dr1["日期"] = tbDate.Text;
        dr1["数量"] = dr[0];
        dr1["订单金额"] = dr[1];
        dr1["备注"] = tbMemo.Text;
        if (RunDataAdapterUpdate(sql, dr1))
        {
            Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
        }
    }

    protected void ibEdit_Click(object sender, EventArgs e)
    {
        // Each button carries the detail row ID in CommandName, the list item index in CssClass
        // and the unit price in CommandArgument.
        string id = (sender as ImageButton).CommandName;
        int rows = StrToInt((sender as ImageButton).CssClass);
        string price = (sender as ImageButton).CommandArgument;

        string sl = (OrderList.Items[rows].Controls[3].FindControl("tbThsn") as TextBox).Text;
        string yh = (OrderList.Items[rows].Controls[3].FindControl("tbThsn") as TextBox).ToolTip;

        // The quantity must be above zero and at most the ordered quantity kept in the box's
        // ToolTip, so 0 is refused and so is 3 against an order of 2.
        if (StrToFloat(sl, 0f) <= 0f)
        {
            MsgBox("退货数量不能小于0");
            (OrderList.Items[rows].Controls[3].FindControl("tbThsn") as TextBox).Focus();
            return;
        }

        if (StrToFloat(sl, 0f) > StrToFloat(yh, 0f))
        {
            MsgBox("退货数量不能大于订货数量");
            (OrderList.Items[rows].Controls[3].FindControl("tbThsn") as TextBox).Focus();
            return;
        }

        // 合计 is quantity times price, for example 3 × 12.5 = 37.5.
        RunSql("Update S_销售退货_明细 Set 数量=" + StrToFloat(sl, 0f) + ",合计=" + StrToFloat(sl, 0f) * StrToFloat(price, 0f) + " Where ID=" + id);
        GetInfo();
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        string id = (sender as ImageButton).CommandName;
        RunSql("Delete From S_销售退货_明细 Where ID=" + id);

        GetInfo();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if (tbOrderNo.Text.Trim() == "")
        {
            MsgBox("订货单号不能为空");
            tbOrderNo.Focus();
            return;
        }

        DataTable dt = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + tbOrderNo.Text.Trim().Replace("'", "''") + "' Order By ID");
        if (dt.Rows.Count == 0)
        {
            MsgBox("订货单内容不存在");
            return;
        }

        OrderList.DataSource = dt;
        OrderList.DataBind();
    }
}
