/*
 * Handles the buy-now action on a mobile product page. It loads the product and its chosen
 * specification and works out free stock by subtracting quantities held in open orders. It then
 * checks the requested quantity and inserts one order-detail row under an order number kept in a
 * cookie, then redirects to the cart. GetPrice picks a price column from the session's member
 * level. The collect handler only checks login, and the add-to-cart handler is empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Wap_ProductShow : FunClass
{
    protected LinkButton collect_goods;
    protected TextBox prosum;
    protected LinkButton toCart_goods;
    protected LinkButton buyNow_goods;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void collect_goods_Click(object sender, EventArgs e)
    {
        // Only a missing login produces a response; a click by a logged-in client has no further
        // effect.
        if (Session["ShopClientID"] == null)
        {
            MsgBox("请登录后收藏商品！");
            return;
        }
    }
    protected void toCart_goods_Click(object sender, EventArgs e)
    {
    }
    protected void buyNow_goods_Click(object sender, EventArgs e)
    {
        // Requests on any host other than the two listed return at once with no message.
        if ((Request.Url.Host.ToString() != "localhost") && (Request.Url.Host.ToString() != "www.shop.example")) { return; }
        if (Session["ShopClientID"] == null)
        {
            MsgBox("请登录后购买商品！");
            return;
        }
        int iID = 0;
        // TryParse leaves iID at 0 when ID is missing or not numeric, and the queries then run
        // with ID=0.
        int.TryParse(Request["ID"], out iID);
        DataTable tm = RunDataTable("Select * From S_商品库存 Where ID=" + iID);
        // The chosen specification name comes from the BuyGGTypeName cookie and is empty when the
        // cookie is absent.
        string sGGName = Request.Cookies["BuyGGTypeName"] == null ? "" : Request.Cookies["BuyGGTypeName"].Value;
        DataTable tg = RunDataTable("Select * From S_商品规格 Where 编号=" + iID + " And 规格名称='" + SqlQuote(sGGName) + "'");

        double Jg = 0;//单价
        // A matching specification's standard price replaces the product price in the loaded row
        // and becomes Jg. Otherwise Jg stays 0, which selects the second pricing branch below.
        if (tg != null && tg.Rows.Count > 0 && tm != null && tm.Rows.Count > 0)
        {
            tm.Rows[0]["商品价格"] = tg.Rows[0]["标准价"].ToString();
            Jg = FunClass.StrToFloat(tg.Rows[0]["标准价"].ToString(), 0);//单价
        }
        if (tm == null || tm.Rows.Count == 0)
        {
            MsgBoxUrl("商品库存数据有误！", Request.Url.AbsoluteUri.ToString());
            return;
        }

        // Sums the quantities of this product in detail rows whose order has a null or 0
        // orderflag, counting rows with the same specification or none; ISNULL yields 0 when there
        // are none. Example: stock 10 with 3 already ordered leaves 7 free.
        DataRow trGetStock = RunDataRow("SELECT ISNULL(sum(商品数量),0) 有效 FROM S_订单明细 where 商品编号='" + iID + "' and 订单号 in (SELECT all_number FROM order_receive where orderflag is null or orderflag=0) and (规格='" + SqlQuote(sGGName) + "' or 规格 is null)");
        // float.Parse throws on an empty or non-numeric stock value.
        float numstock = float.Parse(tm.Rows[0]["库存数"].ToString());
        if (trGetStock != null)
        {
            numstock = numstock - float.Parse(trGetStock["有效"].ToString());
        }
        Random rq = new Random();
        string strOrderID; //订单号
        // Current time to ten-thousandths of a second plus a random number from 1000 to 9998. It
        // is used only when no OrderNumber cookie exists yet.
        strOrderID = System.DateTime.Now.ToString("yyyyMMddHHmmssffff") + rq.Next(1000, 9999);
        // Quantities at or below zero are refused and the box is reset to 1. A fractional quantity
        // such as 0.5 passes this check.
        if (FunClass.StrToFloat(prosum.Text.Trim(), 0) <= 0)
        {
            MsgBox("购买数量不能小于1！");
            prosum.Text = "1";
            return;
        }
        // Example: with 7 free units, a request for 8 is refused and the box is set to 0.
        if (numstock < FunClass.StrToFloat(prosum.Text.Trim(), 0))
        {
            MsgBox("库存量不足");
            prosum.Text = "0";
            return;
        }
        // An existing order number is reused, so repeated buy-now clicks add rows to the same
        // order. A new cookie lasts 28 hours.
        if (Request.Cookies["OrderNumber"] == null || Request.Cookies["OrderNumber"].Value == null)
        {
            Response.Cookies["OrderNumber"].Value = strOrderID;
            Response.Cookies["OrderNumber"].Expires = System.DateTime.Now.AddHours(28);
        }
        // The settings row with ID 1 supplies the 特价方式 flag passed to StrToTMoney below.
        string sset2 = "Select * From 销售设置 Where ID=1";
        DataTable Dtset2 = RunDataTable(sset2);

        // The statement is left open: the literal 0 fills 商品合计, and a branch below appends the
        // value for 今日特价 and the closing parenthesis.
        string sCmd = "insert into S_订单明细(订单号,客户,商品编号,商品名称,规格,商品编码,商品单位,商品数量,商品单价,商品合计,今日特价) Values('" + SqlQuote(Request.Cookies["OrderNumber"].Value) + "','" + SqlQuote(Session["ShopClientID"].ToString()) + "'," + tm.Rows[0]["ID"].ToString() + ",'" + SqlQuote(tm.Rows[0]["商品名称"].ToString()) + "','" + SqlQuote(sGGName) + "','" + SqlQuote(tm.Rows[0]["商品编码"].ToString()) + "','" + SqlQuote(tm.Rows[0]["计量单位"].ToString()) + "'," + FunClass.StrToFloat(prosum.Text.Trim(), 0).ToString() + "," + Jg.ToString("f2").Trim() + ",0";
        if (Jg > 0)
        {
            // With a specification price, the StrToTMoney result is stored in buyNow and written
            // as 今日特价, while the OrderMoney cookie holds the plain price.
            Session["buyNow"] = FunClass.StrToTMoney((string[])Session["NetAppType"], tm.Rows[0]["商品编码"].ToString(), Jg.ToString("f2"), Convert.ToBoolean(Dtset2.Rows[0]["特价方式"].ToString()) ? 1 : 0).ToString("f2");
            Response.Cookies["OrderMoney"].Value = Jg.ToString("f2");
            Response.Cookies["OrderMoney"].Expires = System.DateTime.Now.AddHours(28);
            sCmd += "," + Session["buyNow"] + ")";
        }
        else
        {
            // Without one, 商品单价 was already written as 0.00. The product's own price goes into
            // 今日特价, and the cookie holds the StrToTMoney result.
            Session["buyNow"] = FunClass.StrToTMoney((string[])Session["NetAppType"], tm.Rows[0]["商品编码"].ToString(), tm.Rows[0]["商品价格"].ToString(), Convert.ToBoolean(Dtset2.Rows[0]["特价方式"].ToString()) ? 1 : 0).ToString("f2");
            Response.Cookies["OrderMoney"].Value = Session["buyNow"].ToString();
            Response.Cookies["OrderMoney"].Expires = System.DateTime.Now.AddHours(28);
            sCmd += "," + tm.Rows[0]["商品价格"].ToString().Trim() + ")";
        }
        RunSqlNoTishi(sCmd);
        Response.Redirect("CartList.aspx");
    }
    public string GetPrice(string iID)
    {
        // Level row ID 1 selects 批发价 and 2 selects 代理价; any other ID selects 零售价. The first column
        // of that product's row is returned.
        DataRow tDw = RunDataRow("Select Top 1 * From A_会员等级 Where 名称='" + SqlQuote(Convert.ToString(Session["appType"])) + "'");
        string str = "零售价";
        switch (Convert.ToInt32(tDw["ID"].ToString()))
        {
            case 1:
                str = "批发价";
                break;
            case 2:
                str = "代理价";
                break;
            case 3:
                str = "零售价";
                break;
            default:
                str = "零售价";
                break;
        }
        int nID = 0;
        int.TryParse(iID, out nID);
        DataRow tsel = RunDataRow("Select " + str + "" + " From S_商品库存 Where ID=" + nID + "");
        return tsel[0].ToString();

    }
    /// <summary>
    /// Doubles each single quote so the text can sit inside a single-quoted SQL literal; null
    /// becomes an empty string.
    /// </summary>
    private static string SqlQuote(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }
protected void Page_Unload(object sender, EventArgs e)
{
}
}
