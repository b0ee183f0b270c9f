// The page logic behind the compiled page mall_cartlist_aspx (Mall/CartList.aspx), with only the members
// the compiled page calls, in the form of the shop's order edit page (Shop_OrderEdit): the shop session,
// the client's cart in OrderList with the fields its rows show and its totals, the delivery and contact of
// the order form; a line's quantity changed or removed, goods added by number, the cart emptied, and the
// order placed as the phone shop's cart (Wap_CartList) places it, through ShopCart.
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Shop_CartList : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Button Button1;
    protected Button buttAdd;
    protected Button updata;
    protected DropDownList ddlEMS;
    protected HiddenField tbCommDw;
    protected HiddenField tbCommMc;
    protected Image imBlank;
    protected ImageButton ImageButton3;
    protected Label lbErr;
    protected Label lbMoney;
    protected Label lbMoneyOK;
    protected Label lbSnCount;
    protected Label lbSumJf;
    protected LinkButton LinkButton1;
    protected Repeater OrderList;
    protected TextBox tbAddr;
    protected TextBox tbCo;
    protected TextBox tbCommBh;
    protected TextBox tbMan;
    protected TextBox tbMemo;
    protected TextBox tbTel;
    protected ASP.mall_end_ascx End1;
    protected ASP.mall_top_ascx Top1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            DataRow dr = RunDataRow("Select 免运费金额 From 销售设置 Where ID=1");
            // The threshold is kept in the label's ToolTip because Button1_Click hands it on to
            // ShopCart.PlaceOrder. It is left unset when the threshold is not above zero.
            if (StrToFloat(dr["免运费金额"], 0) > 0)
            {
                lb免运费金额.Text = "订单金额满（" + dr["免运费金额"] + "）元免运费！";
                lb免运费金额.ToolTip = dr["免运费金额"].ToString();
            }
            tbCo.Text = Convert.ToString(Session["公司"]);
            tbMan.Text = Convert.ToString(Session["姓名"]);
            tbTel.Text = Convert.ToString(Session["电话"]);
            tbAddr.Text = Convert.ToString(Session["地址"]);
            ddlEMS.Items.Clear();
            foreach (DataRow dr1 in RunDataTable("Select * From 配送方式 Order By ID").Rows)
            {
                // The item shows the method and its freight as currency with ¥ removed, and its
                // value is the ID. A freight of 8 shows as "… 8.00".
                ddlEMS.Items.Add(new ListItem(dr1["配送方式"].ToString() + " " + StrToFloat(dr1["运费"].ToString(), 0).ToString("c").Replace("¥", ""), dr1["ID"].ToString()));
                // The session's default method is selected by name; if two share that name, the
                // later one wins.
                if (Convert.ToString(Session["默认物流"]) == dr1["配送方式"].ToString())
                {
                    ddlEMS.SelectedIndex = ddlEMS.Items.Count - 1;
                }
            }
            // With no methods set up, one free item with value "0" keeps SelectedValue usable.
            if (ddlEMS.Items.Count == 0)
            {
                ddlEMS.Items.Add(new ListItem("免运费 ￥0.00", "0"));
            }
            GetInfo();
        }
    }

    void GetInfo()
    {
        int client = StrToInt(Session["ShopClientID"], 0);
        // This is an inner join, so cart lines whose goods are gone from S_商品库存 are neither shown
        // nor counted.
        DataTable dt = RunDataTable("Select 购物车.ID,购物车.产品ID,购物车.数量,购物车.价格,购物车.合计金额,购物车.团购,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.缩略图,S_商品库存.库存数,S_商品库存.销售价格,S_商品库存.抢购,S_商品库存.秒杀,S_商品库存.量采 From 购物车,S_商品库存 Where 购物车.产品ID=S_商品库存.ID And 购物车.客户ID=" + client + " Order By 购物车.ID");
        OrderList.DataSource = dt;
        OrderList.DataBind();
        float sn = 0, money = 0, moneyOK = 0;
        foreach (DataRow dr in dt.Rows)
        {
            sn += StrToFloat(dr["数量"], 0);
            // money prices at list price, while moneyOK sums the stored line totals. For 2 at a
            // list price of 10 with a stored total of 18, the labels show 20.00 and 18.00.
            money += StrToFloat(dr["销售价格"], 0) * StrToFloat(dr["数量"], 0);
            moneyOK += StrToFloat(dr["合计金额"], 0);
        }
        lbSnCount.Text = sn.ToString();
        lbMoney.Text = money.ToString("F2");
        lbMoneyOK.Text = moneyOK.ToString("F2");
        imBlank.Visible = dt.Rows.Count == 0;
    }

    void Alert(string msg)
    {
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + msg + "');", true);
    }

    public string SetKcs(string MyKc) { return MyKc; }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            MsgBoxUrl("未登陆，不允许订购产品！", "Login.aspx");
            return;
        }
        if (tbMan.Text.Trim() == "" || tbTel.Text.Trim() == "" || tbAddr.Text.Trim() == "")
        {
            MsgBox("联系人、联系电话和送货地址不能为空！");
            return;
        }
        // The ToolTip passes the free-shipping threshold set in Page_Load.
        ShopCart.PlaceOrder(this, tbMan.Text, tbTel.Text, tbAddr.Text, tbMemo.Text, ddlEMS.SelectedValue, lb免运费金额.ToolTip);
    }

    // 清空购物车
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Dal.SqlHelper.ExecuteSql("Delete From 购物车 Where 客户ID=?", StrToInt(Session["ShopClientID"], 0));
        GetInfo();
    }

    // Adds the goods of the number (or bar code) in the member's warehouse, one more if it is in the cart.
    protected void buttAdd_Click(object sender, EventArgs e)
    {
        lbErr.Text = "";
        if (tbCommBh.Text.Trim() == "")
        {
            lbErr.Text = "商品编号不能为空！";
            return;
        }
        // An empty 销售仓库 matches every warehouse. Only the first matching row is used.
        DataTable dt = Dal.SqlHelper.Query("Select ID,起订量 From S_商品库存 Where (商品编号=? or 条码=?) And (仓库=? or ?='')", tbCommBh.Text.Trim(), tbCommBh.Text.Trim(), Convert.ToString(Session["销售仓库"]), Convert.ToString(Session["销售仓库"]));
        if (dt.Rows.Count == 0)
        {
            lbErr.Text = "该商品编号不存在！";
            return;
        }
        int id = StrToInt(dt.Rows[0]["ID"], 0);
        DataTable cart = Dal.SqlHelper.Query("Select 数量 From 购物车 Where 客户ID=? And 产品ID=?", StrToInt(Session["ShopClientID"], 0), id);
        // A new line starts at the minimum order, at least 1 (起订量 0 gives 1, 5 gives 5). A line
        // already in the cart gains one (3 becomes 4).
        string msg = ShopCart.Add(this, id, cart.Rows.Count == 0 ? Math.Max(StrToFloat(dt.Rows[0]["起订量"], 0), 1) : StrToFloat(cart.Rows[0]["数量"], 0) + 1, StrToFloat(GetPrice(id), 0));
        if (msg != "")
        {
            lbErr.Text = msg;
            return;
        }
        GetInfo();
        tbCommBh.Text = "";
        lbErr.Text = "已加入购物车！";
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        // The client ID in the condition limits the delete to this client's own lines.
        Dal.SqlHelper.ExecuteSql("Delete From 购物车 Where ID=? And 客户ID=?", StrToInt(((LinkButton)sender).CommandName, 0), StrToInt(Session["ShopClientID"], 0));
        GetInfo();
    }

    protected void ibEdit_Click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        // CssClass carries the index of the row within OrderList.Items.
        TextBox tbSn = (TextBox)OrderList.Items[StrToInt(lb.CssClass)].FindControl("tbSn");
        string msg = ShopCart.SetSn(this, lb.CommandName, lb.CommandArgument, tbSn.Text, tbSn.ValidationGroup);
        if (msg != "")
        {
            Alert(msg);
            return;
        }
        GetInfo();
    }

    // The quantities of all lines, as they stand in their boxes (the boxes click it when left).
    protected void updata_Click(object sender, EventArgs e)
    {
        // This stops at the first rejected line. Lines before it keep their new quantities, but
        // the totals are not refreshed.
        foreach (RepeaterItem item in OrderList.Items)
        {
            LinkButton lb = (LinkButton)item.FindControl("ibDel");
            TextBox tbSn = (TextBox)item.FindControl("tbSn");
            string msg = ShopCart.SetSn(this, lb.CommandName, lb.CommandArgument, tbSn.Text, tbSn.ValidationGroup);
            if (msg != "")
            {
                Alert(msg);
                return;
            }
        }
        GetInfo();
    }

    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        TextBox tb = e.Item.FindControl("tbSn") as TextBox;
        // This finds the button by the literal id 'updata', so that button must render with
        // exactly that client id.
        tb.Attributes["onblur"] = "document.getElementById('updata').click();";
    }

    // The member's price of the goods, as the goods page gives it (Shop_ProductShow.GetPrice).
    public string GetPrice(int MyID)
    {
        DataRow dr = Dal.SqlHelper.Query("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=?) As 指定价 From S_商品库存 Where ID=?", StrToInt(Session["ShopClientID"], 0), MyID).Rows[0];
        // The order decides the price: demo client, then a set price above zero, then a session
        // discount other than 1, then a level 1–6 price other than zero, then list price. With a
        // list price of 100 and a discount of 0.9, the price is 90 whatever the level.
        if (Session["ShopClientID"].ToString() == DemoID)
            return dr["销售价格"].ToString();
        if (StrToFloat(dr["指定价"], 0) > 0)
            return dr["指定价"].ToString();
        if (StrToFloat(Session["销售折扣"], 1) != 1)
            return (StrToFloat(dr["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        int level = StrToInt(Session["会员等级ID"], 0);
        if (level >= 1 && level <= 6 && StrToFloat(dr["会员价格" + level].ToString(), 0) != 0)
            return dr["会员价格" + level].ToString();
        return dr["销售价格"].ToString();
    }
}
