/*
 * Lists active group-buy offers and adds an offer's products to the shop customer's cart. After
 * the shop login check, the first load binds F_团购 rows to dlTg. ImageButton1_Click looks up the
 * products linked to the clicked button's order number in 推荐配置_明细. For each product it either
 * raises the quantity of an existing 购物车 row for Session["ShopClientID"] or inserts a new row,
 * pricing each product through GetPrice. It then shows a message and goes to CartList.aspx.
 * GetColor and SetKcs turn numeric strings into a colour or stock text.
 */
using Wuqi.Webdiyer;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASP;
using System.Text;

public class Shop_TuanGou : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Shop_Top Top1;

    public StringBuilder MyTree = new StringBuilder("");

    protected global::System.Web.UI.WebControls.DataList dlTg;

    protected Mall_End End1;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        base.ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // Only rows whose 状态 is 正常 are listed, with the latest 有效期 first.
        this.dlTg.DataSource = RunDataTable("Select * From F_团购 Where 状态='正常' Order By 有效期 Desc");
        this.dlTg.DataBind();
    }

    protected void dlTcPz_ItemDataBound(object sender, DataListItemEventArgs e)
   {

   }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // 点击购买按钮
        string MyStr = "Select S_商品库存.ID,S_商品库存.缩略图,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.类别,S_商品库存.销售价格,S_商品库存.会员价格1,S_商品库存.会员价格2,S_商品库存.会员价格3,S_商品库存.会员价格4 From 推荐配置_明细,S_商品库存 Where 推荐配置_明细.产品ID=S_商品库存.ID And 订单号='" + (sender as ImageButton).CommandName.Replace("'", "''") + "'";
        System.Data.DataTable dt = RunDataTable(MyStr);
        foreach (System.Data.DataRow dr in dt.Rows)
        {
            string MySj = GetPrice(dr["销售价格"].ToString(), dr["会员价格1"].ToString(), dr["会员价格2"].ToString(), dr["会员价格3"].ToString(), dr["会员价格4"].ToString());
            // A null result means the customer has no cart row for this product yet.
            System.Data.DataRow MyDr = RunDataRow("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] +" And 产品ID=" + dr["ID"] + "");
            if (MyDr != null)
            {
                // Adds one to the existing quantity: a stored 2 becomes 3, and 合计金额 becomes 3
                // times the price.
                string MySl = (FunClass.StrToFloat(MyDr["数量"], 0)+1).ToString();
                RunSql("Update 购物车 Set 数量=" + MySl + ",价格=" + MySj + ",合计金额=" + (FunClass.StrToFloat(MySl, 1) * FunClass.StrToFloat(MySj, 0)) + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + dr["ID"] + "");
            }
            else
            {
                // A new cart row starts at quantity 1, so its total equals the price.
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + dr["ID"] + ",1," + MySj + "," + MySj + ")");
            }
        }
        MsgBoxUrl("已加入购物车！", "CartList.aspx");
    }

    /// <summary>
    /// When 销售折扣 reads as 1, member levels 1 to 4 get that level's member price if it is not zero,
    /// and everyone else gets the base price. Any other discount multiplies the base price, so 100
    /// with 0.8 gives 80. The first path requires Session["会员等级ID"] to be set.
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4)
    {
        if (FunClass.StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    if (StrToFloat(HyPrice1, 0) != 0) return HyPrice1;
                    break;
                case "2":
                    if (StrToFloat(HyPrice2, 0) != 0) return HyPrice2;
                    break;
                case "3":
                    if (StrToFloat(HyPrice3, 0) != 0) return HyPrice3;
                    break;
                case "4":
                    if (StrToFloat(HyPrice4, 0) != 0) return HyPrice4;
                    break;
            }
            return Price;
        }

        return (FunClass.StrToFloat(Price, 0) * FunClass.StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
    }

    public string GetCartSn(string MySn, string MyQdl)
    {
        return "";
    }

    /// <summary>
    /// Values read as above zero give red #E80000, and all others give black.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (FunClass.StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }

    /// <summary>
    /// Stock of zero or less yields red 缺货 markup, and anything above zero yields 有货.
    /// </summary>
    public string SetKcs(string MyKc)
    {
        if (FunClass.StrToFloat(MyKc, 0) <= 0)
        {
            return "<font color='#FF0000'>缺货</font>";
        }
        else
        {
            return "有货";
        }
    }
}
