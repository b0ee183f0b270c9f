// The page logic behind the compiled page wap_cartlist_aspx (Wap/CartList.aspx, the cart and its order
// form), with the members the compiled page calls and binds, in the form of the order edit page of the same
// shop (Wap_OrderEdit): the cart's lines in OrderList, their quantity changed or removed, and the order form
// that turns the cart into an order (S_订购单 with its lines in S_订购单_明细), then empties the cart and goes
// on to the order's payment page.
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Wap_CartList : FunClass
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected Label lbSnCount;
    protected Label lbMoneyOK;
    protected Label lbMoney;
    protected Image imBlank;
    protected Repeater OrderList;
    protected Label lb免运费金额;
    protected DropDownList ddlEMS;
    protected TextBox tbCo;
    protected TextBox tbMan;
    protected TextBox tbTel;
    protected TextBox tbAddr;
    protected TextBox tbMemo;
    protected Button Button1;
    protected Wap_foot End1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            DataRow settings = RunDataRow("Select 免运费金额 From 销售设置 Where ID=1");
            // Only a positive amount shows the notice. The ToolTip keeps the raw amount for
            // PlaceOrder; left empty it parses to 0, which means no free delivery.
            if (StrToFloat(settings["免运费金额"], 0) > 0)
            {
                lb免运费金额.Text = "订单满(" + settings["免运费金额"] + ")元免运费！";
                lb免运费金额.ToolTip = settings["免运费金额"].ToString();
            }
            // Filled only on first load, so edits survive postbacks.
            tbCo.Text = Convert.ToString(Session["公司"]);
            tbMan.Text = Convert.ToString(Session["姓名"]);
            tbTel.Text = Convert.ToString(Session["电话"]);
            tbAddr.Text = Convert.ToString(Session["地址"]);
            ddlEMS.Items.Clear();
            foreach (DataRow ems in RunDataTable("Select * From 配送方式 Order By ID").Rows)
            {
                // The value is the 配送方式 ID, which PlaceOrder looks up. The session default is
                // matched by name, and the last match wins.
                ddlEMS.Items.Add(new ListItem(ems["配送方式"].ToString() + " " + StrToFloat(ems["运费"], 0).ToString("F2"), ems["ID"].ToString()));
                if (Convert.ToString(Session["默认物流"]) == ems["配送方式"].ToString())
                {
                    ddlEMS.SelectedIndex = ddlEMS.Items.Count - 1;
                }
            }
            if (ddlEMS.Items.Count == 0)
            {
                // Stands in when no delivery method exists; PlaceOrder charges no freight when no
                // 配送方式 row has this ID.
                ddlEMS.Items.Add(new ListItem("免运费 ￥0.00", "0"));
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        DataTable dt = RunDataTable("Select 购物车.*,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.缩略图,S_商品库存.起订量 From 购物车,S_商品库存 Where 购物车.产品ID=S_商品库存.ID And 购物车.客户ID=" + StrToInt(Session["ShopClientID"]) + " Order By 购物车.ID");
        OrderList.DataSource = dt;
        OrderList.DataBind();
        float sn = 0, smok = 0;
        foreach (DataRow dr in dt.Rows)
        {
            sn += StrToFloat(dr["数量"], 0);
            smok += StrToFloat(dr["合计金额"], 0);
        }
        lbSnCount.Text = sn.ToString();
        lbMoneyOK.Text = smok.ToString("F2");
        lbMoneyOK.ToolTip = smok.ToString();
        // The blank image shows only for an empty cart.
        imBlank.Visible = dt.Rows.Count == 0;
    }

    /// <summary>
    /// Shows the stored quantity if it is positive, else 起订量, or 1 if that does not parse:
    /// ("0","5") gives "5", ("0","") gives "1".
    /// </summary>
    public string GetCartSn(string MySn, string MyQdl)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        return StrToFloat(MyQdl, 1).ToString();
    }

    public string GetColor(string MySn)
    {
        return StrToFloat(MySn, 0) > 0 ? "#E80000" : "#000000";
    }

    protected void ibEdit_Click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        // CssClass carries the row's index in OrderList.Items, and ValidationGroup carries the
        // price.
        TextBox tbSn = (TextBox)OrderList.Items[StrToInt(lb.CssClass)].FindControl("tbSn");
        string msg = ShopCart.SetSn(this, lb.CommandName, lb.CommandArgument, tbSn.Text, tbSn.ValidationGroup);
        if (msg != "")
        {
            MsgBox(msg);
            return;
        }
        GetInfo();
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        RunSql("Delete From 购物车 Where ID=" + StrToInt(((LinkButton)sender).CommandName) + " And 客户ID=" + StrToInt(Session["ShopClientID"]));
        GetInfo();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            MsgBoxUrl("未登录，不能订购下单！", "Default.aspx?Type=Login");
            return;
        }
        // Only the check trims; the untrimmed text is passed on.
        if (tbMan.Text.Trim() == "" || tbTel.Text.Trim() == "" || tbAddr.Text.Trim() == "")
        {
            MsgBox("联系人、联系电话和送货地址不能为空！");
            return;
        }
        ShopCart.PlaceOrder(this, tbMan.Text, tbTel.Text, tbAddr.Text, tbMemo.Text, ddlEMS.SelectedValue, lb免运费金额.ToolTip);
    }
}

