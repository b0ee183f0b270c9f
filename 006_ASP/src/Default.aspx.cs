/*
 * Renders a shop home page for the client in Session["ShopClientID"]. It shows a news list, the
 * client's account figures, recommended and new product lists, up to six category product lists
 * and, when Session["限时抢购"] is true, four flash-sale buttons. GetInfo binds the product lists and
 * runs again after each ordinary add-to-cart, so cart quantities pulled in by its subqueries stay
 * current. Most order handlers follow the same steps: refuse the DemoID client, read the quantity
 * and price from the clicked row, check limits, then delete, update or insert one 购物车 row. The
 * flash-sale handlers instead price from an F_限时抢购 row and flag the cart row with 抢购=1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Mall_Default : FunClass
{
    /// <summary>
    /// ChkShopLogin runs on every request, postbacks included, before any data is read. Binding
    /// happens only on the first GET, because on postback the DataLists rebuild their items from
    /// view state and the click handlers need those items.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            // Takes the six news rows of category '新闻资讯' with the highest 排序, breaking ties by
            // newest ID.
            DataList1.DataSource = RunDataTable("Select Top 6 ID,标题 From News Where 类别='新闻资讯' Order By 排序 Desc,ID Desc");
            DataList1.DataBind();

            // The session client ID is put into the SQL unquoted, so it must be a numeric ID. The
            // returned row is indexed with no null check, so a client row for that ID is expected
            // to exist.
            DataRow oRow = RunDataRow("Select * From Client Where ID=" + Session["ShopClientID"]);
            // Amounts are shown with two decimals, e.g. a stored 1234.5 becomes "1234.50". Each
            // value goes through StrToFloat with 0 as its second argument before formatting.
            累计消费.Text = StrToFloat(oRow["累计消费"].ToString(), 0).ToString("F2");
            预存款.Text = StrToFloat(oRow["预存款"].ToString(), 0).ToString("F2");
            积分.Text = oRow["会员积分"].ToString();

            // Binds the recommended, new and category lists. Their item templates also drive
            // OrderList_ItemDataBound-style cart lookups per item.
            GetInfo();

            // Convert.ToBoolean on a string accepts only "True" or "False" (case-insensitive,
            // surrounding white space allowed). Any other session text, such as "1", throws
            // FormatException.
            if (System.Convert.ToBoolean(Session["限时抢购"].ToString()))
            {
                // Columns are read by position below: 0 is ID, 1 is 有效期, 2 is 成团数量 and 3 is 已团数量.
                // Changing the order of the Select list changes what every button reads.
                DataTable oTable = RunDataTable("Select Top 4 ID,有效期,成团数量,已团数量 From F_限时抢购 Where 状态='正常' Order By 排序 Desc,有效期 Desc");
                // With fewer than four active sales, the message is written and Response.End ends
                // the request. Execution therefore never reaches the Rows[0]..Rows[3] lookups with
                // a short table.
                if (oTable.Rows.Count < 4)
                {
                    Response.Write("限时抢购发布数量少于4条");
                    Response.End();
                }
                // Each button's CommandName carries its F_限时抢购 ID. The matching click handler uses
                // that ID to fetch the row again.
                ibQgBuy.CommandName = oTable.Rows[0][0].ToString();
                ibQgBuy2.CommandName = oTable.Rows[1][0].ToString();
                ibQgBuy3.CommandName = oTable.Rows[2][0].ToString();
                ibQgBuy4.CommandName = oTable.Rows[3][0].ToString();

                // Button state is set in two passes. This first pass enables a button only while
                // its 有效期 is later than now.
                ibQgBuy.Enabled = (StrToDateTime(oTable.Rows[0][1].ToString()) > DateTime.Now);
                ibQgBuy2.Enabled = (StrToDateTime(oTable.Rows[1][1].ToString()) > DateTime.Now);
                ibQgBuy3.Enabled = (StrToDateTime(oTable.Rows[2][1].ToString()) > DateTime.Now);
                ibQgBuy4.Enabled = (StrToDateTime(oTable.Rows[3][1].ToString()) > DateTime.Now);

                // tg11.jpg marks an open sale and tg12.jpg a closed one. The same date test picks
                // the image, so the image always agrees with Enabled after this pass.
                ibQgBuy.ImageUrl = (StrToDateTime(oTable.Rows[0][1].ToString()) > DateTime.Now) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                ibQgBuy2.ImageUrl = (StrToDateTime(oTable.Rows[1][1].ToString()) > DateTime.Now) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                ibQgBuy3.ImageUrl = (StrToDateTime(oTable.Rows[2][1].ToString()) > DateTime.Now) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                ibQgBuy4.ImageUrl = (StrToDateTime(oTable.Rows[3][1].ToString()) > DateTime.Now) ? "Images/tg11.jpg" : "Images/tg12.jpg";

                // The second pass runs only for unexpired sales and closes those already full. For
                // example, 成团数量 50 and 已团数量 50 gives 50 < 50 false, so the button is disabled and
                // shows tg12. Expired sales keep the first pass's result.
                if (StrToDateTime(oTable.Rows[0][1].ToString()) > DateTime.Now)
                {
                    ibQgBuy.Enabled = (StrToFloat(oTable.Rows[0][3].ToString(), 0) < StrToFloat(oTable.Rows[0][2].ToString(), 0));
                    ibQgBuy.ImageUrl = (StrToFloat(oTable.Rows[0][3].ToString(), 0) < StrToFloat(oTable.Rows[0][2].ToString(), 0)) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                }
                if (StrToDateTime(oTable.Rows[1][1].ToString()) > DateTime.Now)
                {
                    ibQgBuy2.Enabled = (StrToFloat(oTable.Rows[1][3].ToString(), 0) < StrToFloat(oTable.Rows[1][2].ToString(), 0));
                    ibQgBuy2.ImageUrl = (StrToFloat(oTable.Rows[1][3].ToString(), 0) < StrToFloat(oTable.Rows[1][2].ToString(), 0)) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                }
                if (StrToDateTime(oTable.Rows[2][1].ToString()) > DateTime.Now)
                {
                    ibQgBuy3.Enabled = (StrToFloat(oTable.Rows[2][3].ToString(), 0) < StrToFloat(oTable.Rows[2][2].ToString(), 0));
                    ibQgBuy3.ImageUrl = (StrToFloat(oTable.Rows[2][3].ToString(), 0) < StrToFloat(oTable.Rows[2][2].ToString(), 0)) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                }
                if (StrToDateTime(oTable.Rows[3][1].ToString()) > DateTime.Now)
                {
                    ibQgBuy4.Enabled = (StrToFloat(oTable.Rows[3][3].ToString(), 0) < StrToFloat(oTable.Rows[3][2].ToString(), 0));
                    ibQgBuy4.ImageUrl = (StrToFloat(oTable.Rows[3][3].ToString(), 0) < StrToFloat(oTable.Rows[3][2].ToString(), 0)) ? "Images/tg11.jpg" : "Images/tg12.jpg";
                }
            }


        }

    }
    /// <summary>
    /// Binds OrderList0 with on-shelf 推荐 products and OrderList1 with on-shelf 新品 products, ten
    /// each. It then binds DataListTree1 to DataListTree6 with ten products per top-level category.
    /// Every product query adds two correlated subqueries for this client: the current 购物车 数量 and
    /// the 指定价 from S_商品指定价, both null when no row exists. Page_Load calls it, and so do the
    /// ordinary add-to-cart handlers after they write to the cart.
    /// </summary>
    protected void GetInfo()
    {   
        string mySql="";
        // An empty 销售仓库 means no warehouse filter. Any other value limits the list to rows whose
        // 仓库 equals it. The session entry must exist, since ToString is called on it directly.
        if (Session["销售仓库"].ToString() == "")
            mySql="Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And 推荐 Order By 排序 Desc,ID Desc";
        else
            mySql="Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 And 推荐 Order By 排序 Desc,ID Desc";
        OrderList0.DataSource = RunDataTable(mySql);
        OrderList0.DataBind();
        // Makes the same warehouse choice for the 新品 list. The mySql variable is reused, so the
        // first list must be bound before it is overwritten.
        if (Session["销售仓库"].ToString() == "")
            mySql="Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"]+ ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"]+ ") As 指定价 From S_商品库存 Where 上架 And 新品 Order By 排序 Desc,ID Desc";
        else
            mySql="Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"]+ ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"]+ ") As 指定价 From S_商品库存 Where 仓库='" + Session["销售仓库"]+ "' And 上架 And 新品 Order By 排序 Desc,ID Desc";
        OrderList1.DataSource = RunDataTable(mySql);
        OrderList1.DataBind();

        // Len(编号)=2 keeps only categories with a two-character code. At most six are taken,
        // ordered by 排序 and then 类别名称.
        DataTable oTable = RunDataTable("Select Top 6 * From A_商品类别 Where Len(编号)=2 Order By 排序,类别名称");
        // The counter maps the n-th category to DataListTree n. With fewer than six categories,
        // the remaining lists are never bound in this call.
        int i = 0; foreach (DataRow oRow in oTable.Rows)
        {
            i++; switch (i)
            {
                case 1:
                    // InStr finds '|' followed by the category code anywhere in 商品类别. With code
                    // "01", a product whose 商品类别 contains "|01" or "|0103" is listed, because any
                    // code starting with 01 contains the match. These lists are not filtered by
                    // 销售仓库.
                    DataListTree1.DataSource = RunDataTable("Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And InStr(1,商品类别,'|" + oRow["编号"] + "',0)<>0 Order By 排序 Desc,ID Desc");
                    DataListTree1.DataBind();
                    break;
                case 2:
                    DataListTree2.DataSource = RunDataTable("Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And InStr(1,商品类别,'|" + oRow["编号"] + "',0)<>0 Order By 排序 Desc,ID Desc");
                    DataListTree2.DataBind();
                    break;
                case 3:
                    DataListTree3.DataSource = RunDataTable("Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And InStr(1,商品类别,'|" + oRow["编号"] + "',0)<>0 Order By 排序 Desc,ID Desc");
                    DataListTree3.DataBind();
                    break;
                case 4:
                    DataListTree4.DataSource = RunDataTable("Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And InStr(1,商品类别,'|" + oRow["编号"] + "',0)<>0 Order By 排序 Desc,ID Desc");
                    DataListTree4.DataBind();
                    break;
                case 5:
                    DataListTree5.DataSource = RunDataTable("Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And InStr(1,商品类别,'|" + oRow["编号"] + "',0)<>0 Order By 排序 Desc,ID Desc");
                    DataListTree5.DataBind();
                    break;
                case 6:
                    DataListTree6.DataSource = RunDataTable("Select Top 10 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 And InStr(1,商品类别,'|" + oRow["编号"] + "',0)<>0 Order By 排序 Desc,ID Desc");
                    DataListTree6.DataBind();
                    break;
            }
        }
    }


    /// <summary>
    /// Picks the quantity to show for a product. A positive cart quantity is returned as the same
    /// string, e.g. "3" stays "3". Otherwise the minimum order quantity is returned after
    /// StrToFloat with 1 as its second argument, so "" with MyQdl "5" gives "5".
    /// </summary>
    public string GetCartSn(string MySn, string MyQdl)
    {
        if (StrToFloat(MySn, 0) > 0)
            return MySn;
        return StrToFloat(MyQdl, 1).ToString();
    }
    /// <summary>
    /// Uses the same positive-quantity test as GetCartSn, so products already in the cart show red
    /// (#E80000) and all others black.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (StrToFloat(MySn, 0) > 0)
            return "#E80000";
        return "#000000";
    }

    /// <summary>
    /// The clicked LinkButton carries the product ID in CommandName and the item index in CssClass.
    /// The quantity textbox and price label are read from that item of OrderList.
    /// </summary>
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        // The DemoID client gets an alert and a client-side redirect to Login.aspx. The return
        // stops before any database read or write.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        // A 会员状态 of "1" blocks ordering, with an alert only and no redirect.
        if (Session["会员状态"].ToString()=="1")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string myCommID = ((LinkButton)sender).CommandName;
        // CssClass doubles as the row index. It must equal the item's position in OrderList.Items,
        // or another row's textbox and price are used.
        int j = StrToInt(((LinkButton)sender).CssClass);
       
        TextBox tbSn = (TextBox)OrderList.Items[j].Controls[0].FindControl("tbSn");
        String myCSn = tbSn.Text.Trim();
        // The price comes from the label's rendered text, not from the database. The cart
        // therefore stores whatever price the page displayed.
        float myPrice = StrToFloat(((Label)OrderList.Items[j].Controls[0].FindControl("lbPrice")).Text, 0);
        // Limits are checked only for a positive quantity. A blank or zero quantity skips the
        // checks and removes the product from the cart below.
        if (StrToFloat(myCSn, 0) > 0)
        {
            DataRow oRow = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + myCommID);
            // A 限购数量 of 0 or less means no upper limit. With a limit of 5, a quantity of 6 shows
            // the limit and unit in an alert and nothing is written.
            if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(myCSn, 0) > StrToFloat(oRow["限购数量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + oRow["限购数量"] + oRow["计量单位"] + "，无法订购！');", true); return; }
            // A quantity below 起订量 is refused. For example, 起订量 10 with quantity 4 alerts and
            // returns.
            if (StrToFloat(myCSn, 0) < StrToFloat(oRow["起订量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + oRow["起订量"] + oRow["计量单位"] + "，订购数不足！');", true); return; }

        }
        
        // For example, quantity 3 at price 12.5 gives 合计金额 37.5.
        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        // A non-positive quantity deletes the cart row. An existing row for this client and
        // product is overwritten, with the quantity replaced rather than added. Otherwise one row
        // is inserted, so this path never creates a second row for the same pair.
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ")");
        // After the alert, the lists are rebound so the cart-quantity subqueries reflect the
        // write.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        GetInfo();
    }

    /// <summary>
    /// Chooses a display price by precedence. The DemoID client gets the list price. A positive
    /// client-specific price HyPrice wins next. If 销售折扣 is exactly 1, the tier price for 会员等级ID 1
    /// to 6 applies when it is non-zero. Otherwise Price times the discount is returned.
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6, string HyPrice)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
            return Price;
        if (StrToFloat(HyPrice, 0) > 0)
            return HyPrice;

        // With any discount other than 1, tier prices are ignored entirely and only the discounted
        // list price is used.
        if (StrToFloat(Session["销售折扣"], 1) == 1)
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    // A zero tier price counts as unset. The break falls through to the final
                    // return of Price. For example, level "2" with HyPrice2 "85" returns "85", but
                    // with "0" it returns Price.
                    if (StrToFloat(HyPrice1, 0) != 0)
                        return HyPrice1;
                    break;
                case "2":
                    if (StrToFloat(HyPrice2, 0) != 0)
                        return HyPrice2;
                    break;
                case "3":
                    if (StrToFloat(HyPrice3, 0) != 0)
                        return HyPrice3;
                    break;
                case "4":
                    if (StrToFloat(HyPrice4, 0) != 0)
                        return HyPrice4;
                    break;
                case "5":
                    if (StrToFloat(HyPrice5, 0) != 0)
                        return HyPrice5;
                    break;
                case "6":
                    if (StrToFloat(HyPrice6, 0) != 0)
                        return HyPrice6;
                    break;
                // A level outside "1" to "6" returns the undiscounted list price.
                default:
                    return Price;
            }
        else
            return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        return Price;
    }
    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
    }
    /// <summary>
    /// Fills the item's ddlSn with ten multiples of the step stored in its ToolTip, labelled with
    /// the DataTextField text appended. For example, a step of 6 gives values 6, 12 and so on up to
    /// 60. It then looks up this client's cart quantity for the product ID kept in CssClass and
    /// selects or adds that quantity.
    /// </summary>
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        DropDownList lbSn = (DropDownList)e.Item.Controls[0].FindControl("ddlSn");
        for (int i = 1; i <= 10; i++)
        {
            int myI = i * StrToInt(lbSn.ToolTip);
            lbSn.Items.Add(new ListItem(myI.ToString() + lbSn.DataTextField, myI.ToString()));
        }
        DataRow oRow = RunDataRow("Select 数量 From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + lbSn.CssClass);
        if (oRow != null)
        {
            // A stored quantity is selected only when it is at most 10 and already a list value.
            // Any quantity above 10 is inserted at index 0 instead, even when the list already
            // holds that value, e.g. 12 with step 6.
            if (StrToFloat(oRow["数量"].ToString(),0) <= 10 && lbSn.Items.FindByValue(oRow["数量"].ToString()) != null)
                lbSn.SelectedValue = oRow["数量"].ToString();
            else
                lbSn.Items.Insert(0, new ListItem(oRow["数量"].ToString() + lbSn.DataTextField, oRow["数量"].ToString()));
            // Red text marks items already in this client's cart.
            lbSn.ForeColor = System.Drawing.Color.Red;
        }
    }
    /// <summary>
    /// Deletes by the cart row's own ID taken from CommandName. The 客户ID condition means only the
    /// session client's rows can match. The lists are then rebound.
    /// </summary>
    protected void buttDel_Click(object sender, EventArgs e)
    {
        string myCommID = ((LinkButton)sender).CommandName;
        int j = StrToInt(((LinkButton)sender).CssClass);
        // StrToInt turns the CommandName into a number before it is placed in the SQL.
        RunSql("Delete From 购物车 Where ID=" + StrToInt(myCommID) + " And 客户ID=" + Session["ShopClientID"]);
        GetInfo();
    }
    /// <summary>
    /// Same flow as buttBuy_Click, but reads tbSn0 and lbPrice0 from the recommended list
    /// OrderList0, which GetInfo binds. CssClass must be the item's index in OrderList0.
    /// </summary>
    protected void buttBuy0_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        if (Session["会员状态"].ToString() == "1")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string myCommID = ((LinkButton)sender).CommandName;
        int j = StrToInt(((LinkButton)sender).CssClass);
        TextBox tbSn = (TextBox)OrderList0.Items[j].Controls[0].FindControl("tbSn0");
        String myCSn = tbSn.Text.Trim();
        // The label holds the price rendered for this row. Parsing it with 0 as the second
        // argument yields the unit price that goes into the cart.
        float myPrice = StrToFloat(((Label)OrderList0.Items[j].Controls[0].FindControl("lbPrice0")).Text, 0);
        if (StrToFloat(myCSn, 0) > 0)
        {
            DataRow oRow = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + myCommID);
            if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(myCSn, 0) > StrToFloat(oRow["限购数量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + oRow["限购数量"] + oRow["计量单位"] + "，无法订购！');", true); return; }
            if (StrToFloat(myCSn, 0) < StrToFloat(oRow["起订量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + oRow["起订量"] + oRow["计量单位"] + "，订购数不足！');", true); return; }

        }

        // The update path replaces any earlier quantity, price and total for this client and
        // product.
        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ")");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        GetInfo();
    }
    /// <summary>
    /// Same flow as buttBuy_Click, reading tbSn1 and lbPrice1 from the new-products list
    /// OrderList1.
    /// </summary>
    protected void buttBuy1_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        if (Session["会员状态"].ToString() == "1")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string myCommID = ((LinkButton)sender).CommandName;
        int j = StrToInt(((LinkButton)sender).CssClass);
        TextBox tbSn = (TextBox)OrderList1.Items[j].Controls[0].FindControl("tbSn1");
        String myCSn = tbSn.Text.Trim();
        float myPrice = StrToFloat(((Label)OrderList1.Items[j].Controls[0].FindControl("lbPrice1")).Text, 0);
        if (StrToFloat(myCSn, 0) > 0)
        {
            DataRow oRow = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + myCommID);
            if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(myCSn, 0) > StrToFloat(oRow["限购数量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + oRow["限购数量"] + oRow["计量单位"] + "，无法订购！');", true); return; }
            if (StrToFloat(myCSn, 0) < StrToFloat(oRow["起订量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + oRow["起订量"] + oRow["计量单位"] + "，订购数不足！');", true); return; }

        }

        // 合计金额 is the entered quantity times the label price, computed in float.
        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ")");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Adds the first flash sale's product to the cart at 团购价. The sale row is fetched again by the
    /// button's CommandName, so expiry and stock are judged on current data, not on the state set
    /// at page load. Checks run in this order: demo client, expired, over 限购数量, sold out. The
    /// quantity comes from tbQgSn.
    /// </summary>
    protected void ibQgBuy_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        DataRow oRow = RunDataRow("Select * From F_限时抢购 Where ID=" + ((ImageButton)sender).CommandName);
        // The test is strictly less than now, so a sale whose 有效期 equals the current time still
        // passes.
        if (StrToDateTime(oRow["有效期"].ToString()) < DateTime.Now)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购结束，请等待下次抢购！');", true);
            return;
        }
        // A 限购数量 of 0 or less means no limit. Otherwise the tbQgSn quantity must not exceed it.
        if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(tbQgSn.Text, 0) > StrToFloat(oRow["限购数量"], 0))
        { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订购数量大于限购数量（" + oRow["限购数量"] + "件）');", true); return; }
        // For example, 成团数量 100 with 已团数量 100 counts as sold out. Only this handler's own button
        // is disabled and set to tg12 for the response.
        if (StrToFloat(oRow["已团数量"], 0) >= StrToFloat(oRow["成团数量"], 0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量已抢购完(" + oRow["成团数量"] + "件)，活动结束。');", true);
            ibQgBuy.Enabled = false;
            ibQgBuy.ImageUrl = "Images/tg12.jpg";
            return;
        }

        string myCSn = tbQgSn.Text;
        // The product put in the cart is the sale row's CommID, not the sale ID from CommandName.
        string myCommID = oRow["CommID"].ToString();
        float myPrice = StrToFloat(oRow["团购价"], 0);

        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        // An existing regular cart row for the product is taken over: 抢购 becomes 1 and its
        // quantity and price are replaced with the flash-sale values.
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 抢购=1,数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额,抢购) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ",1)");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购成功，已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Same flow as ibQgBuy_Click for the second flash-sale button, reading tbQgSn2 and switching
    /// off ibQgBuy2 when sold out.
    /// </summary>
    protected void ibQgBuy2_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        DataRow oRow = RunDataRow("Select * From F_限时抢购 Where ID=" + ((ImageButton)sender).CommandName);
        if (StrToDateTime(oRow["有效期"].ToString()) < DateTime.Now)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购结束，请等待下次抢购！');", true);
            return;
        }
        if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(tbQgSn2.Text, 0) > StrToFloat(oRow["限购数量"], 0))
        { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订购数量大于限购数量（" + oRow["限购数量"] + "件）');", true); return; }
        if (StrToFloat(oRow["已团数量"], 0) >= StrToFloat(oRow["成团数量"], 0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量已抢购完(" + oRow["成团数量"] + "件)，活动结束。');", true);
            ibQgBuy2.Enabled = false;
            ibQgBuy2.ImageUrl = "Images/tg12.jpg";
            return;
        }

        string myCSn = tbQgSn2.Text;
        string myCommID = oRow["CommID"].ToString();
        float myPrice = StrToFloat(oRow["团购价"], 0);

        // For example, 2 units at 团购价 19.9 store 合计金额 39.8 on the cart row.
        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 抢购=1,数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额,抢购) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ",1)");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购成功，已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Same flow for the third flash-sale button, reading tbQgSn3 and switching off ibQgBuy3 when
    /// sold out.
    /// </summary>
    protected void ibQgBuy3_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        DataRow oRow = RunDataRow("Select * From F_限时抢购 Where ID=" + ((ImageButton)sender).CommandName);
        if (StrToDateTime(oRow["有效期"].ToString()) < DateTime.Now)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购结束，请等待下次抢购！');", true);
            return;
        }
        if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(tbQgSn3.Text, 0) > StrToFloat(oRow["限购数量"], 0))
        { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订购数量大于限购数量（" + oRow["限购数量"] + "件）');", true); return; }
        if (StrToFloat(oRow["已团数量"], 0) >= StrToFloat(oRow["成团数量"], 0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量已抢购完(" + oRow["成团数量"] + "件)，活动结束。');", true);
            ibQgBuy3.Enabled = false;
            ibQgBuy3.ImageUrl = "Images/tg12.jpg";
            return;
        }

        string myCSn = tbQgSn3.Text;
        string myCommID = oRow["CommID"].ToString();
        float myPrice = StrToFloat(oRow["团购价"], 0);

        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 抢购=1,数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额,抢购) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ",1)");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购成功，已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Same flow for the fourth flash-sale button, reading tbQgSn4 and switching off ibQgBuy4 when
    /// sold out.
    /// </summary>
    protected void ibQgBuy4_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        DataRow oRow = RunDataRow("Select * From F_限时抢购 Where ID=" + ((ImageButton)sender).CommandName);
        if (StrToDateTime(oRow["有效期"].ToString()) < DateTime.Now)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购结束，请等待下次抢购！');", true);
            return;
        }
        if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(tbQgSn4.Text, 0) > StrToFloat(oRow["限购数量"], 0))
        { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订购数量大于限购数量（" + oRow["限购数量"] + "件）');", true); return; }
        if (StrToFloat(oRow["已团数量"], 0) >= StrToFloat(oRow["成团数量"], 0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量已抢购完(" + oRow["成团数量"] + "件)，活动结束。');", true);
            ibQgBuy4.Enabled = false;
            ibQgBuy4.ImageUrl = "Images/tg12.jpg";
            return;
        }

        string myCSn = tbQgSn4.Text;
        string myCommID = oRow["CommID"].ToString();
        float myPrice = StrToFloat(oRow["团购价"], 0);

        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 抢购=1,数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额,抢购) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ",1)");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('限时抢购成功，已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }

    /// <summary>
    /// Handles ordering from the six category lists. CommandArgument holds the list number,
    /// CommandName the product ID and CssClass the item index. The rest follows buttBuy_Click using
    /// tbSnTree and lbPriceTree.
    /// </summary>
    protected void buttBuyTree_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');location='Login.aspx';", true);
            return;
        }
        if (Session["会员状态"].ToString() == "1")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('会员处于锁定/待审核状态,不能订购产品！');", true);
            return;
        }
        string myDataList = ((LinkButton)sender).CommandArgument;
        string myCommID = ((LinkButton)sender).CommandName;
        int j = StrToInt(((LinkButton)sender).CssClass);
        // The argument is appended to "DataListTree", so it must be 1 to 6 and name a control
        // inside form1. Otherwise FindControl returns null and the Items access below fails.
        DataList myTree =(DataList)form1.FindControl("DataListTree" + myDataList);

        TextBox tbSn = (TextBox)myTree.Items[j].Controls[0].FindControl("tbSnTree");
        String myCSn = tbSn.Text.Trim();
        float myPrice = StrToFloat(((Label)myTree.Items[j].Controls[0].FindControl("lbPriceTree")).Text, 0);
        if (StrToFloat(myCSn, 0) > 0)
        {
            // The stock row is read only to compare against 限购数量 and 起订量 and to name the unit in
            // the alert text.
            DataRow oRow = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + myCommID);
            if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(myCSn, 0) > StrToFloat(oRow["限购数量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + oRow["限购数量"] + oRow["计量单位"] + "，无法订购！');", true); return; }
            if (StrToFloat(myCSn, 0) < StrToFloat(oRow["起订量"], 0))
            { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + oRow["起订量"] + oRow["计量单位"] + "，订购数不足！');", true); return; }

        }

        // The write step matches the other lists: delete on a non-positive quantity, else update
        // or insert one row per client and product.
        float myAmount = StrToFloat(myCSn, 0) * myPrice;
        if (StrToFloat(myCSn, 0) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID))
            RunSql("Update 购物车 Set 数量=" + StrToFloat(myCSn, 0) + ",价格=" + myPrice + ",合计金额=" + myAmount + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myCommID);
        else
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + myCommID + "," + StrToFloat(myCSn, 0) + "," + myPrice + "," + myAmount + ")");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        // The rebind refreshes all lists, including the category lists, so the cart quantity
        // subqueries show the new amount.
        GetInfo();
    }
   
}
