/*
 * Lists products from S_商品库存 on a WAP page, filtered by keyword, type, category tree, sales
 * warehouse and member hide groups, and lets the user set cart quantities or follow a product.
 * Page_Load sets a picture-display cookie, copies the keyword into tbKeys and calls GetOrderList.
 * The search, pager, dropdown, cart and follow handlers call GetOrderList again after changing
 * pager state or writing to 购物车 or 关注商品. GetOrderList builds one SQL string, binds twenty rows per
 * page through PagedDataSource, and refreshes the pager, page dropdown and cart totals. GetPrice,
 * GetCartSn, GetColor and SetKcs are public so the repeater markup can format each row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;

public partial class Wap_ProductCart : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request builds the list here; postbacks rebuild it inside their handlers.
        if (!IsPostBack)
        {
            //设置Cookie
            if (Request.Cookies["cbPicShow"] == null)
            {
                // The cookie is written to the response, so Request.Cookies still lacks it until
                // the next request; it defaults to True for 90 days.
                this.Response.Cookies["cbPicShow"].Value = "True";
                this.Response.Cookies["cbPicShow"].Expires = System.DateTime.Now.AddDays(90);
            }
            ChkWapLogin();

            // GetOrderList reads tbKeys rather than the request, so on postbacks the text box
            // contents drive the keyword filter.
            if (Request["keyword"] != null) {
                tbKeys.Text = Request["keyword"];
            }
            GetOrderList();
        }
    }

    /// <summary>
    /// Convert.ToBoolean accepts only text such as "True" or "False", which is what this page
    /// writes to the cookie.
    /// </summary>
    protected void GetInfo() {
        if (Request.Cookies["cbPicShow"] != null)
        {
            cbPicShow.Checked = Convert.ToBoolean(Request.Cookies["cbPicShow"].Value);
        }
    }

    protected void GetOrderList()
    {   
        //显示排序方式
        string orderby = " 排序 Desc,ID Desc";

        // Only values 0 to 3 change the order; anything else keeps the default. Example: OrderBy=1
        // with 会员等级ID 3 gives " 会员价格3 Asc".
        if (Request["OrderBy"] != null)
        {
            switch (Request["OrderBy"].ToString())
            {
                case "0":
                    orderby = " 排序 Desc,ID Desc";
                    break;
                case "1":
                    orderby = " 会员价格" + Session["会员等级ID"] + " Asc";
                    break;
                case "2":
                    orderby = " 累计销售 Desc";
                    break;
                case "3":
                    orderby = " ID Desc";
                    break;
            
            }
        }
        //搜索关键词

        StringBuilder sqlStr = new StringBuilder();

        StringBuilder search = new StringBuilder();

        // Keys are split on single spaces, so consecutive spaces yield empty entries that the
        // check below skips. Each key adds a bracketed OR group followed by " And ", so all keys
        // must match. The trailing And is completed by the conditions appended later, and single
        // quotes are doubled.
        if (tbKeys.Text.Trim() != "")
        {
            string[] keys = tbKeys.Text.Trim().Split(Convert.ToChar(" "));

            foreach (string key in keys)
            {
                if (key != "")
                {
                    search.Append(" ((商品名称='"+ key.Replace("'", "''") + "') or (商品名称 like ('%"+ key.Replace("'", "''") +"%')) or (规格 like ('%"+ key.Replace("'", "''") +"%')) or (拼音 like ('%"+ key.Replace("'", "''") +"%'))) And ");
                }
            }
        }
        
        //按产品类型
        if (Request["Type"] != null)
        {   
            // "tc" and "new" add a filter on a boolean column; any other Type value adds nothing.
            switch (Request["Type"].ToString())
            {
                case "tc":
                    search.Append(" 推荐 And ");
                    break;
                case "new":
                    search.Append(" 新品 And ");
                    break;
            }
        }

        // Without Tree the result is capped at 1000 rows; the category queries have no cap. An
        // empty 销售仓库 leaves out the warehouse filter.
        if (Request.QueryString["Tree"] == null)
        {
            if (Session["销售仓库"].ToString() == "")
            {
                // The subquery pulls this client's cart quantity per product as 数量, and 0 As 指定价
                // supplies a zero designated price so GetPrice falls back to member prices.
                // Products are hidden when 隐藏组 contains the member level ID; a Null 隐藏组 shows to
                // everyone.
                sqlStr.Append("Select Top 1000 ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,0 As 指定价 From S_商品库存 Where " + search + "上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By " + orderby);
            }
            else
            {
                sqlStr.Append("Select Top 1000 ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,0 As 指定价 From S_商品库存 Where " + search + "仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By " + orderby);
            }
        }
        else
        {//按类查询
            if (Session["销售仓库"].ToString() == "")
            {
                // The Tree value is prefixed with '|' and matched case-insensitively anywhere in
                // 商品类别; for example, Tree=abc matches a category text containing "|abc".
                sqlStr.Append("Select ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,0 As 指定价 From S_商品库存 Where " + search + "上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) And InStr(1,LCase(商品类别),LCase('|" + Request.QueryString["Tree"].Replace("'", "''") + "'),0)<>0 Order By " + orderby);
            }
            else
            {
                sqlStr.Append("Select ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,0 As 指定价 From S_商品库存 Where " + search + "仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) And InStr(1,LCase(商品类别),LCase('|" + Request.QueryString["Tree"].Replace("'", "''") + "'),0)<>0 Order By " + orderby);
            }
        }

        //判断当前页码
        if (Request["Page"] != null)
        {
            // A Page value in the request overrides the pager's own index.
            AspNetPager.CurrentPageIndex = StrToInt(Request["Page"]);
        }

        DataTable rs = RunDataTable(sqlStr.ToString());
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = rs.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = 20;

        int CurPage = AspNetPager.CurrentPageIndex;

        // The pager is 1-based and PagedDataSource is 0-based; for example, page 3 becomes index
        // 2, which shows rows 40 to 59.
        pds.CurrentPageIndex = CurPage - 1;

        OrderList.DataSource = pds;
        OrderList.DataBind();

        AspNetPager.PageSize = 20;
        // The pager gets the full row count so it can build its own page links.
        AspNetPager.RecordCount = rs.Rows.Count;

        lbCommCount.Text = rs.Rows.Count.ToString();
        lbPageCount.Text = pds.PageCount.ToString();

        if (rs.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }

        ddlPage.Items.Clear();

        //下拉菜单分页
        for (int i = 1; i <= pds.PageCount; i++)
        {
            // Items show a page label and carry the 1-based page number as their value, which
            // ddlPage_SelectedIndexChanged passes to the pager.
            ddlPage.Items.Add(new ListItem("第" + i.ToString() + "页", i.ToString()));
        }

        ddlPage.SelectedValue = (pds.CurrentPageIndex + 1).ToString();

        ddlPage.Visible = pds.PageCount > 1 ? true : false;        
        
        // Totals cover the client's whole cart, not just the listed page; the 0 fallback in
        // StrToFloat covers an empty cart.
        DataRow rs2 = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);

        lbSnCount.Text = StrToFloat(rs2[0].ToString(), 0).ToString();

        // Shown with two decimals and any ¥ sign removed.
        lbMoneyOK.Text = StrToFloat(rs2[1].ToString(), 0).ToString("F2").Replace("¥", "");
    }

    //取指定价显示
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6, string HyPrice)
    {
        // A positive designated price wins. Otherwise, with no discount (销售折扣 missing or 1), the
        // member-level price is used if it is nonzero, else the base price. With a discount,
        // member prices are ignored: Price 100 and discount 0.9 give "90".
        if (StrToFloat(HyPrice, 0) > 0)
        {//优先指定价        
            return HyPrice;
        }
        else
        {
            if (StrToFloat(Session["销售折扣"], 1) == 1)
            {//无打折
                switch (Session["会员等级ID"].ToString())
                {
                    case "1":
                        if (StrToFloat(HyPrice1, 0) != 0)
                        {
                            return HyPrice1;
                        }
                        else
                        {
                            return Price;
                        }
                    case "2":
                        if (StrToFloat(HyPrice2, 0) != 0)
                        {
                            return HyPrice2;
                        }
                        else
                        {
                            return Price;
                        }
                    case "3":
                        if (StrToFloat(HyPrice3, 0) != 0)
                        {
                            return HyPrice3;
                        }
                        else
                        {
                            return Price;
                        }
                    case "4":
                        if (StrToFloat(HyPrice4, 0) != 0)
                        {
                            return HyPrice4;
                        }
                        else
                        {
                            return Price;
                        }
                    case "5":
                        if (StrToFloat(HyPrice5, 0) != 0)
                        {
                            return HyPrice5;
                        }
                        else
                        {
                            return Price;
                        }
                    case "6":
                        if (StrToFloat(HyPrice6, 0) != 0)
                        {
                            return HyPrice6;
                        }
                        else
                        {
                            return Price;
                        }
                    default:                        
                        return Price;
                }
            }
            else
            {//有打折
                return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
            }
        }
    }

    //显示购物车数量
    public string GetCartSn(string MySn, string MyQdl)
    {
        // Shows the cart quantity when positive, otherwise the minimum order quantity, or 1 if
        // that is empty.
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        else
        {
            return StrToFloat(MyQdl, 1).ToString();
        }        
    }

    //获取购物车颜色
    public string GetColor(string MySn)
    {
        // Red marks products already in the cart.
        if (StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }

    //修改数量
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string strMsgBox = "";

        // The markup stores the product ID in CommandName and the repeater row index in CssClass,
        // which selects the row's quantity box.
        string myProdID = (sender as ImageButton).CommandName;

        int nRow = StrToInt((sender as ImageButton).CssClass);

        TextBox tbSn = (((OrderList.Items[nRow].Controls[1].FindControl("tbSn")) as TextBox));

        string Sn = tbSn.Text;

        float MyPrice = 0f;

        //限购
        if (StrToFloat(Sn, 0) > 0)
        {
            // A positive 限购数量 caps the quantity and 起订量 sets the floor. Example: with a limit of
            // 10, entering 12 shows the message and returns before anything is written.
            DataRow rs = RunDataRow("Select 库存数,限购数量,起订量,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6 From S_商品库存 Where ID=" + myProdID);
            if (StrToFloat(rs["限购数量"], 0) > 0 && StrToFloat(Sn, 0) > StrToFloat(rs["限购数量"], 0))
            {
                strMsgBox = "该商品最大限购" + rs["限购数量"] + rs["计量单位"] + "，无法订购！";
                MsgBox(strMsgBox);
                return;
            }
            else if (StrToFloat(Sn, 0) < StrToFloat(rs["起订量"], 0))
            {
                strMsgBox = "该商品最低起订量" + rs["起订量"] + rs["计量单位"] + "，订购数不足！";
                MsgBox(strMsgBox);
                return;
            }

            // The price is taken fresh from the product row with a "0" designated price, so only
            // member prices or the discount apply.
            MyPrice = StrToFloat(GetPrice(rs["销售价格"].ToString(), rs["会员价格1"].ToString(), rs["会员价格2"].ToString(), rs["会员价格3"].ToString(), rs["会员价格4"].ToString(), rs["会员价格5"].ToString(), rs["会员价格6"].ToString(), "0"), 0f);
        }

        // A zero or negative quantity skips the price lookup, leaving MyPrice 0, and the cart row
        // is deleted below.
        float Monsy = StrToFloat(Sn, 0) * MyPrice;

        if (StrToFloat(Sn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myProdID);
        }
        else
        {
            // Updates an existing cart row or inserts one, so each client holds one row per
            // product; 合计金额 feeds the totals in GetOrderList.
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myProdID))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(Sn, 0) + ",价格=" + MyPrice + ",合计金额=" + Monsy + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myProdID);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + myProdID + "," + StrToFloat(Sn, 0) + "," + MyPrice + "," + Monsy + ")");
            }
        }

        // Reloads the list so the row quantities and cart totals show the change.
        GetOrderList();
    }

    //显示订货单边框
    protected void cbPicShow_CheckedChanged(object sender, EventArgs e)
    {
        // The choice is kept for 90 days; GetInfo reads it from the request cookie on later
        // requests.
        if (cbPicShow.Checked)
        {
            this.Response.Cookies["cbPicShow"].Value = "True";
            this.Response.Cookies["cbPicShow"].Expires = System.DateTime.Now.AddDays(90);
        }
        else
        {
            this.Response.Cookies["cbPicShow"].Value = "False";
            this.Response.Cookies["cbPicShow"].Expires = System.DateTime.Now.AddDays(90);
        }
    }

    //选择分组
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new group starts from page 1 so the index cannot point past the new result.
        AspNetPager.CurrentPageIndex = 1;

        GetOrderList();
    }

    //页面改变
    protected void AspNetPager_PageChanged(object sender, EventArgs e)
    {
        GetOrderList();
    }

    protected void ddlPage_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The dropdown value is the 1-based page number.
        AspNetPager.CurrentPageIndex = StrToInt(ddlPage.SelectedValue);

        GetOrderList();
    }

    //列表编辑
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // The buttons and boxes live in the item's first control; ibBuy's CommandName is the
        // product ID and its numeric CommandArgument decides the styling below.
        ImageButton ibBuy = ((e.Item.Controls[0].FindControl("ibBuy") as ImageButton));
        Label lbPrice = ((e.Item.Controls[0].FindControl("lbPrice") as Label));

        TextBox tbSn = ((e.Item.Controls[0].FindControl("tbSn") as TextBox));

        LinkButton LbSubSn = ((e.Item.Controls[0].FindControl("sub") as LinkButton));
        LinkButton LbAddSn = ((e.Item.Controls[0].FindControl("add") as LinkButton));

        // Client scripts change the quantity box in the browser; return false stops a postback.
        LbSubSn.OnClientClick = "javascript:SetSnSub('" + tbSn.ClientID + "');return false;";
        LbAddSn.OnClientClick = "javascript:SetSnAdd('" + tbSn.ClientID + "');return false;";

        // Only values of at least 1 turn the text red, while any value above 0 switches the image
        // below, so 0.5 changes the image but not the colour.
        if (StrToFloat(ibBuy.CommandArgument, 0) >= 1)
        {
            tbSn.ForeColor = System.Drawing.Color.Red;
        }

        // The DemoID account gets an alert instead of ordering.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ibBuy.OnClientClick = "initAlert({title:'提示',content:'未登录，不能订购下单！',buttons:[{text:'确 定'}]});return false;";
        }
        else
        {
            // lbPrice.Text is emitted unquoted, so it reaches SendCart as a numeric JavaScript
            // literal.
            ibBuy.OnClientClick = "SendCart(" + Session["ShopClientID"] + "," + ibBuy.CommandName + ",'" + tbSn.ClientID + "','" + ibBuy.ClientID + "'," + lbPrice.Text + ");return false;";
        }
        if (StrToFloat(ibBuy.CommandArgument, 0) > 0)
        {
            ibBuy.ImageUrl = "www.shopimages.example/cart_2.png";
        }
        else
        {
            ibBuy.ImageUrl = "www.shopimages.example/cart_1.png";
        }
    }

    //设置库存数
    public string SetKcs(string MyKc)
    {
        // With 库存显示 "1" the count is replaced by a red out-of-stock label when it is zero or less,
        // and by an in-stock label otherwise; "0" or any other value shows the number.
        switch (Session["库存显示"].ToString())
        {
            case "0":
                return MyKc;
            case "1":
                if (StrToFloat(MyKc, 0) <= 0)
                {
                    return "<font color='#FF0000'>缺货</font>";
                }
                else
                {
                    return "有货";
                }
            default:
                return MyKc;
        }
    }

    protected void lbGz_Click(object sender, ImageClickEventArgs e)
    {
        string myProdID = (sender as ImageButton).CommandName;

        // Inserts only when the product is not already followed, so repeated clicks add no
        // duplicate rows.
        if (!RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + myProdID))
        {
            RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + myProdID + ")");
        }

        GetOrderList();
    }
    protected void lbSo_Click(object sender, EventArgs e)
    {
        // A new search restarts at page 1; GetOrderList reads the keywords from tbKeys.
        AspNetPager.CurrentPageIndex = 1;

        GetOrderList();
    }
}
