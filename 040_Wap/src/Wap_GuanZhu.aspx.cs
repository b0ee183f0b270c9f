/*
 * Lists the products the current client (Session ShopClientID) has in 关注商品, joined with S_商品库存,
 * and lets the client set cart quantities in 购物车 and toggle the 关注 mark per row. GetOrderList
 * builds the SQL from the keyword box, the Type query value and Session 销售仓库, pages the result 20
 * rows at a time and binds the OrderList repeater. OrderList_ItemDataBound stores each row's index
 * in the buy button's CssClass and its shown price in the quantity box's ValidationGroup, and
 * ibEdit_Click reads both back. The search, paging and sort handlers reset or set the pager index
 * before calling GetOrderList again.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Wap_GuanZhu : FunClass
{
    #region 加载
    //加载
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        // Click handlers added in code are not kept across postbacks, so they are attached again
        // on every request, before postback events are raised.
        foreach (RepeaterItem item in OrderList.Items)
            ((ImageButton)item.FindControl("ibBuy")).Click += ibEdit_Click;
        if (!IsPostBack)
        {
            
            // When the cookie is absent, pictures default to shown for 90 days.
            if (Request.Cookies["cbPicShow"] == null)
            {
                Response.Cookies["cbPicShow"].Value = "True";
                Response.Cookies["cbPicShow"].Expires = System.DateTime.Now.AddDays(90);
            }
            

            GetOrderList();
        }
    }
    #endregion

    #region 获得参数信息
    //获得参数信息
    protected void GetInfo()
    {
        

        if (Request.Cookies["cbPicShow"] != null)
        {
            cbPicShow.Checked = Convert.ToBoolean(Request.Cookies["cbPicShow"].Value);
        }
    }
    #endregion

    #region 商品列表
    //商品列表
    protected void GetOrderList()
    {
        // Each condition added to WhereStr ends in " And ", so the fixed tail of the query (上架, or
        // the 仓库 clause plus 上架) always completes the expression.
        string KeyStr = "";
        string WhereStr = "";
        #region 关键词
        if (tbKeys.Text.Trim() != "")
        {
            // Splitting on single spaces makes empty entries for repeated spaces, which are
            // skipped. For "ab cd", two groups are ANDed, so every word must match the name, 规格 or
            // 拼音.
            string[] wds = tbKeys.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string wd in wds)
            {
                if (wd != "")
                {
                    // Doubling single quotes keeps the word inside its SQL string literal.
                    string safeWd = wd.Replace("'", "''");
                    WhereStr = WhereStr + " ((商品名称='" + safeWd + "') or (商品名称 like ('%" + safeWd + "%')) or (规格 like ('%" + safeWd + "%')) or (拼音 like ('%" + safeWd + "%'))) And ";
                }
            }
        }
        if (Request["Type"] != null)
        {
            // "tc" requires the 推荐 flag and "new" the 新品 flag; other values add no condition.
            switch (Request["Type"].ToString())
            {
                case "tc":
                    WhereStr = WhereStr + " 推荐 And ";
                    break;
                case "new":
                    WhereStr = WhereStr + " 新品 And ";
                    break;
            }
        }
        #endregion

        // An empty 销售仓库 means no warehouse filter. The subquery gives the client's cart quantity
        // per product, or NULL when the product is not in the cart.
        if (Session["销售仓库"].ToString() == "")
        {
            KeyStr = "Select Top 1000 S_商品库存.ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量," +
                     "(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,0 As 指定价 From S_商品库存,关注商品 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + " And " + WhereStr + "上架 Order By 排序 Desc,S_商品库存.ID Desc";
        }
        else
        {
            KeyStr = "Select Top 1000 S_商品库存.ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量," +
                     "(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,0 As 指定价 From S_商品库存,关注商品 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + " And " + WhereStr + "仓库='" + Session["销售仓库"] + "' And 上架 Order By 排序 Desc,S_商品库存.ID Desc";
        }

        // A Page value in the request overrides the pager's current index.
        if (Request["Page"] != null) AspNetPager.CurrentPageIndex = StrToInt(Request["Page"]);

        DataTable RootTable = RunDataTable(KeyStr);
        PagedDataSource DataSetPPR = new PagedDataSource();
        DataSetPPR.DataSource = RootTable.DefaultView;
        DataSetPPR.AllowPaging = true;
        DataSetPPR.PageSize = 20;
        int cur = AspNetPager.CurrentPageIndex;
        // The pager is 1-based and PagedDataSource is 0-based, so page 3 becomes index 2.
        DataSetPPR.CurrentPageIndex = cur - 1;

        OrderList.DataSource = DataSetPPR;
        OrderList.DataBind();

        AspNetPager.PageSize = 20;
        // The count is at most 1000 because of Top 1000.
        AspNetPager.RecordCount = RootTable.Rows.Count;

        lbCommCount.Text = RootTable.Rows.Count.ToString();
        lbPageCount.Text = DataSetPPR.PageCount.ToString();

        if (RootTable.Rows.Count == 0)
            lbError.Visible = true;
        else
            lbError.Visible = false;

        // The page list is rebuilt on every bind. With 45 rows and 20 per page, PageCount is 3,
        // giving items 1 to 3.
        ddlPage.Items.Clear();
        for (int i = 1; i <= DataSetPPR.PageCount; i++)
        {
            ddlPage.Items.Add(new ListItem("第" + i.ToString() + "页", i.ToString()));
        }
        ddlPage.SelectedValue = (DataSetPPR.CurrentPageIndex + 1).ToString();

        if (DataSetPPR.PageCount > 1)
            ddlPage.Visible = true;
        else
            ddlPage.Visible = false;

        // When the client has no cart rows, both sums are NULL, and DBNull.ToString gives an empty
        // string before StrToFloat.
        DataRow SnRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = StrToFloat(SnRow[0].ToString(), 0).ToString();
        // "F2" gives two decimals, for example 12.5 becomes "12.50".
        lbMoneyOK.Text = StrToFloat(SnRow[1].ToString(), 0).ToString("F2").Replace("¥", "");
    }
    #endregion

    /// <summary>
    /// A positive HyPrice wins first. With a 销售折扣 of 1, the price for the member level is used,
    /// falling back to Price when it is zero. Otherwise Price is multiplied by the discount: 100 ×
    /// 0.9 gives "90", and the level prices are ignored.
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6, string HyPrice)
    {
        if (StrToFloat(HyPrice, 0) > 0)
            return HyPrice;
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    if (StrToFloat(HyPrice1, 0) != 0)
                        return HyPrice1;
                    else
                        return Price;
                case "2":
                    if (StrToFloat(HyPrice2, 0) == 0)
                        return Price;
                    else
                        return HyPrice2;
                case "3":
                    if (StrToFloat(HyPrice3, 0) == 0)
                        return Price;
                    else
                        return HyPrice3;
                case "4":
                    if (StrToFloat(HyPrice4, 0) == 0)
                        return Price;
                    else
                        return HyPrice4;
                case "5":
                    if (StrToFloat(HyPrice5, 0) == 0)
                        return Price;
                    else
                        return HyPrice5;
                case "6":
                    if (StrToFloat(HyPrice6, 0) == 0)
                        return Price;
                    else
                        return HyPrice6;
                default:
                    return Price;
            }
        }
        else
            return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
    }

    #region 中间列表操作
    //中间列表操作
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        #region 预处理
        string urlstring = "";
        // CommandName holds the product ID, and CssClass holds the row index written in
        // OrderList_ItemDataBound.
        string ncs = ((ImageButton)sender).CommandName;
        int nn = StrToInt(((ImageButton)sender).CssClass);

        string MySn = ((TextBox)OrderList.Items[nn].Controls[1].FindControl("tbSn")).Text;
        // The price comes from ValidationGroup, which OrderList_ItemDataBound fills with the shown
        // price.
        float MyPrice = StrToFloat(((TextBox)OrderList.Items[nn].Controls[1].FindControl("tbSn")).ValidationGroup, 0);
        // Limits are checked only for a positive quantity. A 限购数量 of 0 means no cap. With a cap of
        // 5, an order of 6 is refused; with a 起订量 of 3, an order of 2 is refused.
        if (StrToFloat(MySn, 0) > 0)
        {
            DataRow KDr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + ncs);
            if (StrToFloat(KDr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(KDr["限购数量"], 0))
            {
                urlstring = "该商品最大限购" + KDr["限购数量"] + KDr["计量单位"] + "，无法订购！";
                MsgBox(urlstring);
                return;
            }
            if (StrToFloat(MySn, 0) < StrToFloat(KDr["起订量"], 0))
            {
                urlstring = "该商品最低起订量" + KDr["起订量"] + KDr["计量单位"] + "，订购数不足！";
                MsgBox(urlstring);
                return;
            }
        }

        // The line total is quantity times price, for example 4 × 2.5 = 10.
        float MyZj = StrToFloat(MySn, 0) * MyPrice;
        #endregion

        #region 增减购物车
        // A quantity of zero or less removes the product from the cart.
        if (StrToFloat(MySn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ncs);
        }
        else
        {
            // An existing cart row is updated in place; otherwise a new one is inserted.
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ncs))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + MyPrice + ",合计金额=" + MyZj + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ncs);
            }
            else
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + ncs + "," + StrToFloat(MySn, 0) + "," + MyPrice + "," + MyZj + ")");
        }
        #endregion

        #region 其他
        // The list is rebound so the per-row quantities and the cart totals show the change.
        GetOrderList();
        #endregion
    }
    #endregion

    #region 图片显示
    /// <summary>
    /// The choice is kept in a cookie for 90 days. The list is not rebound here.
    /// </summary>
    protected void cbPicShow_CheckedChanged(object sender, EventArgs e)
    {
        if (cbPicShow.Checked == true)
        {
            Response.Cookies["cbPicShow"].Value = "True";
            Response.Cookies["cbPicShow"].Expires = System.DateTime.Now.AddDays(90);
        }
        else
        {
            Response.Cookies["cbPicShow"].Value = "False";
            Response.Cookies["cbPicShow"].Expires = System.DateTime.Now.AddDays(90);
        }
    }
    #endregion

    #region 排序
    //排序选中
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new sort starts again from page 1.
        AspNetPager.CurrentPageIndex = 1;
        GetOrderList();
    }
    #endregion

    #region 右侧按钮操作
    /// <summary>
    /// Shows the cart quantity when it is positive, otherwise the 起订量 as the starting quantity: ""
    /// and "5" give "5".
    /// </summary>
    public string GetCartSn(string MySn, string MyQdl)
    {
        if (StrToFloat(MySn, 0) > 0)
            return MySn;
        else
            return StrToFloat(MyQdl, 1).ToString();
    }

    /// <summary>
    /// Red marks products already in the cart.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (StrToFloat(MySn, 0) > 0)
            return "#E80000";
        else
            return "#000000";
    }
    #endregion

    #region 分页
    protected void AspNetPager_PageChanged(object sender, EventArgs e)
    {
        GetOrderList();
    }
    //下拉选择分页
    protected void ddlPage_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The dropdown values are 1-based page numbers, matching the pager.
        AspNetPager.CurrentPageIndex = StrToInt(ddlPage.SelectedValue);
        GetOrderList();
    }
    #endregion

    #region 列表格式
    //列表格式
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        LinkButton oGz = (LinkButton)e.Item.Controls[0].FindControl("lbGz");
        ImageButton oBuy = (ImageButton)e.Item.Controls[0].FindControl("ibBuy");
        Label oPrice = (Label)e.Item.Controls[0].FindControl("lbPrice");
        TextBox MyTb = (TextBox)e.Item.Controls[0].FindControl("tbSn");
        LinkButton DelSnL = (LinkButton)e.Item.Controls[0].FindControl("sub");
        LinkButton AddSnL = (LinkButton)e.Item.Controls[0].FindControl("add");

        // The minus and plus links change the box in the browser and return false, so they cause
        // no postback.
        DelSnL.OnClientClick = "javascript:SetSnSub('" + MyTb.ClientID + "');return false;";
        AddSnL.OnClientClick = "javascript:SetSnAdd('" + MyTb.ClientID + "');return false;";

        if (StrToFloat(oBuy.CommandArgument, 0) >= 1)
        {
            MyTb.ForeColor = System.Drawing.Color.Red;
        }

        // Every row on this page is a followed product, so the mark starts as on.
        oGz.CssClass = "collect on";
        // CssClass is overwritten with the row index that ibEdit_Click uses to find this row.
        oBuy.CssClass = e.Item.ItemIndex.ToString();
        MyTb.ValidationGroup = oPrice.Text;
        // The client script gets the client ID, product ID, box ID, button ID and price, and
        // returns false, which stops the button's own postback.
        oBuy.OnClientClick = "SendCart(" + Session["ShopClientID"] + "," + oBuy.CommandName + ",'" + MyTb.ClientID + "','" + oBuy.ClientID + "'," + oPrice.Text + ");return false;";

        if (StrToFloat(oBuy.CommandArgument, 0) > 0)
        {
            oBuy.ImageUrl = "www.bravero.co/cart_2.png";
        }
        else
        {
            oBuy.ImageUrl = "www.bravero.co/cart_1.png";
        }

    }
    #endregion

    #region 设置库存数
    /// <summary>
    /// With 库存显示 "1", only in stock or out of stock (zero or less) is shown. "0" or any other value
    /// shows the raw number.
    /// </summary>
    public string SetKcs(string MyKc)
    {
        switch (Session["库存显示"].ToString())
        {
            case "0":
                return MyKc;
            case "1":
                if (StrToFloat(MyKc, 0) <= 0)
                    return "<font color='#FF0000'>缺货</font>";
                else
                    return "有货";
            default:
                return MyKc;
        }
    }
    #endregion

    #region 收藏夹
    //收藏夹
    protected void lbGz_Click(object sender, ImageClickEventArgs e)
    {
        string ncs = ((ImageButton)sender).CommandName.ToString();

        // Adds the product only when it is not already followed; it never removes.
        if (RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ncs) == false)
        {
            RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + ncs + ")");
        }

        GetOrderList();
    }
    #endregion

    #region 搜索
    protected void lbSo_Click(object sender, EventArgs e)
    {
        AspNetPager.CurrentPageIndex = 1;
        GetOrderList();
    }
    #endregion

    #region 收藏
    /// <summary>
    /// Toggles the follow: it inserts and sets the link class to "collect on", or deletes and sets
    /// it to "collect". The list is not rebound, so an unfollowed row stays visible until the next
    /// load.
    /// </summary>
    protected void collect_goods_Click(object sender, EventArgs e)
    {
        string ncs = ((LinkButton)sender).CommandName.ToString();

        if (RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ncs) == false)
        {
            RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + ncs + ")");
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "initAlert({title:'收藏夹',content:'已关注，请在我的收藏商品中查看。',buttons:[{text:'确 定'}]}); document.getElementById('" + ((LinkButton)sender).ClientID + "').className = 'collect on';", true);
        }
        else
        {
            RunSql("Delete From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ncs);
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "initAlert({title:'收藏夹',content:'已取消关注！',buttons:[{text:'确 定'}]});document.getElementById('" + ((LinkButton)sender).ClientID + "').className = 'collect';", true);
        }
    }
    #endregion
}
