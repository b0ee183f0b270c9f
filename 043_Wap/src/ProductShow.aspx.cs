/*
 * Product detail page for the mobile shop, with every query keyed by the product ID in the query
 * string after SqlNumber reduces it to an integer. On the first load it raises the product's 点击量
 * and styles the follow button by whether a 关注商品 row exists for the session's customer. GetPrice
 * works out the unit price from the member level or a sales discount, and SetKcs formats stock for
 * display. The add-to-cart and buy-now handlers run the same checks on the typed quantity and then
 * insert or overwrite one 购物车 row. The follow handler adds or removes the 关注商品 row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_ProductShow : FunClass
{
    /// <summary>
    /// Its CssClass holds "collect on" when the product is followed and "collect" otherwise; it is
    /// set on load and again in browser script after a toggle.
    /// </summary>
    protected LinkButton collect_goods;
    /// <summary>
    /// Quantity box read by both cart handlers, which trim it before every check.
    /// </summary>
    protected TextBox prosum;
    protected LinkButton toCart_goods;
    protected LinkButton buyNow_goods;
    protected HtmlForm form1;

    /// <summary>
    /// ChkWapLogin runs on every request, postbacks included, while GetInfo runs only on the first
    /// load, so button presses do not add to the click count.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    /// <summary>
    /// Returns the text as a parsed long, or "0" when it does not parse. For example, "42" gives
    /// "42", "12abc" gives "0", and a missing value gives "0" because Convert.ToString of null is
    /// empty.
    /// </summary>
    private static string SqlNumber(object MyValue)
    {
        long Number;
        if (long.TryParse(Convert.ToString(MyValue), out Number))
        {
            return Number.ToString();
        }
        return "0";
    }
    protected void GetInfo()
    {
        RunSql("Update S_商品库存 set 点击量=点击量+1 Where ID=" + SqlNumber(Request["ID"]));
        // The follow state is read here once; after a toggle, the script in collect_goods_Click
        // updates the class in the browser because this method is not run again on postback.
        if (RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"])))
        {
            collect_goods.CssClass = "collect on";
        }
        else
        {
            collect_goods.CssClass = "collect";
        }
    }
    /// <summary>
    /// Returns the unit price as text. When the session's 销售折扣 is 1 it picks by member level;
    /// otherwise it scales 销售价格 by the discount.
    /// </summary>
    public string GetPrice(string MyID)
    {
        DataRow Rows = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,0 As 指定价 From S_商品库存 Where ID=" + SqlNumber(MyID));

        if (StrToFloat(Rows["指定价"], 0) > 0)
        {
            return Rows["指定价"].ToString();
        }
        else
        {
            if (StrToFloat(Session["销售折扣"], 1) == 1)
            {
                // Levels "1" to "6" use the matching 会员价格 column when it is nonzero and fall back
                // to 销售价格 when it is zero; any other level uses 销售价格.
                switch (Session["会员等级ID"].ToString())
                {
                    case "1":
                        if (StrToFloat(Rows["会员价格1"].ToString(), 0) != 0)
                        {
                            return Rows["会员价格1"].ToString();
                        }
                        else
                        {
                            return Rows["销售价格"].ToString();
                        }
                    case "2":
                        if (StrToFloat(Rows["会员价格2"].ToString(), 0) != 0)
                        {
                            return Rows["会员价格2"].ToString();
                        }
                        else
                        {
                            return Rows["销售价格"].ToString();
                        }
                    case "3":
                        if (StrToFloat(Rows["会员价格3"].ToString(), 0) != 0)
                        {
                            return Rows["会员价格3"].ToString();
                        }
                        else
                        {
                            return Rows["销售价格"].ToString();
                        }
                    case "4":
                        if (StrToFloat(Rows["会员价格4"].ToString(), 0) != 0)
                        {
                            return Rows["会员价格4"].ToString();
                        }
                        else
                        {
                            return Rows["销售价格"].ToString();
                        }
                    case "5":
                        if (StrToFloat(Rows["会员价格5"].ToString(), 0) != 0)
                        {
                            return Rows["会员价格5"].ToString();
                        }
                        else
                        {
                            return Rows["销售价格"].ToString();
                        }
                    case "6":
                        if (StrToFloat(Rows["会员价格6"].ToString(), 0) != 0)
                        {
                            return Rows["会员价格6"].ToString();
                        }
                        else
                        {
                            return Rows["销售价格"].ToString();
                        }
                    default:
                        return Rows["销售价格"].ToString();
                }
            }
            else
            {
                // For example, 销售价格 100 with 销售折扣 0.9 returns "90", ignoring any member price.
                return (StrToFloat(Rows["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
            }
        }
    }
    /// <summary>
    /// When 库存显示 is "1" the count is hidden: a stock above zero shows 有货 and zero or less shows 缺货
    /// in red. "0" and any other setting return the count unchanged.
    /// </summary>
    public string SetKcs(string MyKc)
    {
        switch (Session["库存显示"].ToString())
        {
            case "0":
                return MyKc;
            case "1":
                if (StrToFloat(MyKc, 0) > 0)
                {
                    return "有货";
                }
                else
                {
                    return "<font color='#FF0000'>缺货</font>";
                }
            default:
                return MyKc;
        }
    }
    /// <summary>
    /// The checks run in order, and each failure shows an alert and returns before the cart is
    /// touched.
    /// </summary>
    protected void toCart_goods_Click(object sender, EventArgs e)
    {
        // The DemoID account is refused here, as it is in the other two handlers.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'未登录，不允许操作！',buttons:[{text:'确 定'}]});", true);
        }
        else
        {
            string MyNum = prosum.Text.Trim();

            DataRow Rows = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + SqlNumber(Request["ID"]));
            // The limit applies only when 限购数量 is above zero; with a limit of 5, a quantity of 6
            // is refused.
            if (StrToFloat(Rows["限购数量"], 0) > 0 && StrToFloat(MyNum, 0) > StrToFloat(Rows["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'超过该商品最大限购" + Rows["限购数量"].ToString() + Rows["计量单位"].ToString() + "，无法订购！',buttons:[{text:'确 定'}]});", true);
                return;
            }
            // With a 起订量 of 10, a quantity of 8 is refused.
            if (StrToFloat(MyNum, 0) < StrToFloat(Rows["起订量"], 1))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'该商品最低起订量" + Rows["起订量"].ToString() + Rows["计量单位"].ToString() + "，订购数不足！',buttons:[{text:'确 定'}]});", true);
                return;
            }
            // Stock is enforced only when 缺货处理 is "0". The alert shows stock minus quantity, so 3
            // in stock and 5 ordered shows (-2).
            if (Session["缺货处理"].ToString() == "0" && StrToFloat(Rows["库存数"].ToString(), 0) < StrToFloat(MyNum, 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'该商品库存不足(" + (StrToFloat(Rows["库存数"].ToString(), 0) - StrToFloat(MyNum, 0)).ToString() + ")，无法订购！',buttons:[{text:'确 定'}]});", true);
                return;
            }
            // Price comes from GetPrice and is stored per unit, and the total is price times
            // quantity: 90 × 2 stores 180.
            float Price = StrToFloat(GetPrice(Request["ID"].ToString()), 0);
            float MoneySum = Price * StrToFloat(MyNum, 0);

            // A quantity of zero or less reaches this point only when 起订量 is zero or less, because
            // the previous check refuses smaller quantities. It removes the product from the cart.
            if (StrToFloat(MyNum, 0) <= 0)
            {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"]));
            }
            else
            {
                // An existing row has its quantity replaced, not added to, and its price and total
                // recomputed at the current price.
                if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"])))
                {
                    RunSql("Update 购物车 Set 数量=" + StrToFloat(MyNum, 0) + ",价格=" + Price + ",合计金额=" + MoneySum + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"]));
                }
                else
                {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + SqlNumber(Request["ID"]) + "," + StrToFloat(MyNum, 0) + "," + Price + "," + MoneySum + ")");
                }
            }
            // The same success alert follows the delete branch as well.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'购买商品',content:'商品已添加，请在购物车中查看。',buttons:[{text:'确 定'}]});", true);
        }
    }
    /// <summary>
    /// Runs the same checks and cart write as toCart_goods_Click, but on success it redirects to
    /// the cart list instead of showing an alert.
    /// </summary>
    protected void buyNow_goods_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'未登录，不允许操作！',buttons:[{text:'确 定'}]});", true);
        }
        else
        {
            string MyNum = prosum.Text.Trim();

            DataRow Rows = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + SqlNumber(Request["ID"]));
            if (StrToFloat(Rows["限购数量"], 0) > 0 && StrToFloat(MyNum, 0) > StrToFloat(Rows["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'超过该商品最大限购" + Rows["限购数量"].ToString() + Rows["计量单位"].ToString() + "，无法订购！',buttons:[{text:'确 定'}]});", true);
                return;
            }
            if (StrToFloat(MyNum, 0) < StrToFloat(Rows["起订量"], 1))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'该商品最低起订量" + Rows["起订量"].ToString() + Rows["计量单位"].ToString() + "，订购数不足！',buttons:[{text:'确 定'}]});", true);
                return;
            }
            if (Session["缺货处理"].ToString() == "0" && StrToFloat(Rows["库存数"].ToString(), 0) < StrToFloat(MyNum, 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'该商品库存不足(" + (StrToFloat(Rows["库存数"].ToString(), 0) - StrToFloat(MyNum, 0)).ToString() + ")，无法订购！',buttons:[{text:'确 定'}]});", true);
                return;
            }
            float Price = StrToFloat(GetPrice(Request["ID"].ToString()), 0);
            float MoneySum = Price * StrToFloat(MyNum, 0);

            if (StrToFloat(MyNum, 0) <= 0)
            {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"]));
            }
            else
            {
                if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"])))
                {
                    RunSql("Update 购物车 Set 数量=" + StrToFloat(MyNum, 0) + ",价格=" + Price + ",合计金额=" + MoneySum + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + SqlNumber(Request["ID"]));
                }
                else
                {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + SqlNumber(Request["ID"]) + "," + StrToFloat(MyNum, 0) + "," + Price + "," + MoneySum + ")");
                }
            }
            Response.Redirect("CartList.aspx");
        }
    }
    /// <summary>
    /// Toggles following: it inserts the 关注商品 row if none exists and deletes it otherwise. Each
    /// branch also sets the button class in the browser to match.
    /// </summary>
    protected void collect_goods_Click(object sender, EventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'提示',content:'未登录，不允许操作！',buttons:[{text:'确 定'}]});", true);
        }
        else
        {
            string ProID = SqlNumber(Request["ID"]);

            if (!RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ProID))
            {
                RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + ProID + ")");
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'收藏夹',content:'已关注，请在我的收藏商品中查看。',buttons:[{text:'确 定'}]}); document.getElementById('collect_goods').className = 'collect on';", true);
            }
            else
            {
                RunSql("Delete From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ProID);
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "initAlert({title:'收藏夹',content:'已取消关注！',buttons:[{text:'确 定'}]});document.getElementById('collect_goods').className = 'collect';", true);
            }
        }
    }
}
