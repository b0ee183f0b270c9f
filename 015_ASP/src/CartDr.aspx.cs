/*
 * Lists shopping-cart rows joined with their stock items, optionally narrowed to one client
 * company, and deletes the rows whose boxes are checked. GetInfo builds the SELECT from the
 * company text box and from the sort column and direction kept in ViewState, then passes it to
 * MyPage. Page_Load stores ID descending on first load, so GetInfo and GvData_Sorting can read
 * both ViewState keys on every later postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_CartDr : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        if (!IsPostBack)
        {
            this.Button4.Enabled = SysTrue;
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " DESC";

            GetInfo();
        }
    }

    protected void GetInfo()
    {
        string WhereSQL = "";
        string sql = "";

        // If the company box is empty, WhereSQL stays blank and all clients' rows are listed; a
        // name with no matching Client row also leaves it blank.
        if (tbCo.Text.Trim() != "")
        {
            // Single quotes are doubled so the name fits inside the SQL string literal.
            DataRow drCo = RunDataRow("Select ID From Client Where 公司='" + tbCo.Text.Trim().Replace("'", "''") + "'");
            if (drCo!=null)
            {
                // The trailing And links this filter to the product join condition that follows in
                // the query.
                WhereSQL = " 客户ID=" + drCo["ID"] + " And ";
            }
        }

        // 颜色尺码 holds colour and size joined by '、'; for "A、B" colour is "A" and size "B". A value
        // without '、' is taken whole as the colour.
        sql = "Select 购物车.*,Left(颜色尺码, InStr(1,颜色尺码 & '、','、')-1) As 颜色,Right(颜色尺码,Len(颜色尺码)-InStr(1,颜色尺码,'、')) As 尺码,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.计量单位,S_商品库存.缩略图,S_商品库存.销售价格,(Select 公司 From Client Where ID=购物车.客户ID) As 客户 From 购物车,S_商品库存 Where " + WhereSQL + " S_商品库存.ID=购物车.产品ID Order By 购物车." + ViewState["SortOrder"] + ViewState["OrderDire"] + ",购物车.颜色尺码";

        MyPage.Total = 1;
        MyPage.Query = sql;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        { 
        }
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        bool bDel = false;
        for (int i = 0; i < this.GvData.Rows.Count; i++)
        {
            // The checkbox in column 6 carries the cart row's ID in its CssClass, and that ID
            // picks the row to delete.
            CheckBox Check = this.GvData.Rows[i].Cells[6].FindControl("chkDelete") as CheckBox;
            if (Check.Checked)
            {
                RunSql("Delete From 购物车 Where ID=" + Check.CssClass.ToString());
                bDel = true;
            }
        }

        // The grid is queried again only if at least one row was removed.
        if (bDel)
        {
            GetInfo();
        }

    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string SortOrder = e.SortExpression;
        // Clicking the current column flips the direction; a new column keeps the old direction,
        // so ID DESC followed by a click on a new column sorts that column DESC.
        if (ViewState["SortOrder"].ToString() == SortOrder)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
            {
                ViewState["OrderDire"] = " ASC";
            }
            else
            {
                ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }

        GetInfo();

    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }


}
