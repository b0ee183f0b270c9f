/*
 * Lists up to 30 products this customer has ordered most, with thumbnail, stock ID and current
 * cart quantity, and lets the customer set a cart quantity per product. buttBuy_Click reads the
 * quantity from the row's textbox and prices it with GetPrice. It then checks the purchase limit
 * and minimum order, and deletes, updates or inserts the 购物车 row for the session's ShopClientID
 * and product. Session values ShopClientID, 公司, 会员状态, 会员等级ID and 销售折扣 are shared by all these
 * steps. GetCartSn and GetColor map a quantity string to a display quantity and a colour.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using System.Data.OleDb;

public partial class Shop_iframeComm : FunClass
{
    #region GL
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // The login check runs only on the first load, inside the IsPostBack test.
            base.ChkShopLogin();
            GetInfo();
        }
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        // CommandName carries the stock ID, passed through StrToInt so only an integer is put into
        // the SQL.
        string CommID = StrToInt((sender as LinkButton).CommandName).ToString();
        int RowIndex = StrToInt((sender as LinkButton).CssClass);
        base.RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + CommID);
        GetInfo();
    }

    protected void GetInfo()
    {
        // Order lines are grouped by 仓库 and 商品编号 and ranked by total quantity. Subqueries find the
        // matching S_商品库存 ID, this client's cart quantity for that ID, and the thumbnail. The 公司
        // filter doubles single quotes.
        string QuerySql = "SELECT Top 30 商品编号,商品名称,(Select ID From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As CommID,(Select 数量 From 购物车 Where 产品ID=(Select ID From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select 缩略图 From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As 缩略图 From S_订购单_明细 Where 客户='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";
        DataTable dt = base.RunDataTable(QuerySql);
        OrderList.DataSource = dt;
        OrderList.DataBind();
    }

    protected void buttBuy_Click(object sender, EventArgs e)
    {
        Label1.Visible = false;
        // A member status of "1" stops the order before any input is read.
        if (Session["会员状态"].ToString() == "1")
        {
            base.MsgBox("会员处于锁定/待审核状态,不能订购产品！");
            return;
        }
        string MyTs = "";
        string CommID = StrToInt((sender as LinkButton).CommandName).ToString();
        int RowIndex = StrToInt((sender as LinkButton).CssClass);
        // CssClass carries the row's index into OrderList.Items, used to find that row's quantity
        // box.
        TextBox MyTb = OrderList.Items[RowIndex].Controls[0].FindControl("tbSn") as TextBox;
        string MySn = MyTb.Text.Trim();
        //---获得指定会员价格
        float Price = StrToFloat(GetPrice(CommID), 0);
        #region 检查限量
        // The limit checks run only for a positive quantity. Zero or text that is not a number
        // goes on to the cart removal below.
        if (StrToFloat(MySn, 0) > 0)
        {
            DataRow dr = base.RunDataRow("Select 商品名称,库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + CommID);
            //检查是否超过限购数量
            if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
            {
                // A limit of 0 means no limit. For example, with a limit of 5 and a quantity of 6,
                // an alert is shown and the method returns without touching the cart.
                MyTs = "(" + dr["商品名称"] + ")最大限购" + dr["限购数量"] + "" + dr["计量单位"] + "，无法订购！";
                string scriptAlert = "alert('" + MyTs + "');";
                // The alert is registered through ScriptManager so it runs in the browser when the
                // response arrives.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", scriptAlert, true);
                return;
            }

            //检查是否小于起订量
            if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 0))
            {
                // For example, with 起订量 10 and a quantity of 4, the order is rejected.
                MyTs = "(" + dr["商品名称"] + ")最低起订量" + dr["起订量"] + "" + dr["计量单位"] + "，订购数不足！";
                string scriptAlert = "alert('" + MyTs + "');";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", scriptAlert, true);
                return;
            }
        }
        #endregion

        #region 修改计算方式
        // Line total is quantity times unit price, for example 3 × 12.5 = 37.5.
        float MyXs = StrToFloat(MySn, 0) * Price;
        float MyHj = MyXs;
        #endregion

        // A quantity of zero or less removes the product from the cart.
        if (StrToFloat(MySn, 0) <= 0)
        {
            base.RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + CommID);
        }
        else
        {
            //已经订购的情况
            if (base.RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + CommID))
            {
                // An existing cart row is overwritten with the new quantity, price and total, not
                // added to.
                base.RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + Price + ",合计金额=" + MyHj + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + CommID);
            }
            else
            {
                base.RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + CommID + "," + StrToFloat(MySn, 0) + "," + Price + "," + MyHj + ")");
            }
        }
        // Label1 becomes visible only when the method reaches the end. The early returns leave it
        // hidden.
        Label1.Visible = true;
    }

    /// <summary>
    /// 取得产品单价
    /// </summary>
    /// <param name="MyID"></param>
    /// <returns></returns>
    public string GetPrice(string MyID)
    {
        // One row gives the list price, six member prices and any price set for this product and
        // client in S_商品指定价.
        DataRow dr = base.RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + StrToInt(MyID));
        //指定价优先
        if (StrToFloat(dr["指定价"], 0) > 0)
        {
            // A positive client-specific price takes precedence over every other price.
            return dr["指定价"].ToString();
        }
        else
        {
            // The discount defaults to 1. At 1 the member level picks a price column, and levels
            // outside "1" to "6" fall back to 销售价格.
            if (StrToFloat(Session["销售折扣"], 1) == 1)
            {
                switch (Session["会员等级ID"].ToString())
                {
                    case "1":
                        return dr["会员价格1"].ToString();
                    case "2":
                        return dr["会员价格2"].ToString();
                    case "3":
                        return dr["会员价格3"].ToString();
                    case "4":
                        return dr["会员价格4"].ToString();
                    case "5":
                        return dr["会员价格5"].ToString();
                    case "6":
                        return dr["会员价格6"].ToString();
                    default:
                        return dr["销售价格"].ToString();
                }
            }
            else
            {
                // Otherwise the list price is multiplied by the discount, for example 100 × 0.85 =
                // 85.
                return (StrToFloat(dr["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
            }
        }
    }

    /// <summary>
    /// 取得订购数（即购物车中的数）
    /// </summary>
    /// <param name="MySn"></param>
    /// <param name="MyQdl"></param>
    /// <returns></returns>
    public string GetCartSn(string MySn, string MyQdl)
    {
        // A positive quantity is returned unchanged. Otherwise the minimum order is returned, with
        // 1 passed as the fallback value.
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        else
        {
            return StrToFloat(MyQdl, 1).ToString();
        }
    }

    public string GetColor(string MySn)
    {
        // Positive quantities are shown in red, all others in black.
        if (StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }
    #endregion
}