// The cart of a shop member (购物车), shared by the shop's cart (Mall/CartList.aspx, Shop_CartList), its
// bulk-purchase pages (Mall/LiangCai.aspx, Mall/LiangCaiShow.aspx) and the phone shop's cart
// (Wap/CartList.aspx): goods put in or a line's quantity set within the goods' limits, and the order that
// the cart turns into (S_订购单 with its lines in S_订购单_明细 and its first state), after which the cart
// is emptied and the order's payment page follows.
public static class ShopCart
{
    // Sets the quantity of the client's cart line; "" when done, else why not.
    public static string SetSn(FunClass p, string cartID, string commID, string snText, string priceText)
    {
        // An unparsable quantity becomes 0, which Limit rejects.
        float sn = FunClass.StrToFloat(snText, 0);
        string msg = Limit(p, FunClass.StrToInt(commID), sn);
        if (msg != "")
        {
            return msg;
        }
        float price = FunClass.StrToFloat(priceText, 0);
        // 合计金额 = quantity × price, for example 3 × 12.5 = 37.5; an unparsable price gives 0.
        p.RunSql("Update 购物车 Set 数量=" + sn + ",合计金额=" + sn * price + " Where ID=" + FunClass.StrToInt(cartID) + " And 客户ID=" + FunClass.StrToInt(p.Session["ShopClientID"]));
        return "";
    }

    // Puts the quantity of the goods into the client's cart at the price; "" when done, else why not.
    public static string Add(FunClass p, int commID, float sn, float price)
    {
        string msg = Limit(p, commID, sn);
        if (msg != "")
        {
            return msg;
        }
        int client = FunClass.StrToInt(p.Session["ShopClientID"]);
        // Delete then insert keeps one line per client and goods, so adding replaces the quantity:
        // 2 in the cart plus 3 added leaves 3.
        Dal.SqlHelper.ExecuteSql("Delete From 购物车 Where 客户ID=? And 产品ID=?", client, commID);
        Dal.SqlHelper.ExecuteSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (?,?,?,?,?)", client, commID, sn, price, sn * price);
        return "";
    }

    // Why the quantity does not fit the goods' 限购数量 and 起订量, or "".
    static string Limit(FunClass p, int commID, float sn)
    {
        // Zero and negatives are rejected before any lookup.
        if (sn <= 0)
        {
            return "商品数量不能小于0";
        }
        DataRow dr = p.RunDataRow("Select 限购数量,起订量,计量单位 From S_商品库存 Where ID=" + commID);
        // A 限购数量 of 0 or empty means no cap.
        if (FunClass.StrToFloat(dr["限购数量"], 0) > 0 && sn > FunClass.StrToFloat(dr["限购数量"], 0))
        {
            return "该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！";
        }
        // An unparsable 起订量 counts as 1, so 0.5 is rejected.
        if (sn < FunClass.StrToFloat(dr["起订量"], 1))
        {
            return "该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！";
        }
        return "";
    }

