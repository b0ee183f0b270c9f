/*
 * Loads one order, named by the OrderNo query value, into header fields and a Repeater of lines,
 * and handles per-line and batch edits. Each edit or delete writes through OwnerBill or a SQL
 * delete, then rebinds the Repeater from a fresh GetOrderInfo read. In the DataSet, Tables[0]
 * holds the header row and Tables[1] the lines.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Maticsoft.Common;
using System.Text;
using MatPagin;
public partial class Product_SellEdit : System.Web.UI.Page
{
   

    public void OrderList_ItemDataBound1(object sender, RepeaterItemEventArgs e)
    {
    }

    
    /// <summary>
    /// 判断购物车内商品的最大购买数
    /// </summary>
    public string GetMaxNum(string Instr, int Num, string Ckbm, string PID)
    {
        return "";
    }


    /// <summary>
    /// 获得商品库存
    /// </summary>
    public int GetKcBal(string Ckbm, string Spbh)
    {
        return 999999999;
    }


    /// <summary>
    /// 清空订单内商品
    /// </summary>
    public void DelAll(string OrderNo)
    {
       
    }

    /// <summary>
    /// When Act is Edit, reads the order on every request, postbacks included, and refreshes the
    /// totals from the first line. Only the first load binds the courier and handler lists and
    /// shows the full order.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["Act"] == "Edit")
        {
            this.dts = OwnerBill.GetOrderInfo(Request.QueryString["OrderNo"]);
            // Reads the first line in Tables[1]. An order with no lines leaves the labels as they
            // are.
            if (dts.Tables[1].Rows.Count > 0)
            {
            // The first line's ID goes into the ToolTip, which the add-goods test compares with
            // "1".
            lbOrderIndex.ToolTip = dts.Tables[1].Rows[0]["ID"].ToString();
            try
            {
                // F2 gives two decimals, so 99.5 shows 99.50; if formatting throws, the catch
                // shows 0.
                lbOrderPrice.Text = string.Format("{0:F2}", dts.Tables[1].Rows[0]["Price_Sum"]);
            }
            catch
            {
                lbOrderPrice.Text = "0";
            }
            finally
            {
                // In finally, so the count comes from 合计 whether or not the price line threw.
                lbOrderCount.Text = dts.Tables[1].Rows[0]["合计"].ToString(); ;
            }
            }

        }
        if (!Page.IsPostBack)
        {
           
            DataSet cwEms = Product_Ems.GetEms();
            ddlEms.DataSource = cwEms;
            ddlEms.DataTextField = "EmsName";
            ddlEms.DataValueField = "ID";
            ddlEms.DataBind();

            DataSet cwUser = ShopUser.GetUsers();
            ddlUser.DataSource = cwUser;
            ddlUser.DataTextField = "Name";
            ddlUser.DataValueField = "Name";
            ddlUser.DataBind();

            this.ShowOrderInfo(Request.QueryString["OrderNo"]);

        }
    }

    /// <summary>
    /// 显示订单购物车
    /// </summary>
    public void ShowOrderInfo(string OrderNo)
    {
        // Every field reads Rows[0], so Tables[0] needs at least one header row.
        this.dts = OwnerBill.GetOrderInfo(OrderNo);
        tbMan.Text = dts.Tables[0].Rows[0]["联系人"].ToString();
        tbTel.Text = dts.Tables[0].Rows[0]["客户电话"].ToString();
        tbAddr.Text = dts.Tables[0].Rows[0]["送货地址"].ToString();
        tbCo.Text = dts.Tables[0].Rows[0]["客户名称"].ToString();
        tbYF.Text = string.Format("{0:F2}", dts.Tables[0].Rows[0]["运费"]);
        优惠金额.Text = string.Format("{0:F2}", dts.Tables[0].Rows[0]["Bonus"]);
        // Keeps only the date as yyyy-MM-dd; any time part of 调拨时间 is dropped.
        tbDate.Text = string.Format("{0:yyyy-MM-dd}", dts.Tables[0].Rows[0]["调拨时间"]);
        tbMemo.Text = dts.Tables[0].Rows[0]["备注"].ToString();
        tbDhMemo.Text = dts.Tables[0].Rows[0]["订货备注"].ToString();
        tbKddh.Text = dts.Tables[0].Rows[0]["快递单号"].ToString();
        ddlCk.SelectedValue = dts.Tables[0].Rows[0]["调出方仓库"].ToString();
        ddlState.SelectedValue = dts.Tables[0].Rows[0].Field<string>("Memo1");
        DataSet dss = ProductWarehouse.GetWarehouseByType(ShopSettings.sBraveroTpye, dts.Tables[0].Rows[0]["Owner"].ToString());
        ddlCk.DataSource = dss;
        ddlCk.DataTextField = "ShowText";
        ddlCk.DataValueField = "Code";
        ddlCk.DataBind();
        // Set again after DataBind, once the warehouse items for the order's Owner exist to match
        // against.
        ddlCk.SelectedValue = dts.Tables[0].Rows[0]["调出方仓库"].ToString();
        OrderList.DataSource = dts.Tables[1];
        OrderList.DataBind();
    }

    /// <summary>
    /// 提交
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {

    }



    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        foreach (RepeaterItem it in OrderList.Items)
        {
            TextBox tbSn = (TextBox)it.FindControl("tbSn");
            TextBox tbPrice = (TextBox)it.FindControl("tbPrice");
            TextBox tbZq = (TextBox)it.FindControl("tbZq");

            // A row matches when hfOrderPrice holds its quantity, price and discount joined by
            // commas, such as "2,50,90". Each match overwrites the labels, so the last matching
            // row wins.
            if (hfOrderPrice.Value == tbSn.Text + "," + tbPrice.Text + "," + tbZq.Text)
            {
                lbOrderCount.Text = tbSn.Text;
                try
                {
                    // Computes quantity × price × discount / 100 − 优惠金额: 2 × 50 × 90 / 100 − 10 =
                    // 80, shown as 80.00. Any parse failure shows 0.
                    lbOrderPrice.Text = string.Format("{0:F2}", decimal.Parse(tbSn.Text) * decimal.Parse(tbPrice.Text) * decimal.Parse(tbZq.Text) / 100 - decimal.Parse(优惠金额.Text));
                }
                catch
                {
                    lbOrderPrice.Text = "0";
                }
            }

        }
    }

    protected void 商品编号_Click(object sender, EventArgs e)
    {
       
    }

    protected void 商品名称_Click(object sender, EventArgs e)
    {
      
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        this.LinkButton1.Text = "<font color=\"red\">[正在执行更新...]</font>";
        foreach (RepeaterItem it in OrderList.Items)
        {
            TextBox tbSn = (TextBox)it.FindControl("tbSn");
            TextBox tbPrice = (TextBox)it.FindControl("tbPrice");
            TextBox tbZq = (TextBox)it.FindControl("tbZq");
            ImageButton ibEdit = (ImageButton)it.FindControl("ibEdit");
            // ibEdit.CommandName carries the line ID bound from the data; each row is saved with
            // one call.
            OwnerBill.UpdateOrderChild(ibEdit.CommandName, int.Parse(tbSn.Text), decimal.Parse(tbPrice.Text), decimal.Parse(tbZq.Text));
        }
        this.LinkButton1.Text = "<font color=\"red\">[批量更新]</font>";
        lbOrderCount.Text = OrderList.Items.Count.ToString();
        OrderList.DataSource = OwnerBill.GetOrderInfo(Request.QueryString["OrderNo"]).Tables[1]; ;
        OrderList.DataBind();
    }

    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ibEdit = (ImageButton)sender;

        // The button is a direct child of its RepeaterItem, so Parent gives the row, and
        // FindControl reaches that row's boxes.
        RepeaterItem item = (RepeaterItem)ibEdit.Parent;
        ibEdit.CssClass = item.ItemIndex.ToString();

        TextBox tbSn = (TextBox)item.FindControl("tbSn");
        TextBox tbPrice = (TextBox)item.FindControl("tbPrice");
        TextBox tbZq = (TextBox)item.FindControl("tbZq");
        OwnerBill.UpdateOrderChild(ibEdit.CommandName, int.Parse(tbSn.Text), decimal.Parse(tbPrice.Text), decimal.Parse(tbZq.Text));

        lbOrderCount.Text = OrderList.Items.Count.ToString();

        OrderList.DataSource = OwnerBill.GetOrderInfo(Request.QueryString["OrderNo"]).Tables[1]; ;
        OrderList.DataBind();
        ibEdit.CssClass = "";


    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {

        ImageButton ibDel = (ImageButton)sender;


        StringBuilder Sql = new StringBuilder();
        long id;
        // Only an ID that parses as a long reaches the delete. Otherwise nothing is deleted, but
        // the list still rebinds.
        if (long.TryParse(ibDel.CommandName, out id))
        {
            Sql.Append("delete NC_OwnerBillOrderProduct where ID=" + id);
            DbHelperSQL.ExecuteSql(Sql.ToString(), ShopSettings.bDsn());
        }
        OrderList.DataSource = OwnerBill.GetOrderInfo(Request.QueryString["OrderNo"]).Tables[1]; ;
        OrderList.DataBind();

        // Counted after the rebind, so it reflects the remaining lines: deleting one of three
        // shows 2.
        lbOrderCount.Text = OrderList.Items.Count.ToString();

    }

    protected void lbKcState_Click(object sender, EventArgs e)
    {
        
    }
}
