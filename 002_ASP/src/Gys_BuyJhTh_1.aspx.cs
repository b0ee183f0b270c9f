/*
 * Shows the logged-in supplier's purchase-return orders from S_进货退货 for a date range, with totals,
 * and lets staff delete, settle or un-settle them and move each order through its return states.
 * GetInfo builds the query and rebinds the grid, and every action handler calls it again so the
 * grid and totals match the database. Settling pays the order amount into the bank account, writes
 * a payment record and takes the returned goods out of stock. Cancelling undoes those three steps.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Gys_BuyJhTh : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, before any handler.
        base.ChkGysLogin();
        if (!Page.IsPostBack)
        {
            // The default date range is only set on the first load, so dates the user enters
            // survive postbacks.
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string Sql = "";
        // The supplier filter always applies, so a user sees only orders from the supplier name
        // stored in the session.
        string Str = " 供应商='" + Session["BraveroGysName"] + "' And ";
        if (tbCo.Text.Trim() != "")
        {
            Str += " (订单号 like ('%" + tbCo.Text.Replace("'", "''") + "%')) And ";
        }
        // Any '#' is removed from the dates because the SQL wraps date literals in '#'.
        Sql = "Select * From S_进货退货 Where " + Str + "日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 日期<=#" + tbEndDate.Text.Replace("#", "") + "# Order By 日期 Desc";
        DataTable DT = base.RunDataTable(Sql);
        GvData.DataSource = DT;
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = Sql;
        // Totals cover every row returned, not just the visible page. For example, quantities 2
        // and 3.5 give 5.5, and amounts 10 and 2.5 show as "12.50".
        float sum = 0, sum1 = 0;
        foreach (DataRow dr in DT.Rows)
        {
            sum += FunClass.StrToFloat(dr["数量"].ToString());
            sum1 += FunClass.StrToFloat(dr["订单金额"].ToString());
        }
        lbCount.Text = sum.ToString();
        lbMoney.Text = sum1.ToString("F2").Replace("¥", "");
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // The permission check runs before anything is deleted.
        if (!base.UserAuthorizedBool("采购订单删除"))
        {
            base.MsgBox("没有使用权限！"); return;
        }

        bool IsDelete = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // The checkbox in cell 10 carries row data: ToolTip holds the settled flag and
            // CssClass holds the order number.
            CheckBox Cb = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (Cb.Checked)
            {
                if (Cb.ToolTip == "0")//未结算订单 可删除，结算订单不可直接删除
                {
                    base.RunSql("Delete From S_进货退货 Where 订单号='" + Cb.CssClass.ToString() + "'");
                    // The order row and its detail rows are deleted together, by the same order
                    // number.
                    base.RunSql("Delete From S_进货退货_明细 Where 订单号='" + Cb.CssClass.ToString() + "'");
                    IsDelete = true;
                }
                else
                {
                    // This message is sent once for each settled row that was checked; deletion
                    // goes on for the other rows.
                    base.MsgBox("已结算订单，不允许直接删除。");
                }
            }
        }
        // The grid is only reloaded when at least one order was removed.
        if (IsDelete)
        {
            GetInfo();
        }
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void buttState_Click(object sender, EventArgs e)
    {
        if (!base.UserAuthorizedBool("采购订单审核"))
        {
            base.MsgBox("没有使用权限！"); return;
        }

        // The button's CommandName holds the order number, and CommandArgument "0" means settle
        // while any other value means cancel.
        string OrderNo = (sender as ImageButton).CommandName;
        DataRow dr = base.RunDataRow("Select * From S_进货退货 Where 订单号='" + OrderNo + "'");
        string 帐号 = dr["银行帐号"].ToString();
        string 金额 = dr["订单金额"].ToString();
        DataTable DT = base.RunDataTable("Select * From S_进货退货_明细 Where 订单号='" + OrderNo + "'");//产品详细
        //结算、取消
        if ((sender as ImageButton).CommandArgument == "0")
        {
            #region ---结算前库存限制控制---
            string YJ = "";
            foreach (DataRow dr1 in DT.Rows)
            {
                DataRow dr2 = base.RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + dr1["仓库"] + "' And 商品编号='" + dr1["商品编号"] + "'");
                // A product with no stock row is skipped. Otherwise a shortfall is recorded, e.g.
                // stock 3 against quantity 5 adds "-2" plus the unit to the warning.
                if (dr2!=null && FunClass.StrToFloat(dr2["库存数"])<FunClass.StrToFloat(dr1["数量"]))
                {
                    YJ += "(" + dr1["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(dr2["库存数"]) - FunClass.StrToFloat(dr1["数量"])).ToString() + dr1["单位"] + "\\r\\r";
                }
            }
            // Settling stops only when the session's 负库存数 flag is true. Otherwise shortages become
            // a warning after settling.
            if (Convert.ToBoolean(Session["负库存数"]) && YJ.Trim()!="")
            {
                base.MsgBox(" ==========  结算失败，库存不足  ============\\r\\r" + YJ);  return;//提示库存预警提示
            }
            #endregion

            if (帐号 != "")//，更新账户金额、收付款记录
            {
                base.RunSql("Update A_银行 Set 金额=金额+" + FunClass.StrToFloat(金额) + " Where 银行='" + 帐号 + "'");
                // The ID=0 query only supplies a table with M_收付款's columns so NewRow gets the
                // right schema. The same query is then passed to RunDataAdapterInsert.
                string Sql = "Select * From M_收付款 Where ID=0";DataRow dr3 = base.RunDataTable(Sql).NewRow();
                dr3["流水账号"] = FunClass.GetOrderCode("MO");
                dr3["订单号"] = OrderNo;
                dr3["客户名称"] = dr["供应商"].ToString();
                dr3["类别"] = "收入";
                dr3["收付方式"] = "采购退货";
                dr3["日期"] = dr["日期"].ToString();
                dr3["金额"] = FunClass.StrToFloat(金额);
                dr3["银行"] = 帐号;
                dr3["备注"] = "采购退货单(" + OrderNo + ")";
                dr3["经手人"] = dr["经手人"].ToString();
                base.RunDataAdapterInsert(Sql, dr3);
            }
            foreach (DataRow dr1 in DT.Rows)
            {
                // Stock goes down by each detail line's quantity, in the line's own warehouse.
                base.RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr1["数量"] + " Where 仓库='" + dr1["仓库"] + "' And 商品编号='" + dr1["商品编号"] + "'");//更新库存
            }
            base.RunSql("Update S_进货退货 Set State=1 Where 订单号='" + OrderNo + "'");
            if (YJ.Trim() == "")
                base.MsgBox("采购退货单结算完成！");
            else
                base.MsgBox(" ==========  结算完成，库存预警  ============\\r\\r" + YJ);//提示库存预警提示
        }
        else
        {
            #region 取消结算
            if (帐号 != "")//更新账户金额,取消收付款记录
            {
                // Cancelling reverses settlement: it takes the amount back off the account and
                // removes this order's payment records.
                base.RunSql("Update A_银行 Set 金额=金额-" + FunClass.StrToFloat(金额) + " Where 银行='" + 帐号 + "'");
                base.RunSql("Delete From M_收付款 Where 订单号='" + OrderNo + "'");
            }
            foreach (DataRow dr1 in DT.Rows)
            {
                // The stock taken by settling is added back here.
                base.RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr1["数量"] + " Where 仓库='" + dr1["仓库"] + "' And 商品编号='" + dr1["商品编号"] + "'");//更新库存
            }
            base.RunSql("Update S_进货退货 Set State=0 Where 订单号='" + OrderNo + "'");
            #endregion
        }
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // CssClass holds the row's current state. The list offers only that state and the ones
            // after it, and a finished return is locked. A state not matched here leaves the list
            // empty.
            DropDownList ddlState = e.Row.Cells[2].FindControl("ddlState") as DropDownList;
            switch (ddlState.CssClass)
            {
                case "待处理": 
                    ddlState.Items.Add(new ListItem("待处理"));
                    break;
                case "退回发货":
                    ddlState.Items.Add(new ListItem("退回发货"));
                    ddlState.Items.Add(new ListItem("退回收货"));
                    ddlState.Items.Add(new ListItem("退货完成"));
                    break;
                case "退回收货":
                    ddlState.Items.Add(new ListItem("退回收货"));
                    ddlState.Items.Add(new ListItem("退货完成"));
                    break;
                case "退货完成":
                    ddlState.Items.Add(new ListItem("退货完成"));  ddlState.Enabled = false;
                    break;
            }
            // Double-clicking a row opens the print page for the order number shown in cell 1.
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('../Product/BuyJhThPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }

    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        // DataTextField carries the row's ID, so the chosen state is written to that order's 状态
        // column.
        base.RunSql("Update S_进货退货 Set 状态='" + (sender as DropDownList).SelectedValue + "' Where ID=" + (sender as DropDownList).DataTextField);
        GetInfo();
    }
}