    // Turns the client's cart into an order with the contact, the delivery (配送方式 ID) and the amount
    // from which delivery is free, or tells why not.
    public static void PlaceOrder(FunClass p, string man, string tel, string addr, string memo, string emsID, string freeFreight)
    {
        DataTable dt = p.RunDataTable("Select 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.仓库,S_商品库存.计量单位,S_商品库存.库存数,S_商品库存.成本价 From 购物车,S_商品库存 Where 购物车.产品ID=S_商品库存.ID And 购物车.客户ID=" + FunClass.StrToInt(p.Session["ShopClientID"]) + " Order By 购物车.ID");
        if (dt.Rows.Count == 0)
        {
            p.MsgBox("购物车中没有商品，订单不能为空！");
            return;
        }
        foreach (DataRow item in dt.Rows)
        {
            // Every line is checked before anything is written, so one short line blocks the whole
            // order; this applies only when 缺货处理 is "0".
            if (Convert.ToString(p.Session["缺货处理"]) == "0" && FunClass.StrToFloat(item["库存数"], 0) < FunClass.StrToFloat(item["数量"], 0))
            {
                p.MsgBox(item["商品名称"] + "库存不足，无法订购！");
                return;
            }
        }
        string orderNo = FunClass.GetOrderCode("DH");
        string date = FunClass.GetDate();
        float sn = 0, money = 0;
        string company = Convert.ToString(p.Session["公司"]);
        foreach (DataRow item in dt.Rows)
        {
            // ID=0 is queried only for an empty row shaped like the table.
            DataRow line = p.RunDataTable("Select * From S_订购单_明细 Where ID=0").NewRow();
            line["订单号"] = orderNo;
            line["商品编号"] = item["商品编号"];
            line["商品名称"] = item["商品名称"];
            line["规格"] = item["规格"];
            line["仓库"] = item["仓库"];
            line["单位"] = item["计量单位"];
            line["数量"] = FunClass.StrToFloat(item["数量"], 0);
            line["销售价"] = FunClass.StrToFloat(item["价格"], 0);
            line["折扣"] = 1;
            line["合计"] = FunClass.StrToFloat(item["合计金额"], 0);
            line["成本价"] = FunClass.StrToFloat(item["成本价"], 0);
            line["客户"] = company;
            line["日期"] = date;
            p.RunDataAdapterInsert("Select * From S_订购单_明细 Where ID=0", line);
            sn += FunClass.StrToFloat(item["数量"], 0);
            money += FunClass.StrToFloat(item["合计金额"], 0);
        }
        DataRow ems = p.RunDataRow("Select 运费,配送方式 From 配送方式 Where ID=" + FunClass.StrToInt(emsID));
        float freight = ems == null ? 0 : FunClass.StrToFloat(ems["运费"], 0);
        // Compares the goods total before freight: with a threshold of 99, goods of 120 cost 120,
        // and goods of 80 with freight 10 cost 90.
        if (FunClass.StrToFloat(freeFreight, 0) > 0 && money >= FunClass.StrToFloat(freeFreight, 0))
        {
            freight = 0;
        }
        string sql = "Select * From S_订购单 Where ID=0";
        DataRow dr = p.RunDataTable(sql).NewRow();
        dr["订单号"] = orderNo;
        dr["客户名称"] = company;
        dr["联系人"] = man;
        dr["客户电话"] = tel;
        dr["交货地址"] = addr;
        dr["销售日期"] = date;
        dr["数量"] = sn;
        dr["运费"] = freight;
        dr["优惠金额"] = 0;
        dr["订单金额"] = money + freight;
        dr["快递公司"] = ems == null ? "" : ems["配送方式"].ToString();
        // The warehouse of the first cart line, the one with the lowest ID.
        dr["仓库"] = dt.Rows[0]["仓库"];
        dr["经手人"] = Convert.ToString(p.Session["经手人"]);
        dr["备注"] = memo;
        dr["已收款"] = 0;
        dr["状态"] = "待处理";
        dr["收货状态"] = "未收货";
        p.RunDataAdapterInsert(sql, dr);
        p.RunSql("Insert Into S_订购单_状态 (订单号,日期,描述,经手人) values ('" + orderNo + "','" + date + "','您提交了订单，请等待系统确认','客户')");
        // The cart is emptied only after the lines, the order and its status row are written.
        p.RunSql("Delete From 购物车 Where 客户ID=" + FunClass.StrToInt(p.Session["ShopClientID"]));
        p.MsgBoxUrl("订单提交成功！", "OrderAlipay.aspx?OrderNo=" + orderNo);
    }
}
