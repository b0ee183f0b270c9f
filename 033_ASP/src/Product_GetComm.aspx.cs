/*
 * Serves a product picker. The first load reads a warehouse name from the CK query value and a
 * pipe-terminated list of chosen product IDs from session, then builds a SELECT over S_商品库存 and
 * hands it to MyPage. The tree node, the keyword box and column sorting each rebuild that query;
 * the sort column and direction persist in ViewState and are read back by OrderByClause. Checkbox
 * handlers keep the session list in step, and the two add handlers turn one ID or all chosen IDs
 * into 购物车 rows, priced from member level, discount or a client-specific price.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_GetComm : FunClass
{
    public System.Text.StringBuilder MyTree = new System.Text.StringBuilder("");
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffering plus expiry and no-cache headers make the browser request the page again
        // instead of showing a cached copy with stale checkbox counts.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack)
        {
            // The list must be non-null before the ToString calls here and in the handlers below.
            if (Session["SelectCp"] == null) Session["SelectCp"] = "";
            string ss = Session["SelectCp"].ToString();
            string[] aa = ss.Split(Convert.ToChar("|"));
            // The list ends with a pipe, so "12|15|" splits into three parts and the count is 3 -
            // 1 = 2; an empty list splits into one part and shows 0.
            Button4.Text = "添加已选(" + (aa.Length - 1).ToString() + ")";
            // Enter in the keyword box clicks LinkButton2 and returns false so the form is not
            // submitted another way.
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;}";
            // CK must be present in the request, because ToString is called on it; an empty CK
            // becomes the all-warehouses label, which the query builders treat as no warehouse
            // filter.
            lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            if (Request["CK"] == "") lbChck.Text = "所有仓库";
            // The leading space in " DESC" matters: OrderByClause compares the direction against "
            // ASC" exactly.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " DESC";
            GetTree();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string tempsql = "";
        // The label holds HTML-encoded text, so it is decoded back, and single quotes are doubled
        // for the SQL literal.
        string warehouse = HttpUtility.HtmlDecode(lbChck.Text).Replace("'", "''");
        string category = tvTree.SelectedValue.Replace("'", "''");
        // With no tree node the list is capped at 500 rows; a chosen node drops the cap.
        if (tvTree.SelectedValue.Trim() == "")
        {
            if (lbChck.Text == "所有仓库")
            {
                tempsql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 Order By " + OrderByClause();
            }
            else
            {
                tempsql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And 仓库='" + warehouse + "' Order By " + OrderByClause();
            }
        }
        else
        {
            if (lbChck.Text == "所有仓库")
            {
                // The match is a case-insensitive substring search for "|" plus the node value, so
                // node "A" matches a 商品类别 such as "|a|b" and also one containing "|ab".
                tempsql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And InStr(1,LCase(商品类别),LCase('|" + category + "'),0)<>0 Order By " + OrderByClause();
            }
            else
            {
                tempsql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And InStr(1,LCase(商品类别),LCase('|" + category + "'),0)<>0 And 仓库='" + warehouse + "' Order By " + OrderByClause();
            }
        }
        MyPage.Total = 1;
        MyPage.Query = tempsql;
    }
    private void GetTree()
    {
        GetXmltvTree(tvTree);
    }
    private string OrderByClause()
    {
        string column = Convert.ToString(ViewState["SortOrder"]);
        // The column is wrapped in brackets, so an empty name or one containing a bracket falls
        // back to ID; for example "库存数" with " ASC" yields "[库存数] ASC", and any other direction
        // value gives DESC.
        if (column.Trim() == "" || column.IndexOfAny(new char[] { '[', ']' }) >= 0) column = "ID";
        string dire = Convert.ToString(ViewState["OrderDire"]) == " ASC" ? " ASC" : " DESC";
        return "[" + column + "]" + dire;
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string SortExpression = e.SortExpression;
        // Clicking the current sort column flips the direction; a different column keeps the
        // current direction.
        if (ViewState["SortOrder"].ToString() == SortExpression)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
                ViewState["OrderDire"] = " ASC";
            else
                ViewState["OrderDire"] = " DESC";
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // RowCreated also runs for header and footer rows, so these columns are hidden throughout;
        // every row needs at least 12 cells.
        e.Row.Cells[5].Visible = false;
        e.Row.Cells[6].Visible = false;
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        lbError.Visible = false;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Pages are taken as 10 rows: for PageIndex 2, lastRowIndex is 29 and rows with
            // DataItemIndex 19 to 29 are checked.
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - 10)
            {
                string ss = Session["SelectCp"].ToString();
                string[] aa = ss.Split(Convert.ToChar("|"));
                // Each checkbox carries its product ID in CssClass; a box is ticked when that ID
                // is in the session list, and never cleared here.
                CheckBox lb = e.Row.Cells[1].FindControl("chkSelect") as CheckBox;
                foreach (string a in aa)
                {
                    if (a.ToString() == lb.CssClass.ToString()) lb.Checked = true;
                }
            }
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string tempsql = "", tempsql2 = "";
        if (tbKey.Text.Trim() != "")
        {
            string s = tbKey.Text.Trim();
            // Terms are split on single spaces and empty parts from repeated spaces are skipped;
            // each term must appear in one of four columns, and terms are joined with And, so "ab
            // c" needs both.
            string[] aa = s.Split(Convert.ToChar(" "));
            foreach (string a in aa)
            {
                string key = a.Replace("'", "''");
                if (a != "") tempsql2 = tempsql2 + " ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) or (拼音 like ('%" + key + "%'))) And ";
            }
        }
        // Unlike GetInfo, this search ignores the tree node, has no row cap and selects every
        // column.
        string warehouseFilter = lbChck.Text == "所有仓库" ? "" : "仓库='" + HttpUtility.HtmlDecode(lbChck.Text).Replace("'", "''") + "' And ";
        tempsql = "Select * From S_商品库存 Where " + tempsql2 + warehouseFilter + "上架 Order By " + OrderByClause();
        MyPage.Total = 1;
        MyPage.Query = tempsql;
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Session["SelectCp"] == null) Session["SelectCp"] = "";
        // An empty list shows an alert and adds nothing.
        if (Session["SelectCp"].ToString() == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择添加商品！');", true);
            return;
        }
        string ss = Session["SelectCp"].ToString();
        string[] aa = ss.Split(Convert.ToChar("|"));
        foreach (string a in aa)
        {
            // Skips the empty part after the trailing pipe.
            if (a.ToString().Trim() != "")
            {
                // The subquery adds 指定价, the price set for this client, if one exists.
                DataRow gg = RunDataRow("Select *,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + a.ToString());
                // Products already in this client's cart are skipped, so adding again neither
                // duplicates a row nor changes its quantity.
                if (!RunDataTrue("Select ID From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + gg["ID"]))
                {
                    string ss2 = gg["销售价格"].ToString(), ss3 = "";
                    // A discount equal to 1 (or, per the default argument passed, an unreadable
                    // one) selects the member-level price for levels 1 to 6, falling back to 销售价格
                    // when that price is zero.
                    if (FunClass.StrToFloat(Session["销售折扣"], 1f) == 1)//核对当前销售折扣
                    {
                        switch (Session["会员等级ID"].ToString())
                        {
                            case "1": ss3 = FunClass.StrToFloat(gg["会员价格1"].ToString(), 0f) != 0 ? gg["会员价格1"].ToString() : gg["销售价格"].ToString(); break;
                            case "2": ss3 = FunClass.StrToFloat(gg["会员价格2"].ToString(), 0f) != 0 ? gg["会员价格2"].ToString() : gg["销售价格"].ToString(); break;
                            case "3": ss3 = FunClass.StrToFloat(gg["会员价格3"].ToString(), 0f) != 0 ? gg["会员价格3"].ToString() : gg["销售价格"].ToString(); break;
                            case "4": ss3 = FunClass.StrToFloat(gg["会员价格4"].ToString(), 0f) != 0 ? gg["会员价格4"].ToString() : gg["销售价格"].ToString(); break;
                            case "5": ss3 = FunClass.StrToFloat(gg["会员价格5"].ToString(), 0f) != 0 ? gg["会员价格5"].ToString() : gg["销售价格"].ToString(); break;
                            case "6": ss3 = FunClass.StrToFloat(gg["会员价格6"].ToString(), 0f) != 0 ? gg["会员价格6"].ToString() : gg["销售价格"].ToString(); break;
                            default: ss3 = gg["销售价格"].ToString(); break;
                        }
                        ss2 = ss3;
                    }
                    else
                    {
                        // Otherwise the sale price is multiplied by the discount, e.g. 100 × 0.9 =
                        // 90.
                        float da = FunClass.StrToFloat(gg["销售价格"].ToString(), 0f) * FunClass.StrToFloat(Session["销售折扣"].ToString(), 0);
                        ss2 = da.ToString();
                    }
                    // A positive client-specific price overrides both results above.
                    if (FunClass.StrToFloat(gg["指定价"].ToString(), 0f) > 0) ss2 = gg["指定价"].ToString();
                    // Each new cart row has quantity 1, so its total equals the unit price.
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + gg["ID"] + ",1," + ss2 + "," + ss2 + ")");
                }
            }
        }
        // The list is cleared after all inserts, and the parent frame's CloseReflesh is called.
        Session["SelectCp"] = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "parent.CloseReflesh();", true);
    }
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        if ((sender as CheckBox).Checked)
        {
            // Prefixing "|" lets the first ID match with pipes on both sides: for list "3|12|",
            // checking 2 looks for "|2|" in "|3|12|", finds nothing and appends "2|".
            if (("|" + Session["SelectCp"].ToString()).IndexOf("|" + (sender as CheckBox).CssClass + "|") < 0)
                Session["SelectCp"] = Session["SelectCp"] + (sender as CheckBox).CssClass + "|";
        }
        else
        {
            // Unchecking 12 turns "|3|12|" into "|3|", and Substring(1) leaves "3|".
            Session["SelectCp"] = ("|" + Session["SelectCp"].ToString()).Replace("|" + (sender as CheckBox).CssClass + "|", "|").Substring(1);
        }
        string ss = Session["SelectCp"].ToString();
        string[] aa = ss.Split(Convert.ToChar("|"));
        Button4.Text = "添加已选(" + (aa.Length - 1).ToString() + ")";
    }
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        int s = FunClass.StrToInt((sender as ImageButton).CommandName);//判断事件源参数类别
        // Adds the single product named by CommandArgument, priced as in Button4_Click, and leaves
        // the session list unchanged.
        DataRow gg = RunDataRow("Select *,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + (sender as ImageButton).CommandArgument);
        if (!RunDataTrue("Select ID From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + gg["ID"]))
        {
            string ss2 = gg["销售价格"].ToString(), ss3 = "";
            if (FunClass.StrToFloat(Session["销售折扣"], 1f) == 1)//核对当前销售折扣
            {
                switch (Session["会员等级ID"].ToString())
                {
                    case "1": ss3 = FunClass.StrToFloat(gg["会员价格1"].ToString(), 0f) != 0 ? gg["会员价格1"].ToString() : gg["销售价格"].ToString(); break;
                    case "2": ss3 = FunClass.StrToFloat(gg["会员价格2"].ToString(), 0f) != 0 ? gg["会员价格2"].ToString() : gg["销售价格"].ToString(); break;
                    case "3": ss3 = FunClass.StrToFloat(gg["会员价格3"].ToString(), 0f) != 0 ? gg["会员价格3"].ToString() : gg["销售价格"].ToString(); break;
                    case "4": ss3 = FunClass.StrToFloat(gg["会员价格4"].ToString(), 0f) != 0 ? gg["会员价格4"].ToString() : gg["销售价格"].ToString(); break;
                    case "5": ss3 = FunClass.StrToFloat(gg["会员价格5"].ToString(), 0f) != 0 ? gg["会员价格5"].ToString() : gg["销售价格"].ToString(); break;
                    case "6": ss3 = FunClass.StrToFloat(gg["会员价格6"].ToString(), 0f) != 0 ? gg["会员价格6"].ToString() : gg["销售价格"].ToString(); break;
                    default: ss3 = gg["销售价格"].ToString(); break;
                }
                ss2 = ss3;
            }
            else
            {
                float da = FunClass.StrToFloat(gg["销售价格"].ToString(), 0f) * FunClass.StrToFloat(Session["销售折扣"].ToString(), 0);
                ss2 = da.ToString();
            }
            if (FunClass.StrToFloat(gg["指定价"].ToString(), 0f) > 0) ss2 = gg["指定价"].ToString();
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + gg["ID"] + ",1," + ss2 + "," + ss2 + ")");
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "parent.CloseReflesh();", true);
    }
}
