/*
 * Shows one group-buy offer from F_团购, chosen by the ID in the request, and lets the shopper put
 * it in the cart. On first load the buy button is turned on or off from the offer's 有效期 and its
 * 已团数量 against 成团数量, and DataList1 is filled with recent news titles. ibBuy_Click checks the typed
 * quantity against the offer's 起订量 and 限购数量 and then updates or inserts a 购物车 row marked 团购=1.
 * ImageButton1_Click adds every product of a 推荐配置_明细 order to the cart. GetPrice, GetColor and
 * SetKcs turn raw values into display text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Shop_TuanGouShow : FunClass
{
    protected ASP.mall_top_ascx Top1;
    protected TextBox tbSn;
    protected ImageButton ibBuy;
    protected DataList DataList1;
    protected ASP.mall_end_ascx End1;
    protected HtmlForm form1;

    public System.Text.StringBuilder MyTree = new System.Text.StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before the session's ShopClientID is read on the next lines and in
        // the click handlers.
        ChkShopLogin();
        if (!IsPostBack)
        {
            if (Session["ShopClientID"].ToString() == DemoID)
            {
                // The demo account is stopped in the browser by an alert; ibBuy_Click checks the
                // same thing again on the server.
                ibBuy.OnClientClick = "alert('未登陆，不允许团购产品！');return false;";
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        int MyID;
        // If ID is missing or not a number, TryParse leaves MyID at 0.
        int.TryParse(Request["ID"], out MyID);
        DataRow MyRow = RunDataRow("Select * From F_团购 Where ID=" + MyID + "");
        if (DateTime.Parse(MyRow["有效期"].ToString()) > DateTime.Now)
        {
            ibBuy.ImageUrl = "Images/tg06.gif";
            ibBuy.Enabled = true;
        }
        else
        {
            ibBuy.ImageUrl = "Images/tg09.gif";
            ibBuy.Enabled = false;
        }
        // This check runs after the expiry check and can override it. For example, with 已团数量 20
        // and 成团数量 20 the button is disabled even when the offer has not expired.
        if (FunClass.StrToFloat(MyRow["已团数量"], 0) >= FunClass.StrToFloat(MyRow["成团数量"], 0))
        {
            ibBuy.ImageUrl = "Images/tg09.gif";
            ibBuy.Enabled = false;
        }
        DataList1.DataSource = RunDataTable("Select Top 20 ID,标题 From News Where 类别='新闻资讯' Order By 排序 Desc,ID Desc");
        DataList1.DataBind();
    }

    /// <summary>
    /// With a 销售折扣 of 1, the shopper's 会员等级ID picks one of the four member prices, falling back to
    /// Price when that one reads as 0. For example, grade "2" with HyPrice2 "0" returns Price. Any
    /// other discount scales Price instead: Price "100" at 0.9 returns "90".
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4)
    {
        if (FunClass.StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    if (FunClass.StrToFloat(HyPrice1, 0) != 0)
                    {
                        return HyPrice1;
                    }
                    else
                    {
                        return Price;
                    }
                case "2":
                    if (FunClass.StrToFloat(HyPrice2, 0) != 0)
                    {
                        return HyPrice2;
                    }
                    else
                    {
                        return Price;
                    }
                case "3":
                    if (FunClass.StrToFloat(HyPrice3, 0) != 0)
                    {
                        return HyPrice3;
                    }
                    else
                    {
                        return Price;
                    }
                case "4":
                    if (FunClass.StrToFloat(HyPrice4, 0) != 0)
                    {
                        return HyPrice4;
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
        {
            return (FunClass.StrToFloat(Price, 0) * FunClass.StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        }
    }

    public string GetCartSn(string MySn, string MyQdl)
    {
        return "";
    }

    public string GetColor(string MySn)
    {
        // Quantities above zero are shown in red and all others in black.
        if (FunClass.StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }

    public string SetKcs(string MyKc)
    {
        // Stock that reads as zero or less, or can't be read, is shown as the red 缺货 label.
        if (FunClass.StrToFloat(MyKc, 0) <= 0)
        {
            return "<font color='#FF0000'>缺货</font>";
        }
        else
        {
            return "有货";
        }
    }

    protected void dlTcPz_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Each DataList item carries its order number in the hiddOrderNo field, and that number
        // picks the product rows for the item's nested repeater.
        Repeater OrderListMx = (Repeater)e.Item.FindControl("OrderListMx");
        HiddenField hiddOrderNo = (HiddenField)e.Item.FindControl("hiddOrderNo");
        OrderListMx.DataSource = RunDataTable("Select S_商品库存.ID,S_商品库存.缩略图,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.类别,S_商品库存.销售价格,S_商品库存.会员价格1,S_商品库存.会员价格2,S_商品库存.会员价格3,S_商品库存.会员价格4 From 推荐配置_明细,S_商品库存 Where 推荐配置_明细.产品ID=S_商品库存.ID And 订单号='" + (hiddOrderNo.Value ?? "").Replace("'", "''") + "'");
        OrderListMx.DataBind();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        DataTable MyDataTable = RunDataTable("Select S_商品库存.ID,S_商品库存.缩略图,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.类别,S_商品库存.销售价格,S_商品库存.会员价格1,S_商品库存.会员价格2,S_商品库存.会员价格3,S_商品库存.会员价格4 From 推荐配置_明细,S_商品库存 Where 推荐配置_明细.产品ID=S_商品库存.ID And 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
        // Each product in the order adds one unit. A product already in the cart goes from 3 to 4,
        // with 合计金额 reworked as 4 × the current price.
        foreach (DataRow dr in MyDataTable.Rows)
        {
            String myprice = GetPrice(dr["销售价格"].ToString(), dr["会员价格1"].ToString(), dr["会员价格2"].ToString(), dr["会员价格3"].ToString(), dr["会员价格4"].ToString());
            DataRow MyRow = RunDataRow("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + dr["ID"]);
            if (MyRow != null)
            {
                String Myqdl;
                Myqdl = (FunClass.StrToFloat(MyRow["数量"], 0) + 1).ToString();
                RunSql("Update 购物车 Set 数量=" + Myqdl + ",价格=" + myprice + ",合计金额=" + (FunClass.StrToFloat(Myqdl, 1) * FunClass.StrToFloat(myprice, 0)) + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + dr["ID"]);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + dr["ID"] + ",1," + myprice + "," + myprice + ")");
            }
        }
        MsgBoxUrl("已加入购物车！", "CartList.aspx");
    }

    protected void ibBuy_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未登陆，不允许订购产品！');", true);
            return;
        }
        int MyID;
        int.TryParse(Request["ID"], out MyID);
        DataRow MyRow = RunDataRow("Select * From F_团购 Where ID=" + MyID);
        // A quantity that can't be read counts as 0, so it falls below any positive 起订量.
        if (FunClass.StrToFloat(tbSn.Text, 0) < FunClass.StrToFloat(MyRow["起订量"].ToString(), 0))
        {
            MsgBox("团购数量不能小于最低起订量！");
            return;
        }
        // A 限购数量 of "0" means the quantity has no upper limit.
        if (MyRow["限购数量"].ToString() != "0")
        {
            if (FunClass.StrToFloat(tbSn.Text, 0) > FunClass.StrToFloat(MyRow["限购数量"].ToString(), 0))
            {
                MsgBox("团购数量不能大于限购数量！");
                return;
            }
        }
        // The offer is matched to a stock row by 商品编号 and 仓库, and that row's ID is the product key
        // in the cart.
        DataRow MyKcRow = RunDataRow("Select ID From S_商品库存 Where 商品编号='" + MyRow["商品编号"] + "' And 仓库='" + MyRow["仓库"] + "'");
        if (MyKcRow == null)
        {
            MsgBox("库存商品不存在出错，请与客服人员联系。");
            return;
        }
        // The price column name is built from the member grade. Grade "2" reads 会员价格2, so a
        // quantity of 5 at 12 gives 60.
        float myprice = FunClass.StrToFloat(tbSn.Text, 0) * FunClass.StrToFloat(MyRow["会员价格" + Session["会员等级ID"]], 0);
        if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyKcRow["ID"]))
        {
            // An existing cart row has its quantity replaced, not added to, and is flagged as a
            // group buy.
            RunSql("Update 购物车 Set 团购=1,数量=" + FunClass.StrToFloat(tbSn.Text, 0) + ",价格=" + MyRow["会员价格" + Session["会员等级ID"]] + ",合计金额=" + myprice + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyKcRow["ID"]);
        }
        else
        {
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额,团购) values (" + Session["ShopClientID"] + "," + MyKcRow["ID"] + "," + FunClass.StrToFloat(tbSn.Text, 0) + "," + MyRow["会员价格" + Session["会员等级ID"]] + "," + myprice + ",1)");
        }
        MsgBox("团购成功，请在购物车中查看！");
        // After a successful order, the rendered page shows both the button and the quantity box
        // disabled.
        ibBuy.Enabled = false;
        tbSn.Enabled = false;
    }
}
