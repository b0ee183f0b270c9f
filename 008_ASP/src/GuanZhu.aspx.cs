using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The client's followed products (~/Shop/GuanZhu.aspx, table 关注商品), written from its compiled page:
/// the list with stock, price and quantity box, buying a row into the cart, dropping a follow, and the cart
/// beside the list (delete a row, change the quantities, the count and sum).
/// </summary>
public partial class Shop_GuanZhu : FunClass
{
    // The category tree of the product list (Session["MyTree"]), which the page shows when the tree is on.
    public System.Text.StringBuilder MyTree = new System.Text.StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        MyTree.Append(Session["MyTree"]);
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        if (Request["Page"] != null) AspNetPager.CurrentPageIndex = StrToInt(Request["Page"], 1);
        DataTable dt = Query("Select S_商品库存.ID,商品名称,规格,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,库存数,缩略图,起订量,"
            + "(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=?) As 数量 From S_商品库存,关注商品 Where 关注商品.产品ID=S_商品库存.ID And 关注商品.客户ID=? Order By S_商品库存.ID Desc",
            ClientId(), ClientId());
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = dt.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager.PageSize;
        pds.CurrentPageIndex = AspNetPager.CurrentPageIndex - 1;
        AspNetPager.RecordCount = dt.Rows.Count;
        OrderList.DataSource = pds;
        OrderList.DataBind();
        lbError.Visible = dt.Rows.Count == 0;
        ibUpdata_Click(this, null);
    }

    public string SetKcs(string MyKc)
    {
        return StrToFloat(MyKc, 0) <= 0 ? "<font color='#FF0000'>缺货</font>" : MyKc;
    }

    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4)
    {
        switch (Convert.ToString(Session["会员等级ID"]))
        {
            case "1": return HyPrice1;
            case "2": return HyPrice2;
            case "3": return HyPrice3;
            case "4": return HyPrice4;
            default: return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"], 1)).ToString();
        }
    }

    public string GetCartSn(string MySn, string MyQdl)
    {
        return StrToFloat(MySn, 0) > 0 ? MySn : StrToFloat(MyQdl, 1).ToString();
    }

    public string GetColor(string MySn)
    {
        return StrToFloat(MySn, 0) > 0 ? "#E80000" : "#000000";
    }

    // Puts the row's quantity into the cart at the row's price; a quantity of 0 takes it out.
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        LinkButton bt = (LinkButton)sender;
        int Id = StrToInt(bt.CommandName, 0);
        TextBox Sn = (TextBox)OrderList.Items[StrToInt(bt.CssClass, 0)].FindControl("tbSn");
        float MySn = StrToFloat(Sn.Text.Trim(), 0);
        float MyPrice = StrToFloat(Sn.ValidationGroup, 0);
        DataTable dr = Query("Select 库存数,起订量,计量单位 From S_商品库存 Where ID=?", Id);
        if (MySn > 0 && MySn < StrToFloat(dr.Rows[0]["起订量"], 0))
        {
            lbErr.Text = "该商品最低起订量" + dr.Rows[0]["起订量"] + dr.Rows[0]["计量单位"] + "，订购数不足！";
            return;
        }
        lbErr.Text = "";
        Query("Delete From 购物车 Where 客户ID=? And 产品ID=?", ClientId(), Id);
        if (MySn > 0)
            Query("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (?,?,?,?,?)", ClientId(), Id, MySn, MyPrice, MySn * MyPrice);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }

    // Drops the follow of the row's product.
    protected void lbGz_Click(object sender, EventArgs e)
    {
        Query("Delete From 关注商品 Where 客户ID=? And 产品ID=?", ClientId(), StrToInt((sender as LinkButton).CommandName, 0));
        GetInfo();
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        Query("Delete From 购物车 Where 客户ID=? And ID=?", ClientId(), StrToInt((sender as ImageButton).CommandName, 0));
        ibUpdata_Click(this, null);
    }

    // Takes the quantities typed into the cart beside the list.
    protected void ibCartEdit_Click(object sender, ImageClickEventArgs e)
    {
        foreach (RepeaterItem item in CartList.Items)
        {
            TextBox Sn = (TextBox)item.FindControl("tbSn");
            ImageButton del = (ImageButton)item.FindControl("ibDel");
            float MySn = StrToFloat(Sn.Text, 0);
            if (MySn <= 0)
                Query("Delete From 购物车 Where 客户ID=? And ID=?", ClientId(), StrToInt(del.CommandName, 0));
            else
                Query("Update 购物车 Set 数量=?,合计金额=? Where 客户ID=? And ID=?", MySn, MySn * StrToFloat(Sn.ValidationGroup, 0), ClientId(), StrToInt(del.CommandName, 0));
        }
        ibUpdata_Click(this, null);
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        DataTable Dr = Query("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=?", ClientId());
        lbSnCount.Text = StrToFloat(Dr.Rows[0][0].ToString(), 0).ToString();
        lbMoneyOK.Text = StrToFloat(Dr.Rows[0][1].ToString(), 0).ToString("F2");
        CartList.DataSource = Query("Select 购物车.*,S_商品库存.商品名称,S_商品库存.起订量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=? Order By 购物车.ID Desc", ClientId());
        CartList.DataBind();
        lbCartSn.Text = lbSnCount.Text;
        lbCartMoney.Text = lbMoneyOK.Text;
    }

    int ClientId()
    {
        return StrToInt(Session["ShopClientID"], 0);
    }

    // Runs SQL with its values as parameters; a SELECT gives its rows.
    DataTable Query(string sql, params object[] values)
    {
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath))
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            DataTable dt = new DataTable();
            if (sql.TrimStart().StartsWith("Select", StringComparison.OrdinalIgnoreCase)) new OleDbDataAdapter(cmd).Fill(dt);
            else { conn.Open(); cmd.ExecuteNonQuery(); }
            return dt;
        }
    }
}
