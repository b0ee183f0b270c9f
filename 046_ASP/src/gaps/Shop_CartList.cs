// Gap: the page logic behind the compiled page mall_cartlist_aspx (Mall/CartList.aspx). No part holds
// its source; written from its caller, with only the members the compiled page calls, and the
// Page_Load that every Mall page starts with: the shop session, then the client's cart in OrderList with
// the fields its rows show, and its totals.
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
            int client = StrToInt(Session["ShopClientID"], 0);
            OrderList.DataSource = RunDataTable("Select 购物车.ID,购物车.产品ID,购物车.数量,购物车.价格,购物车.合计金额,购物车.团购,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.缩略图,S_商品库存.库存数,S_商品库存.销售价格,S_商品库存.抢购,S_商品库存.秒杀,S_商品库存.量采 From 购物车,S_商品库存 Where 购物车.产品ID=S_商品库存.ID And 购物车.客户ID=" + client + " Order By 购物车.ID");
            OrderList.DataBind();
            DataRow sum = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + client);
            lbSnCount.Text = StrToFloat(sum[0], 0).ToString();
            lbMoneyOK.Text = StrToFloat(sum[1], 0).ToString("F2");
        }
    }

    public string SetKcs(string MyKc) { return MyKc; }
    protected void Button1_Click(object sender, EventArgs e) { }
    protected void LinkButton1_Click(object sender, EventArgs e) { }
    protected void buttAdd_Click(object sender, EventArgs e) { }
    protected void ibDel_Click(object sender, EventArgs e) { }
    protected void ibEdit_Click(object sender, EventArgs e) { }
    protected void updata_Click(object sender, EventArgs e) { }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e) { }
}
