using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The cart frame (~/Mall/iframeCart.aspx): the client's cart rows (thumbnail, name, price, quantity),
/// the count and sum of the cart, and the delete button of each row. Written from its compiled page,
/// which binds these columns and wires ibDel_Click.
/// </summary>
public partial class Shop_iframeCart : FunClass
{
    protected Repeater OrderList;
    protected Label lbSnCount;
    protected Label lbMoneyOK;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        // Binding only on the first request keeps the rows from view state on postback, so a row's
        // delete button still raises ibDel_Click.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        OrderList.DataSource = CartTable("Select 购物车.*,S_商品库存.商品名称,S_商品库存.缩略图 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=? Order By 购物车.ID Desc", null);
        OrderList.DataBind();
        DataTable dt = CartTable("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=?", null);
        lbSnCount.Text = StrToFloat(dt.Rows[0][0].ToString(), 0).ToString();
        lbMoneyOK.Text = StrToFloat(dt.Rows[0][1].ToString(), 0).ToString("F2");
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        // The ? markers are positional: the client ID fills the first and the row ID the second,
        // so a row is deleted only from this client's cart.
        CartTable("Delete From 购物车 Where 客户ID=? And ID=?", StrToInt((sender as LinkButton).CommandName, 0));
        GetInfo();
    }

    // Runs the cart SQL with the client's ID as parameter: a query, or with the row's ID a statement.
    DataTable CartTable(string sql, object rowId)
    {
        int clientId = StrToInt(Session["ShopClientID"], 0);
        if (rowId == null) return Dal.SqlHelper.Query(sql, clientId);
        Dal.SqlHelper.ExecuteSql(sql, clientId, rowId);
        return new DataTable();
    }
}
