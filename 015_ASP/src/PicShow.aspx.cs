/*
 * Serves a product pop-up for a logged-in shop client. On first load it reads the S_商品库存 row for
 * the request's ID, shows any 限购数量 limit, fills the quantity box from the client's 购物车 row or else
 * from 起订量, and adds one to 点击量. The image-button click checks the entered quantity against member
 * state, limit, minimum and stock, prices it through GetPrice, and then inserts, updates or
 * deletes the cart row before asking the parent page to refresh. GetRequestID supplies every
 * product ID used in the SQL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public partial class Shop_PicShow : FunClass
{
    protected LinkButton sub;
    protected TextBox tbSn;
    protected LinkButton @add;
    protected ImageButton ImageButton1;
    protected Label lbStr;
    protected LinkButton lbGz;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffered output with immediate expiry and no-cache makes the browser fetch the page
        // again instead of reusing a copy with old quantities.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkShopLogin();
        if (!IsPostBack)
        {
            DataRow _Row = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + GetRequestID());
            if (_Row == null)
            {
                MsgBoxClose("商品不存在");
                return;
            }
            if (StrToFloat(_Row["限购数量"], 0) > 0)
            {
                lbStr.Text = "限购：" + _Row["限购数量"] + _Row["计量单位"];
            }
            // An existing cart row takes precedence over 起订量, and its quantity is shown in red.
            DataRow _Row2 = RunDataRow("Select 数量 From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + GetRequestID());
            if (_Row2 == null)
            {
                tbSn.Text = _Row["起订量"].ToString();
            }
            else
            {
                tbSn.Text = _Row2["数量"].ToString();
                tbSn.ForeColor = System.Drawing.Color.Red;
            }
            // The counter rises only on the first load, not on postbacks such as the add or watch
            // clicks.
            RunSql("Update S_商品库存 set 点击量=点击量+1 Where ID=" + GetRequestID());
        }
        tbSn.Focus();//焦点置入文本
    }
    public string GetColor(string MySn)
    {
        // A quantity above zero gives red and anything else gives black, e.g. "3" gives #E80000
        // and "0" gives #000000.
        if (StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }
    //加入订购车
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // A session value of "1" blocks ordering before any quantity is read.
        if (Session["会员状态"].ToString() == "1")
        {
            MsgBox("会员处于锁定/待审核状态,不能订购产品！");
            return;
        }
        string Msn = tbSn.Text.Trim();
        //获取当前商品的库存和订量
        DataRow _Row = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + GetRequestID());
        // The limit applies only when 限购数量 is positive; e.g. with a limit of 5, an entry of 6 is
        // refused and an entry of 5 passes.
        if (StrToFloat(_Row["限购数量"], 0) > 0 && StrToFloat(Msn, 0) > StrToFloat(_Row["限购数量"], 0))
        {
            MsgBox("该商品最大限购" + _Row["限购数量"] + _Row["计量单位"] + "，无法订购！");
            return;
        }
        // An entry of 0 falls below any positive 起订量, so the delete branch below is reached only
        // when 起订量 is zero or less.
        if (StrToFloat(Msn, 0) < StrToFloat(_Row["起订量"], 1))
        {
            MsgBox("该商品最低起订量" + _Row["起订量"] + _Row["计量单位"] + "，订购数不足！");
            return;
        }
        // Stock is checked only when 缺货处理 is "0". The message shows stock minus entry, so stock 2
        // and entry 5 shows (-3).
        if (Session["缺货处理"].ToString() == "0" && StrToFloat(_Row["库存数"].ToString(), 0) < StrToFloat(Msn, 0))
        {
            MsgBox("该商品库存不足(" + (StrToFloat(_Row["库存数"].ToString(), 0) - StrToFloat(Msn, 0)).ToString() + ")，无法订购！");
            return;
        }
        float _单价 = StrToFloat(GetPrice(GetRequestID()), 0);
        // The line total is the unit price times the quantity, e.g. 12.5 × 4 = 50.
        float _合计金额 = _单价 * StrToFloat(Msn, 0);
        if (StrToFloat(Msn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + GetRequestID());
        }
        else
        {
            ////检测记录是否存在
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + GetRequestID()))
            {
                // An existing row is updated in place, so this page adds no second row for the
                // same client and product.
                RunSql("Update 购物车 Set 数量=" + StrToFloat(Msn, 0) + ",价格=" + _单价 + ",合计金额=" + _合计金额 + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + GetRequestID());
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + GetRequestID() + "," + StrToFloat(Msn, 0) + "," + _单价 + "," + _合计金额 + ")");
            }
        }
        // Disabling the button and the box keeps this rendering from submitting a second order.
        Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");//在页面加载时刷新父页面
        ImageButton1.Enabled = false;
        tbSn.Enabled = false;
    }

    public string SetKcs(string MyKc)
    {
        // A setting of "1" replaces the figure with in-stock or out-of-stock text; "0" and every
        // other value return the raw figure.
        switch (Session["库存显示"].ToString())
        {
            case "0":
                return MyKc;
            case "1":
                //有无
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
    public string GetPrice(string MyID)
    {
        //获取指定价
        DataRow _Row = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + MyID);
        // A client-specific price from S_商品指定价 wins whenever it is above zero.
        if (StrToFloat(_Row["指定价"], 0) > 0)
        {
            return _Row["指定价"].ToString();
        }
        // When 销售折扣 is 1, the member-level column is used. Otherwise the discount multiplies 销售价格,
        // e.g. 100 × 0.8 gives "80".
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {

            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    return _Row["会员价格1"].ToString();
                case "2":
                    return _Row["会员价格2"].ToString();
                case "3":
                    return _Row["会员价格3"].ToString();
                case "4":
                    return _Row["会员价格4"].ToString();
                case "5":
                    return _Row["会员价格5"].ToString();
                case "6":
                    return _Row["会员价格6"].ToString();
                // Levels outside "1" to "6" fall back to 销售价格.
                default:
                    return _Row["销售价格"].ToString();
            }
        }
        else
        {
            return (StrToFloat(_Row["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        }
    }
    //加入关注
    protected void lbGz_Click(object sender, EventArgs e)
    {
        string ComID = GetRequestID();
        // A row is inserted only when none exists, so repeated clicks add no duplicate; the alert
        // shows either way.
        if (!RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + ComID))
        {
            RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + ComID + ")");
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入关注！');", true); 
    }
    //读取请求中的商品ID，非数字时返回0
    private string GetRequestID()
    {
        long _ID;
        // The ID reaches the SQL text only as a formatted long, e.g. "12abc" becomes "0".
        return long.TryParse(Request["ID"], out _ID) ? _ID.ToString() : "0";
    }
}
