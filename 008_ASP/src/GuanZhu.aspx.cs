using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The one handler of the compiled page Shop/GuanZhu.aspx (the client's followed products) that 046's
/// Shop_GuanZhu lacks, written from that page: buying a row into the cart.
/// </summary>
public partial class Shop_GuanZhu
{
    // Puts the row's quantity into the cart at the row's price; a quantity of 0 takes it out.
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        LinkButton bt = (LinkButton)sender;
        int Id = StrToInt(bt.CommandName, 0);
        // The row index rides in CssClass and the unit price in ValidationGroup; text that doesn't
        // parse becomes 0.
        TextBox Sn = (TextBox)OrderList.Items[StrToInt(bt.CssClass, 0)].FindControl("tbSn");
        float MySn = StrToFloat(Sn.Text.Trim(), 0);
        float MyPrice = StrToFloat(Sn.ValidationGroup, 0);
        DataTable stock = Query("Select 库存数,起订量,限购数量,计量单位 From S_商品库存 Where ID=?", Id);
        // A limit of 0 means no limit.
        if (StrToFloat(stock.Rows[0]["限购数量"], 0) > 0 && MySn > StrToFloat(stock.Rows[0]["限购数量"], 0))
        {
            lbErr.Text = "该商品最大限购" + stock.Rows[0]["限购数量"] + stock.Rows[0]["计量单位"] + "，无法订购！";
            return;
        }
        // The minimum binds only a positive quantity, so 0 can still take the item out.
        if (MySn > 0 && MySn < StrToFloat(stock.Rows[0]["起订量"], 0))
        {
            lbErr.Text = "该商品最低起订量" + stock.Rows[0]["起订量"] + stock.Rows[0]["计量单位"] + "，订购数不足！";
            return;
        }
        lbErr.Text = "";
        // Delete then insert keeps one cart row per client and product. Quantity 3 at price 2.5
        // stores a total of 7.5.
        Query("Delete From 购物车 Where 客户ID=? And 产品ID=?", ClientId(), Id);
        if (MySn > 0)
            Query("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (?,?,?,?,?)", ClientId(), Id, MySn, MyPrice, MySn * MyPrice);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        // Rebinds the page so the list and totals show the new cart.
        ibUpdata_Click(this, null);
    }

    int ClientId()
    {
        // 0 when the session holds no client ID.
        return StrToInt(Session["ShopClientID"], 0);
    }

    // Runs SQL with its values as parameters (the data layer Dal); a SELECT gives its rows.
    DataTable Query(string sql, params object[] values)
    {
        // Only text starting with Select returns rows; any other statement runs and gives an empty
        // table.
        if (sql.TrimStart().StartsWith("Select", StringComparison.OrdinalIgnoreCase)) return Dal.SqlHelper.Query(sql, values);
        Dal.SqlHelper.ExecuteSql(sql, values);
        return new DataTable();
    }
}
