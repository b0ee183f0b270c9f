/*
 * Handles entry of a sales return against a shipment number typed into tbMemo. On first load it
 * fills in defaults and calls UpdateOrderList, which reads the shipment's first line from
 * SellGoodsApply and the matching Stock record, binds them to the OrderList grid and sets the
 * count and amount labels. Saving inserts one SellReturn row built from the grid's first item. If
 * an open SellOrder line exists for the same order and goods, saving then lowers its pending
 * quantity and closes the whole order in SellOrderList once no open lines remain. Both database
 * methods open the shared Con connection and close it in their finally blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_SellXsThAdd2 : CommonFunction
{
    /// <summary>
    /// Set on every request, including postbacks, because the assignment sits outside the
    /// IsPostBack check in Page_Load.
    /// </summary>
    public string MyWidth;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Defaults are set only on the first GET, so values the user edits survive postbacks.
            // Any exception here is swallowed and the page still renders.
            if (!IsPostBack)
            {
                tbDate.Text = DateTime.Now.ToShortDateString();
                tbCo.Text = "待审核";
                DataBind();
                UpdateOrderList();
            }
            MyWidth = WidthF(137);
        }
        catch
        {
        }
    }
    /// <summary>
    /// Passes the current goods number, name and spec to the goods picker as the query values MyNo,
    /// MyName and SSL.
    /// </summary>
    protected void ibAdd_Click(object sender, ImageClickEventArgs e)
    {
        //选择商品，并显示客户联系信息
        Response.Redirect("SellXsAddGoods.aspx?MyNo=" + 商品编号.Text + "&MyName=" + 商品名称.Text + "&SSL=" + 规格.Text);
    }

    /// <summary>
    /// Rebuilds the grid from the database rather than from session state; the session entry is
    /// cleared first. At most one row is produced, because only the first SellGoodsApply match is
    /// read. That row appears only if the goods also exist in Stock; otherwise the grid binds empty
    /// and the count stays 0.
    /// </summary>
    protected void UpdateOrderList()
    {
        Session["SellTh"] = null;
        //更新订单商品表
        DataTable tblOrderList = new DataTable();
        tblOrderList.Columns.Add("ID");
        tblOrderList.Columns.Add("商品编号");
        tblOrderList.Columns.Add("商品名称");
        tblOrderList.Columns.Add("规格");
        tblOrderList.Columns.Add("单位");
        tblOrderList.Columns.Add("数量");
        tblOrderList.Columns.Add("销售价");
        tblOrderList.Columns.Add("合计");
        tblOrderList.Columns.Add("销售成本价");
        tblOrderList.Columns.Add("待发数量");
        tblOrderList.Columns.Add("待调数量");
        int orderCount = 0;
        decimal orderPrice = 0;



        try
        {
            Con.Open();
            string strSql11 = "select * from SellGoodsApply where 发货单号 =@OrderNo";
            SqlCommand cmdSql11 = new SqlCommand(strSql11, Con);
            cmdSql11.Parameters.AddWithValue("@OrderNo", tbMemo.Text.Trim());
            SqlDataReader sdr11 = cmdSql11.ExecuteReader();
            // With no matching shipment line, nothing is added, and the labels below end up
            // showing 0 and 0.
            if (sdr11.Read())
            {
                string strSql = "select * from Stock where 商品编号=@GoodsNo";
                SqlCommand cmdSql = new SqlCommand(strSql, Con);
                cmdSql.Parameters.AddWithValue("@GoodsNo", sdr11["商品编号"].ToString());
                SqlDataReader sdr = cmdSql.ExecuteReader();
                if (sdr.Read())
                {
                    DataRow dr = tblOrderList.NewRow();
                    dr["商品编号"] = sdr11["商品编号"].ToString();
                    dr["商品名称"] = sdr["商品名称"].ToString();
                    dr["规格"] = sdr["规格"].ToString();
                    dr["单位"] = sdr["单位"].ToString();
                    dr["数量"] = sdr11["数量"].ToString();
                    dr["销售价"] = sdr11["销售价"].ToString();
                    // The line amount is quantity times price, for example 3 × 12.50 = 37.50.
                    // Name, spec and unit come from Stock, while quantity and price come from the
                    // shipment line.
                    dr["合计"] = Convert.ToDecimal(sdr11["数量"].ToString()) * Convert.ToDecimal(sdr11["销售价"].ToString());//退货金额
                    dr["销售成本价"] = sdr["零售价"].ToString();
                    tblOrderList.Rows.Add(dr);
                    orderCount += 1;
                    orderPrice += Convert.ToDecimal(sdr11["数量"].ToString()) * Convert.ToDecimal(sdr11["销售价"].ToString());
                }
            }



            OrderList.DataSource = tblOrderList;
            OrderList.DataBind();
        }
        catch
        {
        }
        finally
        {
            Con.Close();
        }
        //显示订单金额
        lbOrderCount.Text = orderCount.ToString();
        lbOrderPrice.Text = orderPrice.ToString();
    }
    /// <summary>
    /// Finds the row's quantity and price controls using the clicked button's CssClass as the row
    /// key. It then reloads the grid from the database, so the reload replaces whatever is shown.
    /// </summary>
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ibEdit = (ImageButton)sender;
        //修改数量
        ImageButton ibq = (ImageButton)this.FindControlRecursive(OrderList, ibEdit.CssClass, "ibq");
        TextBox tbSn = (TextBox)this.FindControlRecursive(OrderList, ibEdit.CssClass, "tbSn");
        TextBox tbP = (TextBox)this.FindControlRecursive(OrderList, ibEdit.CssClass, "tbPrice");

        UpdateOrderList();
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ibTemp = (ImageButton)sender;
        //删除订单商品
        Session["SellTh"] = Convert.ToString(Session["SellTh"]).Replace(ibTemp.CommandName, "");
        UpdateOrderList();
    }
    protected void ibUpdata_Click(object sender, ImageClickEventArgs e)
    {
        //重新取商品资料
        UpdateOrderList();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        //保存订单
        if (lbOrderCount.Text != "0")
        {
            // Every saved return gets the same return number, 1, which is also shown in
            // lbOrderIndex.
            int iOrderNo = 1;



            try
            {
                Con.Open();

                SqlCommand cmd, cmd1;
                #region 保存销售订单
                string strSql = "insert into SellReturn(仓库,职员业务,客户,日期,退货单号,备注,审核,商品编号,商品名称,规格,单位,数量,销售价,销售成本价,金额) values (@Store,@User,@Co,@Date,@ThNo,@Memo,@Audit,@GoodsNo,@GoodsName,@Spec,@Label14,@Sn,@Price,@Label16,@OrderPrice)";
                cmd = new SqlCommand(strSql, Con);
                // A missing session value makes ToString throw. The catch then shows the failure
                // alert and skips the redirect.
                cmd.Parameters.AddWithValue("@Store", Session["销售仓库"].ToString());
                cmd.Parameters.AddWithValue("@User", Session["UserName"].ToString());
                cmd.Parameters.AddWithValue("@Date", tbDate.Text.Trim());
                cmd.Parameters.AddWithValue("@Co", tbCo.Text.Trim());
                cmd.Parameters.AddWithValue("@ThNo", iOrderNo.ToString());
                cmd.Parameters.AddWithValue("@Memo", tbMemo.Text.Trim());
                cmd.Parameters.AddWithValue("@Audit", "否");
                cmd.Parameters.AddWithValue("@GoodsNo", 商品编号.Text.Trim());
                cmd.Parameters.AddWithValue("@GoodsName", 商品名称.Text.Trim());
                cmd.Parameters.AddWithValue("@Spec", 规格.Text.Trim());
                // The grid values are always taken from item 0, matching the single row
                // UpdateOrderList can bind.
                cmd.Parameters.AddWithValue("@Label14", ((Label)OrderList.Items[0].FindControl("Label14")).Text.Trim());
                cmd.Parameters.AddWithValue("@Sn", ((TextBox)OrderList.Items[0].FindControl("tbSn")).Text.Trim());
                cmd.Parameters.AddWithValue("@Price", ((TextBox)OrderList.Items[0].FindControl("tbPrice")).Text.Trim());
                cmd.Parameters.AddWithValue("@Label16", ((Label)OrderList.Items[0].FindControl("Label16")).Text.Trim());
                cmd.Parameters.AddWithValue("@OrderPrice", lbOrderPrice.Text);
                cmd.ExecuteNonQuery();
                #endregion
                #region 是否生成待发
                //是否生成待发
                string strSqlYN = "select * from SellOrder where 订单号=@OrderNo and (审核='" + "审核" + "' or 审核='" + "部分发货" + "') and 商品编号=@GoodsNo";
                cmd1 = new SqlCommand(strSqlYN, Con);
                cmd1.Parameters.AddWithValue("@OrderNo", tbMemo.Text.Trim());
                cmd1.Parameters.AddWithValue("@GoodsNo", 商品编号.Text.Trim());
                SqlDataReader sdr1 = cmd1.ExecuteReader();
                //订单审核
                if (sdr1.Read())
                {
                    // The amount being returned is parsed from Label14's text. If it exceeds the
                    // pending quantity, the branch below does nothing, and the return row stays
                    // saved.
                    int iSl = Convert.ToInt32(((Label)OrderList.Items[0].FindControl("Label14")).Text.Trim());
                    if (iSl > Convert.ToInt32(sdr1["待发数量"].ToString()))
                    {

                    }
                    else
                    {
                        #region 修改待发数量
                        // For example, pending 10 and returning 4 gives 6, which is stored with
                        // the partial status. Pending 4 and returning 4 gives 0, which marks the
                        // line complete.
                        int iB = Convert.ToInt32(sdr1["待发数量"].ToString()) - Convert.ToInt32(iSl);
                        if (iB == 0)
                        {
                            string strSql5 = "update SellOrder set 审核='" + "完成" + "'," + "待发数量='" + iB + "' where 订单号= @OrderNo and (审核='" + "审核" + "' or 审核='" + "部分发货" + "') and 商品编号=@GoodsNo";
                            SqlCommand cmdSql5 = new SqlCommand(strSql5, Con);
                            cmdSql5.Parameters.AddWithValue("@OrderNo", tbMemo.Text.Trim());
                            cmdSql5.Parameters.AddWithValue("@GoodsNo", 商品编号.Text.Trim());
                            cmdSql5.ExecuteNonQuery();
                        }
                        else
                        {
                            string strSql5 = "update SellOrder set 审核='" + "部分发货" + "'," + "待发数量='" + iB + "' where 订单号= @OrderNo and (审核='" + "审核" + "' or 审核='" + "部分发货" + "') and 商品编号=@GoodsNo";
                            SqlCommand cmdSql5 = new SqlCommand(strSql5, Con);
                            cmdSql5.Parameters.AddWithValue("@OrderNo", tbMemo.Text.Trim());
                            cmdSql5.Parameters.AddWithValue("@GoodsNo", 商品编号.Text.Trim());
                            cmdSql5.ExecuteNonQuery();
                        }
                        #endregion
                        #region 修改订单
                        //该订单下是否都已完成
                        string strSqlS = "select * from SellOrder where 订单号= @OrderNo and (审核='" + "审核" + "' or 审核='" + "部分发货" + "')";
                        SqlCommand cmdS = new SqlCommand(strSqlS, Con);
                        cmdS.Parameters.AddWithValue("@OrderNo", tbMemo.Text.Trim());
                        SqlDataReader sdrS = cmdS.ExecuteReader();
                        // When no open line remains for the order, the header in SellOrderList is
                        // marked complete, stamped with today's date and the current user.
                        if (!sdrS.Read())
                        {
                            string strSql5 = "update SellOrderList set 审核='" + "完成" + "',审核日期='" + DateTime.Now.ToShortDateString() + "',审核人=@UserName where 订单号= @OrderNo";
                            SqlCommand cmdSql5 = new SqlCommand(strSql5, Con);
                            cmdSql5.Parameters.AddWithValue("@UserName", Session["UserName"].ToString());
                            cmdSql5.Parameters.AddWithValue("@OrderNo", tbMemo.Text.Trim());
                            cmdSql5.ExecuteNonQuery();
                        }
                        #endregion
                    }
                }
                #endregion
                lbOrderIndex.Text = iOrderNo.ToString();
            }
            catch
            {
                // The return happens before the redirect, and the finally block still closes the
                // connection.
                Response.Write("<script language=\"javascript\">alert('保存失败！')</script>");
                return;
            }
            finally
            {
                Con.Close();
            }
            //订单保存完成
            Response.Redirect("SellXsTh.aspx");
        }
        else
        {
            Response.Write("<script language=\"javascript\">alert('请选择订单商品！')</script>");
        }
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
    }
}
