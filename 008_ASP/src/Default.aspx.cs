/*
 * Runs a shop page that shows the signed-in client's shopping cart, adds products to it from three
 * order lists, edits or deletes cart rows, picks a display price by member level or discount, and
 * records a daily sign-in bonus. Every handler reads its input from controls and Session
 * (ShopClientID, 会员状态, 缺货处理, 销售折扣, 会员等级ID, 公司) and passes it through the inherited helpers RunSql,
 * RunDataRow, RunDataTable, RunDataTrue and StrToFloat. The add handlers first check the quantity
 * against 限购数量, 起订量 and stock. They then delete, update or insert the 购物车 row for that client and
 * product, and finally call ibUpdata_Click to rebind CartList and recompute the totals.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_Default : FunClass
{
    /// <summary>
    /// Every load, postbacks included, sends the browser to ../Mall/Default.aspx, and the
    /// single-argument Response.Redirect ends the current response.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Redirect("../Mall/Default.aspx");
    }
    /// <summary>
    /// Binds the newest 15 cart rows of the session client, joined to S_商品库存 for 商品编号, 商品名称, 起订量
    /// and 限购数量, to CartList. The totals come from a separate query over all of the client's cart
    /// rows, not only the 15 shown. ibUpdata_Click repeats the same steps.
    /// </summary>
    protected void GetInfo()
    {
        string MySql = "Select Top 15 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
        System.Data.DataTable myDt = RunDataTable(MySql);//购物车信息
        CartList.DataSource = myDt;
        CartList.DataBind();
        DataRow myDr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        // The Sum values are read by column position: index 0 is the quantity total and index 1 is
        // the amount total.
        lbCartSn.Text = StrToFloat(myDr[0].ToString(), 0).ToString();
        // "F2" gives two decimals, for example 37.5 becomes "37.50", and any ¥ character is then
        // removed from the text.
        lbCartMoney.Text = StrToFloat(myDr[1].ToString(), 0).ToString("F2").Replace("¥", "");
    }
    /// <summary>
    /// Returns the entered quantity when it parses above 0, otherwise 起订量 read with 1 as
    /// StrToFloat's second argument. For example, MySn "3" returns "3", while MySn "" with MyQdl
    /// "5" returns "5".
    /// </summary>
    public string GetCartSn(string MySn, string MyQdl)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        else
        {
            return StrToFloat(MyQdl, 1).ToString();
        }
    }
    /// <summary>
    /// Returns the red hex color for a quantity above 0 and black otherwise, so a row can be
    /// highlighted by its quantity.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }
    /// <summary>
    /// Sets one OrderList product's quantity in the cart. The clicked LinkButton carries the
    /// product ID in CommandName and the DataList item index in CssClass, and the index locates
    /// that item's tbSn and lbPrice.
    /// </summary>
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        // A 会员状态 of "1" stops the handler before any control or database is read.
        if (Session["会员状态"].ToString() == "1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string MyID = (sender as LinkButton).CommandName;
        int MyNo = StrToInt((sender as LinkButton).CssClass);
        TextBox tbSn = (TextBox)OrderList.Items[MyNo].Controls[0].FindControl("tbSn");
        string MySn = tbSn.Text.Trim();
        // The unit price is taken from the label's displayed text, so the cart stores the price
        // the client saw.
        float MyPrice = StrToFloat((OrderList.Items[MyNo].Controls[0].FindControl("lbPrice") as Label).Text, 0);
        // The limit checks run only for a positive quantity. A zero, negative or unparsable entry
        // skips them and goes to the delete branch below.
        if (StrToFloat(MySn, 0) > 0)
        {
            DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyID);
            //判断是否大于最大限量
            if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true);
                return;
            }
            //判断是否小于最低起订量
            if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true);
                return;
            }
            // Stock is enforced only when 缺货处理 is "0"; any other value allows ordering past 库存数.
            // The alert shows the difference, for example stock 4 and quantity 6 display "(-2)".
            if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(MySn, 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(MySn, 0)).ToString() + ")，无法订购！');", true);
                return;
            }
        }
        // The line total is quantity times price, for example 3 × 12.5 = 37.5.
        float MyJE = StrToFloat(MySn, 0) * MyPrice;
        // A quantity of zero or less removes the product's row, so the same button both sets and
        // clears an item.
        if (StrToFloat(MySn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        }
        else
        {
            string MySql = "Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID;
            // The existence check on 客户ID plus 产品ID means the update branch keeps a single cart
            // row per product for this client.
            if (RunDataTrue(MySql))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + MyPrice + ",合计金额=" + MyJE + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + StrToFloat(MySn, 0) + "," + MyPrice + "," + MyJE + ")");
            }
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已加入购物车！');", true);
        // Rebinds the cart and totals so the page reflects the write just made.
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Price precedence: a positive HyPrice wins. Next, when 销售折扣 reads as 1, 会员等级ID "1" to "6"
    /// picks HyPrice1 to HyPrice6 and any other level gets Price. Otherwise Price is multiplied by
    /// the discount, for example Price "100" with discount 0.5 returns "50".
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4,string HyPrice5,string HyPrice6,string HyPrice)
    {
        if (StrToFloat(HyPrice, 0) > 0)
        {
            return HyPrice;
        }
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    return HyPrice1;
                case "2":
                    return HyPrice2;
                case "3":
                    return HyPrice3;
                case "4":
                    return HyPrice4;
                case "5":
                    return HyPrice5;
                case "6":
                    return HyPrice6;
                default:
                    return Price;
            }
        }
        else
        {
            return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        }
    }

    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {

    }
    /// <summary>
    /// Deletes by the cart row's own ID (CommandName), limited to the session client, then rebinds
    /// through GetInfo.
    /// </summary>
    protected void buttDel_Click(object sender, EventArgs e)
    {
        string MyID = (sender as LinkButton).CommandName;
        int MyNo = StrToInt((sender as LinkButton).CssClass);
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
        GetInfo();
    }
    /// <summary>
    /// Saves every CartList row. Each row's buttDel holds the cart row ID in CommandName and the
    /// product ID in CommandArgument, and the row's tbSn carries the unit price in its
    /// ValidationGroup.
    /// </summary>
    protected void ibCartEdit_Click(object sender, EventArgs e)
    {
        //更改购物车明细
        for (int i = 0; i < CartList.Items.Count; i++)
        {
            string MyID = (CartList.Items[i].Controls[1].FindControl("buttDel") as LinkButton).CommandName;
            string MyShopID = (CartList.Items[i].Controls[1].FindControl("buttDel") as LinkButton).CommandArgument;
            string MySn = (CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).Text;
            float MyPrice =StrToFloat((CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup,0);
            float MyJE = StrToFloat(MySn, 0) * MyPrice;
            // The same checks as the add handlers, except that 起订量 is read with 1 rather than 0 as
            // StrToFloat's second argument.
            if (StrToFloat(MySn, 0) > 0)
            {
                DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyShopID);
                //判断是否大于最大限量
                if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true);
                    // A failed check returns mid-loop: rows already written stay saved, later rows
                    // are left as they were, and the cart is not rebound.
                    return;
                }
                //判断是否小于最低起订量
                if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 1))
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true);
                    return;
                }
                if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(MySn, 0))
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(MySn, 0)).ToString() + ")，无法订购！');", true);
                    return;
                }
            }
            // As in the add handlers, a quantity of zero or less deletes this cart row.
            if (StrToFloat(MySn, 0) <= 0)
            {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
            }
            else
            {
                string MySql = "Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID;
                if (RunDataTrue(MySql))
                {
                    // Only 数量 and 合计金额 change here; the stored 价格 stays as it was.
                    RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",合计金额=" + MyJE + " Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
                }
                else
                {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + StrToFloat(MySn, 0) + "," + MyJE + ")");
                }
            }
        }
        // Runs once after the whole loop, so totals are recomputed from every saved row.
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Same flow as buttBuy_Click, but the index resolves into OrderList0 and reads tbSn0 and
    /// lbPrice0.
    /// </summary>
    protected void buttBuy0_Click(object sender, EventArgs e)
    {
        if (Session["会员状态"].ToString() == "1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string MyID = (sender as LinkButton).CommandName;
        int MyNo = StrToInt((sender as LinkButton).CssClass);
        TextBox tbSn = (TextBox)OrderList0.Items[MyNo].Controls[0].FindControl("tbSn0");
        string MySn = tbSn.Text.Trim();
        float MyPrice = StrToFloat((OrderList0.Items[MyNo].Controls[0].FindControl("lbPrice0") as Label).Text, 0);
        if (StrToFloat(MySn, 0) > 0)
        {
            DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyID);
            //判断是否大于最大限量
            if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true);
                return;
            }
            //判断是否小于最低起订量
            if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true);
                return;
            }
            if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(MySn, 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(MySn, 0)).ToString() + ")，无法订购！');", true);
                return;
            }
        }
        float MyJE = StrToFloat(MySn, 0) * MyPrice;
        if (StrToFloat(MySn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        }
        else
        {
            string MySql = "Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID;
            if (RunDataTrue(MySql))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + MyPrice + ",合计金额=" + MyJE + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + StrToFloat(MySn, 0) + "," + MyPrice + "," + MyJE + ")");
            }
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Same flow as buttBuy_Click, but the index resolves into OrderList1 and reads tbSn1 and
    /// lbPrice1.
    /// </summary>
    protected void buttBuy1_Click(object sender, EventArgs e)
    {
        if (Session["会员状态"].ToString() == "1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string MyID = (sender as LinkButton).CommandName;
        int MyNo = StrToInt((sender as LinkButton).CssClass);
        TextBox tbSn = (TextBox)OrderList1.Items[MyNo].Controls[0].FindControl("tbSn1");
        string MySn = tbSn.Text.Trim();
        float MyPrice = StrToFloat((OrderList1.Items[MyNo].Controls[0].FindControl("lbPrice1") as Label).Text, 0);
        if (StrToFloat(MySn, 0) > 0)
        {
            DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyID);
            //判断是否大于最大限量
            if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true);
                return;
            }
            //判断是否小于最低起订量
            if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true);
                return;
            }
            if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(MySn, 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(MySn, 0)).ToString() + ")，无法订购！');", true);
                return;
            }
        }
        float MyJE = StrToFloat(MySn, 0) * MyPrice;
        if (StrToFloat(MySn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        }
        else
        {
            string MySql = "Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID;
            if (RunDataTrue(MySql))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + MyPrice + ",合计金额=" + MyJE + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + StrToFloat(MySn, 0) + "," + MyPrice + "," + MyJE + ")");
            }
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// The add and edit handlers call this directly with null event arguments after writing to 购物车.
    /// It performs the same query and total calculation as GetInfo.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        string MySql = "Select Top 15 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
        System.Data.DataTable myDt = RunDataTable(MySql);//购物车信息
        CartList.DataSource = myDt;
        CartList.DataBind();
        DataRow myDr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbCartSn.Text = StrToFloat(myDr[0].ToString(), 0).ToString();
        lbCartMoney.Text = StrToFloat(myDr[1].ToString(), 0).ToString("F2").Replace("¥", "");
    }
    /// <summary>
    /// Wires each item's sub and add buttons to the client functions SetSnSub and SetSnAdd. It
    /// passes the item's tbSn ClientID, which is unique per DataList item, and "return false" keeps
    /// the click from posting back.
    /// </summary>
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        TextBox tb = (TextBox)(e.Item.Controls[0].FindControl("tbSn"));
        LinkButton lbSub = (LinkButton)(e.Item.Controls[0].FindControl("sub"));
        LinkButton lbAdd = (LinkButton)(e.Item.Controls[0].FindControl("add"));
        lbSub.OnClientClick = "javascript:SetSnSub('" + tb.ClientID + "');return false;";
        lbAdd.OnClientClick = "javascript:SetSnAdd('" + tb.ClientID + "');return false;";
    }
    /// <summary>
    /// Same wiring for OrderList0, using tbSn0, sub0 and add0.
    /// </summary>
    protected void OrderList0_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        TextBox tb = (TextBox)(e.Item.Controls[0].FindControl("tbSn0"));
        LinkButton lbSub = (LinkButton)(e.Item.Controls[0].FindControl("sub0"));
        LinkButton lbAdd = (LinkButton)(e.Item.Controls[0].FindControl("add0"));
        lbSub.OnClientClick = "javascript:SetSnSub('" + tb.ClientID + "');return false;";
        lbAdd.OnClientClick = "javascript:SetSnAdd('" + tb.ClientID + "');return false;";
    }
    /// <summary>
    /// Same wiring for OrderList1, using tbSn1, sub1 and add1.
    /// </summary>
    protected void OrderList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        TextBox tb = (TextBox)(e.Item.Controls[0].FindControl("tbSn1"));
        LinkButton lbSub = (LinkButton)(e.Item.Controls[0].FindControl("sub1"));
        LinkButton lbAdd = (LinkButton)(e.Item.Controls[0].FindControl("add1"));
        lbSub.OnClientClick = "javascript:SetSnSub('" + tb.ClientID + "');return false;";
        lbAdd.OnClientClick = "javascript:SetSnAdd('" + tb.ClientID + "');return false;";
    }
    /// <summary>
    /// Daily sign-in. It reads 签到积分 from 销售设置 row 1, stamps 签到 and adds the points on the Client
    /// rows matching Session["公司"], and logs the points in 积分明细. It then disables the button and
    /// reloads the client by ShopClientID to refresh the labels.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        DataRow Dr = RunDataRow("Select 签到积分 From 销售设置 Where ID=1");
        // Single quotes in the company name are doubled so the value stays inside the SQL string
        // literal. date() is evaluated by the database, not in C#.
        RunSql("Update Client Set 签到=date(),会员积分=会员积分+" + StrToFloat(Dr["签到积分"].ToString(), 0) + " Where 公司='" + Session["公司"].ToString().Replace("'", "''") + "'");
        RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('','" + StrToFloat(Dr["签到积分"].ToString(), 0) + "',now(),'签到积分','" + Session["公司"].ToString().Replace("'", "''") + "','')");
        MsgBox("今日签到成功，积分+" + Dr["签到积分"].ToString());
        LinkButton1.Enabled = false;
        Dr = RunDataRow("Select * From Client Where ID=" + Session["ShopClientID"]);
        // The figures are reread from the database after the update, so the labels show the new
        // 会员积分 rather than a value computed on the page.
        累计消费.Text = StrToFloat(Dr["累计消费"].ToString(), 0).ToString("F2");
        预存款.Text = StrToFloat(Dr["预存款"].ToString(), 0).ToString("F2");
        积分.Text = Dr["会员积分"].ToString();
        // Keeps the session copy of 会员积分 in step with the label just set.
        Session["会员积分"] = Dr["会员积分"].ToString();
    }
}
