/// <summary>
/// Supplies the behaviour behind the bundle detail page: loading defaults, handling the add-to-cart
/// click and working out prices. On the first request Page_Load shows the purchase limit and fills
/// the quantity box from the current cart row, or from the minimum order amount when there is none.
/// ImageButton1_Click checks member status, the purchase limit, the minimum order amount and stock
/// in that order, stopping at the first failure. It then deletes, updates or inserts the cart row
/// keyed by the session's ShopClientID and the requested product ID. GetPrice picks the unit price
/// used both here and by the rendered page.
/// </summary>
public class Shop_PicShowZr : FunClass, System.Web.SessionState.IRequiresSessionState {
    
    
    protected global::System.Web.UI.WebControls.TextBox tbSn;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    protected global::System.Web.UI.WebControls.Label lbStr;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// TryParse leaves id at 0 on failure, so "12" gives "12" while null, "abc" or "12.5" give "0".
    /// </summary>
    protected static string SqlID(object value) {
        int id;
        int.TryParse((value + ""), out id);
        return id.ToString();
    }

    protected void Page_Load(object sender, System.EventArgs e) {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkShopLogin();
        // Defaults are applied only on the first request, so a quantity the user typed survives
        // postbacks.
        if ((IsPostBack == false)) {
            System.Data.DataRow drProduct = RunDataRow(("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" 
                            + SqlID(Request["ID"])));
            if ((FunClass.StrToFloat(drProduct["限购数量"], 0) > 0)) {
                lbStr.Text = ("限购：" 
                            + (drProduct["限购数量"] + (drProduct["计量单位"] + "")));
            }
            // Looks up an existing cart row for this client and product; with no row the box shows
            // 起订量, otherwise the quantity already in the cart.
            System.Data.DataRow dr = RunDataRow(("Select 数量 From 购物车 Where 客户ID=" 
                            + (Session["ShopClientID"] + (" And 产品ID=" + SqlID(Request["ID"])))));
            if ((dr == null)) {
                tbSn.Text = (drProduct["起订量"] + "");
            }
            else {
                tbSn.Text = (dr["数量"] + "");
            }
        }
        // Focus is set on every request, postbacks included.
        tbSn.Focus();
    }
    
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        string s;
        float price;
        float sumprice;
        // Session 会员状态 of "1" blocks ordering before any quantity checks run.
        if ((Session["会员状态"] + "" == "1")) {
            MsgBox("会员处于锁定/待审核状态,不能订购产品！");
            return;
        }
        s = tbSn.Text.Trim();
        System.Data.DataRow drProduct = RunDataRow(("Select 库存数,限购数量,起订量,计量单位,销售价格 From S_商品库存 Where ID=" 
                        + SqlID(Request["ID"])));
        // The limit applies only when 限购数量 is above 0; e.g. with a limit of 5, entering 6 is
        // rejected.
        if (((FunClass.StrToFloat(drProduct["限购数量"], 0) > 0) 
                    && (FunClass.StrToFloat(s, 0) > FunClass.StrToFloat(drProduct["限购数量"], 0)))) {
            MsgBox((("该商品最大限购" 
                            + (drProduct["限购数量"] 
                            + (drProduct["计量单位"] + "")) 
                            + "，无法订购！")));
            return;
        }
        // Minimum falls back to 1 when 起订量 is unparsable, and a blank entry parses to 0, so a
        // blank entry fails here.
        if ((FunClass.StrToFloat(s, 0) < FunClass.StrToFloat(drProduct["起订量"], 1))) {
            MsgBox((("该商品最低起订量" 
                            + (drProduct["起订量"] 
                            + (drProduct["计量单位"] + "")) 
                            + "，订购数不足！")));
            return;
        }
        // Stock is checked only when session 缺货处理 is "0"; the test is <=, so stock 10 with
        // quantity 10 is rejected and the message shows (0).
        if (((Session["缺货处理"] + "" == "0") 
                    && (FunClass.StrToFloat((drProduct["库存数"] + ""), 0) <= FunClass.StrToFloat(s, 0)))) {
            MsgBox((("该商品库存不足(" 
                            + (FunClass.StrToFloat((drProduct["库存数"] + ""), 0) - FunClass.StrToFloat(s, 0)).ToString()) 
                            + ")，无法订购！"));
            return;
        }
        price = FunClass.StrToFloat(GetPrice(Request["ID"].ToString()), 0);
        sumprice = (FunClass.StrToFloat(s, 0) * price);
        // A quantity that parses to 0 or less removes the cart row instead of writing one.
        if ((FunClass.StrToFloat(s, 0) <= 0)) {
            RunSql(("Delete From 购物车 Where 客户ID=" 
                            + (Session["ShopClientID"] + (" And 产品ID=" + SqlID(Request["ID"])))));
        }
        else {
            // Updates the existing row for this client and product, or inserts one, storing
            // quantity, unit price and quantity × price.
            if (RunDataTrue(("Select * From 购物车 Where 客户ID=" 
                            + (Session["ShopClientID"] + (" And 产品ID=" + SqlID(Request["ID"])))))) {
                RunSql(("Update 购物车 Set 数量=" 
                                + (FunClass.StrToFloat(s, 0) + (",价格=" + (price + (",合计金额=" + (sumprice + (" Where 客户ID=" 
                                + (Session["ShopClientID"] + (" And 产品ID=" + SqlID(Request["ID"])))))))))));
            }
            else {
                RunSql(("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" 
                                + (Session["ShopClientID"] + ("," + (SqlID(Request["ID"]) + ("," + (FunClass.StrToFloat(s, 0) + ("," + (price + ("," + (sumprice + ")")))))))))));
            }
        }
        MsgBox("产品已加入购物车！");
        // Both controls are disabled after a successful add, so another submit needs a fresh page
        // load.
        ImageButton1.Enabled = false;
        tbSn.Enabled = false;
    }

    /// <summary>
    /// When session 销售折扣 parses as 1 (its fallback when missing), member level "1" to "4" selects
    /// the matching 会员价格 column if it is non-zero; otherwise 销售价格 is returned as stored. Any other
    /// discount multiplies 销售价格, e.g. 100 × 0.8 returns "80".
    /// </summary>
    public string GetPrice(string MyID) {
        System.Data.DataRow drGoods = RunDataRow(("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4 From S_商品库存 Where ID=" 
                        + SqlID(MyID)));
        if ((FunClass.StrToFloat(Session["销售折扣"], 1) == 1)) {
            string _switch1 = (Session["会员等级ID"] + "");
            switch (_switch1) {
                case "1":
                    if ((FunClass.StrToFloat((drGoods["会员价格1"].ToString() + ""), 0) != 0)) {
                        return (drGoods["会员价格1"] + "");
                    }
                    break;
                case "2":
                    if ((FunClass.StrToFloat((drGoods["会员价格2"].ToString() + ""), 0) != 0)) {
                        return (drGoods["会员价格2"] + "");
                    }
                    break;
                case "3":
                    if ((FunClass.StrToFloat((drGoods["会员价格3"].ToString() + ""), 0) != 0)) {
                        return (drGoods["会员价格3"] + "");
                    }
                    break;
                case "4":
                    if ((FunClass.StrToFloat((drGoods["会员价格4"].ToString() + ""), 0) != 0)) {
                        return (drGoods["会员价格4"] + "");
                    }
                    break;
            }
            return (drGoods["销售价格"] + "");
        }
        else {
            return (FunClass.StrToFloat((drGoods["销售价格"].ToString() + ""), 0) 
                        * FunClass.StrToFloat((Session["销售折扣"].ToString() + ""), 1)).ToString();
        }
    }
}
