// The page logic behind the compiled page mall_liangcaishow_aspx (Mall/LiangCaiShow.aspx), with only the
// members the compiled page calls, in the form of the goods page Mall/ProductShow.aspx (Shop_ProductShow):
// the shop session and the member's cart beside the offer; buying the offer's quantity at its price
// (Shop_LiangCai.BuyLc), following the goods, the cart's lines changed or removed.
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// IRequiresSessionState gives this page read and write access to Session, which every handler
/// reads for ShopClientID.
/// </summary>
public class Shop_LiangCaiShow : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanelCart;
    protected DataList TcListMx;
    protected DataList ddlNews;
    protected ImageButton ImageButton1;
    protected ImageButton ImageButton2;
    protected Label lbCartMoney;
    protected Label lbCartSn;
    protected Label lbDir;
    protected Label lbStr;
    protected LinkButton ibCartEdit;
    protected Repeater CartList;
    protected TextBox tbSn;
    protected ASP.mall_end_ascx End1;
    protected ASP.mall_top_ascx Top1;
    protected string CommTitle;
    protected string CommTree;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            // Presets the quantity box to the offer's 数量1; a missing or unparsable LcID becomes 0,
            // and with no matching row the box is left empty.
            DataTable dt = Dal.SqlHelper.Query("Select 数量1 From F_量采 Where ID=?", StrToInt(Request["LcID"], 0));
            tbSn.Text = dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
            GetCart();
        }
    }

    void GetCart()
    {
        // Sum over an empty cart comes back null, so StrToFloat falls back to 0 and the labels
        // read 0 and 0.00.
        DataRow dr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + StrToInt(Session["ShopClientID"], 0));
        lbCartSn.Text = StrToFloat(dr[0].ToString(), 0).ToString();
        lbCartMoney.Text = StrToFloat(dr[1].ToString(), 0).ToString("F2");
        // Lists only the 15 newest lines (highest 购物车.ID first), while the totals above cover the
        // whole cart.
        CartList.DataSource = RunDataTable("Select Top 15 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + StrToInt(Session["ShopClientID"], 0) + " Order By 购物车.ID Desc");
        CartList.DataBind();
    }

    protected void buttDel_Click(object sender, EventArgs e)
    {
        // The 客户ID condition keeps the delete to the session client's own lines, whatever ID the
        // button carries.
        Dal.SqlHelper.ExecuteSql("Delete From 购物车 Where 客户ID=? And ID=?", StrToInt(Session["ShopClientID"], 0), StrToInt(((LinkButton)sender).CommandName, 0));
        GetCart();
    }

    // The cart's quantities as they stand in its boxes.
    protected void ibCartEdit_Click(object sender, EventArgs e)
    {
        // Stops at the first line SetSn rejects; lines before it stay saved and the cart is not
        // rebound. Each box's ValidationGroup carries the line's price, which SetSn reads as
        // priceText.
        foreach (RepeaterItem item in CartList.Items)
        {
            LinkButton lb = (LinkButton)item.FindControl("buttDel");
            TextBox sn = (TextBox)item.FindControl("tbSn");
            string msg = ShopCart.SetSn(this, lb.CommandName, lb.CommandArgument, sn.Text, sn.ValidationGroup);
            if (msg != "")
            {
                MsgBox(msg);
                return;
            }
        }
        GetCart();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        Shop_LiangCai.BuyLc(this, StrToInt(Request["LcID"], 0), tbSn.Text);
        GetCart();
    }

    // 关注商品
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            MsgBox("未登陆，不允许添加关注！");
            return;
        }
        int client = StrToInt(Session["ShopClientID"], 0), id = StrToInt(Request["ID"], 0);
        // Checking first keeps one 关注商品 row per client and goods, so a second click only repeats
        // the message.
        if (Dal.SqlHelper.Query("Select ID From 关注商品 Where 客户ID=? And 产品ID=?", client, id).Rows.Count == 0)
        {
            Dal.SqlHelper.ExecuteSql("Insert Into 关注商品 (客户ID,产品ID) values (?,?)", client, id);
        }
        MsgBox("已加入关注！");
    }
}
