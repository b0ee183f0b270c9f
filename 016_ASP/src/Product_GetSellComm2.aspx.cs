/*
 * Lists stock items for a single warehouse and adds the chosen ones as new T_销售明细 rows for the
 * current session user. The grid's query comes from either the category tree or a keyword search,
 * and its order comes from sort state kept in ViewState. Items can be added one at a time with the
 * row image button, or in bulk with Button4 from IDs collected in Session["SelectCp"]. Both add
 * paths skip products this user already has and price each product by the customer's membership
 * level, a per-customer price (指定价) and, optionally, the last sale price. After inserting, they
 * close the dialog window with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Product_GetSellComm2 : FunClass
{
    /// <summary>
    /// Reads Session["SelectCp"] with ToString, so that session entry must already exist when the
    /// page first loads.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            // SelectCp is a pipe-terminated list of IDs. For "12|34|", Split gives three parts,
            // the last one empty, so the button shows 3 - 1 = 2.
            string[] Cp = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
            Button4.Text = "添加已选(" + (Cp.Length - 1).ToString() + ")";

            // Pressing Enter in the keyword box clicks LinkButton2, which runs the keyword search
            // instead of submitting the form.
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";

            // The CK request value is the warehouse name. It is stored HTML-encoded for display
            // and decoded again wherever it is used as the 仓库 filter.
            lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            // These are the starting sort column and direction. GvData_Sorting later changes them,
            // and every query appends them to its Order By.
            ViewState["SortOrder"] = "商品编号";
            ViewState["OrderDire"] = " Desc";
            GetTree();
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so that a value can be placed inside a quoted SQL literal. A null
    /// value becomes an empty string.
    /// </summary>
    private static string SqlStr(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }

    /// <summary>
    /// Builds the grid query and hands it to MyPage. With no tree node selected, it takes only the
    /// first 500 rows of the warehouse. Otherwise it keeps rows whose 商品类别 contains "|" plus the
    /// selected value, compared case-insensitively.
    /// </summary>
    protected void GetInfo()
    {
        string sql = "";
        if (tvTree.SelectedValue.Trim() == "")
        {
            sql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            sql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlStr(tvTree.SelectedValue) + "'),0)<>0 And 仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        MyPage.Total = 1;
        MyPage.Query = sql;
    }

    private void GetTree()
    {
        GetXmltvTree(tvTree);
    }
    /// <summary>
    /// Accepts only a sort expression that matches some grid column's SortExpression. Any other
    /// value returns without changing the ViewState sort or the query.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortOrder = e.SortExpression;
        bool known = false;
        foreach (DataControlField field in GvData.Columns)
        {
            if (!string.IsNullOrEmpty(field.SortExpression) && field.SortExpression == sortOrder)
            {
                known = true;
                break;
            }
        }
        if (!known)
        {
            return;
        }
        // Sorting again on the current column flips the direction. The comparison ignores case
        // because the initial value is " Desc" and later values are " DESC" or " ASC". A new
        // column keeps the current direction.
        if (ViewState["SortOrder"].ToString() == sortOrder)
        {
            if (string.Equals(ViewState["OrderDire"].ToString(), " DESC", StringComparison.OrdinalIgnoreCase))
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
    /// <summary>
    /// Hides cells 1 and 8 to 12 in every row, header included. ibSetProd_Click still reads cells 8
    /// to 12 by index for cost, warehouse, specification, code and name, so the column order must
    /// not change.
    /// </summary>
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        e.Row.Cells[1].Visible = false;
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
        e.Row.Cells[12].Visible = false;
    }
    /// <summary>
    /// With no rows, shows lbError. Otherwise it registers the client function senfe with the grid
    /// id and three colours.
    /// </summary>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
        lbError.Visible = false;
    }
    /// <summary>
    /// For page 0, lastRowIndex is 9 and the accepted DataItemIndex range is -1 to 9. Inside that
    /// range, the row's RowIndex is stored as the image button's CommandName for ibSetProd_Click.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - 10)
            {
                ImageButton ibSetProd = e.Row.Cells[7].FindControl("ibSetProd") as ImageButton;
                ibSetProd.CommandName = e.Row.RowIndex.ToString();

                string[] Cp = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
                CheckBox chkSelect = e.Row.Cells[1].FindControl("chkSelect") as CheckBox;
                // Each checkbox's CssClass holds the item ID. The box is checked if that ID is in
                // SelectCp, and the method returns at the first match.
                foreach (string i in Cp)
                {
                    if (i.ToString() == chkSelect.CssClass.ToString())
                    {
                        chkSelect.Checked = true;
                        return;
                    }
                }
            }
        }
    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// CommandName gives the grid row to read cell values from. CommandArgument gives the S_商品库存 ID
    /// used for the member and assigned prices.
    /// </summary>
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        int RowIndex=StrToInt((sender as ImageButton).CommandName);
        // A product counts as already added when T_销售明细 has a row with the same 商品编号 and the same
        // 经手人 as this session user. In that case an alert is shown and nothing is inserted.
        if (RunDataTrue("Select ID From T_销售明细 Where 商品编号='"+SqlStr(GvData.Rows[RowIndex].Cells[11].Text)+"' And 经手人='"+SqlStr(Convert.ToString(Session["UserName"]))+"'"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品已经添加过！');", true);
            return;
        }
        // The default price is the grid's displayed price with the currency sign, its HTML entity
        // and thousands separators removed. For example, "￥1,234.50" becomes "1234.50".
        string Sprice = GvData.Rows[RowIndex].Cells[5].Text.Replace("￥", "").Replace(",", "").Replace("&#165;", "");
        if (hdCo.Value.Trim() != "")
        {
            // Finds the customer's membership level by matching Client.会员等级 to A_会员等级.名称 for 公司 =
            // hdCo. If no row is found, the grid price is kept.
            DataRow drCp = RunDataRow("Select A_会员等级.ID As 会员ID,A_会员等级.折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + SqlStr(hdCo.Value.Trim()) + "'");
            if (drCp != null)
            {
                string ckZkj = "";
                DataRow dr = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And CoName='" + SqlStr(hdCo.Value) + "') As 指定价 From S_商品库存 Where ID=" + StrToInt((sender as ImageButton).CommandArgument).ToString());
                // A 折扣 of exactly "1" means level pricing: 会员ID 1 to 6 selects 会员价格1 to 6. A price
                // that StrToFloat turns into 0 falls back to 销售价格, and any other ID also uses
                // 销售价格.
                if (drCp["折扣"].ToString() == "1")
                {
                    switch (drCp["会员ID"].ToString())
                    {
                        case "1":
                            ckZkj = StrToFloat(dr["会员价格1"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格1"].ToString(); break;
                        case "2":
                            ckZkj = StrToFloat(dr["会员价格2"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格2"].ToString(); break;
                        case "3":
                            ckZkj = StrToFloat(dr["会员价格3"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格3"].ToString(); break;
                        case "4":
                            ckZkj = StrToFloat(dr["会员价格4"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格4"].ToString(); break;
                        case "5":
                            ckZkj = StrToFloat(dr["会员价格5"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格5"].ToString(); break;
                        case "6":
                            ckZkj = StrToFloat(dr["会员价格6"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格6"].ToString(); break;
                        default:
                            ckZkj = dr["销售价格"].ToString(); break;
                    }
                    Sprice = ckZkj;
                }
                else
                {
                    // Any other 折扣 is a multiplier on 销售价格. For example, 100 × 0.9 gives 90.
                    Sprice = (StrToFloat(dr["销售价格"].ToString(), 0) * StrToFloat(drCp["折扣"].ToString(), 0)).ToString();
                }
                // An assigned price above 0 for this customer and item replaces the level or
                // discount price.
                if (StrToFloat(dr["指定价"].ToString(), 0) > 0)
                {
                    Sprice = dr["指定价"].ToString();
                }
            }
            // When the 上次销售价 session flag is set, the newest sale price for this customer,
            // warehouse and product (highest ID in S_销售单_明细) overrides every earlier rule. This
            // runs even when no membership row was found.
            if (Convert.ToBoolean(Session["上次销售价"]))
            {
                DataRow drCpPrice = RunDataRow("Select Top 1 销售价 From S_销售单_明细 Where 客户='" + SqlStr(hdCo.Value.Trim()) + "' And 仓库='" + SqlStr(GvData.Rows[RowIndex].Cells[9].Text) + "' And 商品编号='" + SqlStr(GvData.Rows[RowIndex].Cells[11].Text) + "' Order By ID Desc");
                if (drCpPrice != null)
                {
                    Sprice = drCpPrice[0].ToString();
                }
            }
        }
        // The ID=0 query is used only to get a row with T_销售明细's columns. The new line gets
        // quantity 1, discount 1 and a total equal to the unit price.
        string strSql = "Select * From T_销售明细 Where ID=0";
        DataRow drSql = RunDataTable(strSql).NewRow();
        drSql["商品编号"] = GvData.Rows[RowIndex].Cells[11].Text;
        drSql["商品名称"] = GvData.Rows[RowIndex].Cells[12].Text;
        drSql["规格"] = GvData.Rows[RowIndex].Cells[10].Text;
        drSql["单位"] = GvData.Rows[RowIndex].Cells[4].Text;
        drSql["仓库"] = GvData.Rows[RowIndex].Cells[9].Text;
        drSql["数量"] = 1;
        drSql["销售价"] = Sprice;
        drSql["折扣"] = 1;
        drSql["合计"] = Sprice;
        drSql["成本价"] = GvData.Rows[RowIndex].Cells[8].Text;
        drSql["经手人"] = Session["UserName"];
        RunDataAdapterInsert(strSql, drSql);
        // Sets the dialog's return value to 1 and closes it, so the opener can tell that something
        // was added.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    /// <summary>
    /// Each non-empty, space-separated word adds a clause matching the word anywhere in 商品编号, 商品名称,
    /// 规格 or 拼音. The clauses are joined with And, so every word must match. For example, "ab cd"
    /// builds two clauses. Unlike GetInfo, this query has no Top 500 limit and ignores the tree
    /// selection.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string strSql = "";
        string tiaojian = "";
        if (tbKey.Text.Trim() != "")
        {
            string[] tstr = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string i in tstr)
            {
                if (i != "")
                {
                    string k = SqlStr(i);
                    tiaojian = tiaojian + " ((商品编号 like ('%" + k + "%')) or (商品名称 like ('%" + k + "%')) or (规格 like ('%" + k + "%')) or (拼音 like ('%" + k + "%'))) And ";
                }
            }
        }
        strSql = "Select * From S_商品库存 Where " + tiaojian + "仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        MyPage.Total = 1;
        MyPage.Query = strSql;
    }
    /// <summary>
    /// Does the same as ibSetProd_Click for every ID in SelectCp, but reads product fields and the
    /// base price from S_商品库存 instead of the grid. Empty parts, such as the one after the last "|",
    /// are skipped.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Session["SelectCp"].ToString() == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择添加商品！');", true);
            return;
        }
        string[] Cp = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
        foreach (string s in Cp)
        {
            if (s.ToString().Trim() != "")
            {
                DataRow dr = RunDataRow("Select *,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And CoName='" + SqlStr(hdCo.Value) + "') As 指定价 From S_商品库存 Where ID=" + StrToInt(s.ToString()).ToString());
                // Already-added products are skipped without an alert. The window still closes
                // after the loop, even if nothing was inserted.
                if (!RunDataTrue("Select ID From T_销售明细 Where 商品编号='" + SqlStr(dr["商品编号"].ToString()) + "' And 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "'"))
                {
                    string Sprice = dr["销售价格"].ToString();
                    if (hdCo.Value.Trim() != "")
                    {
                        DataRow drCp = RunDataRow("Select A_会员等级.ID As 会员ID,A_会员等级.折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + SqlStr(hdCo.Value.Trim()) + "'");
                        if (drCp != null)
                        {
                            string ckZkj = "";
                            if (drCp["折扣"].ToString() == "1")
                            {
                                switch (drCp["会员ID"].ToString())
                                {
                                    case "1":
                                        ckZkj = StrToFloat(dr["会员价格1"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格1"].ToString(); break;
                                    case "2":
                                        ckZkj = StrToFloat(dr["会员价格2"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格2"].ToString(); break;
                                    case "3":
                                        ckZkj = StrToFloat(dr["会员价格3"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格3"].ToString(); break;
                                    case "4":
                                        ckZkj = StrToFloat(dr["会员价格4"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格4"].ToString(); break;
                                    case "5":
                                        ckZkj = StrToFloat(dr["会员价格5"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格5"].ToString(); break;
                                    case "6":
                                        ckZkj = StrToFloat(dr["会员价格6"].ToString(), 0) == 0 ? dr["销售价格"].ToString() : dr["会员价格6"].ToString(); break;
                                    default:
                                        ckZkj = dr["销售价格"].ToString(); break;
                                }
                                Sprice = ckZkj;
                            }
                            else
                            {
                                Sprice = (StrToFloat(dr["销售价格"].ToString(), 0) * StrToFloat(drCp["折扣"].ToString(), 0)).ToString();
                            }

                            if (StrToFloat(dr["指定价"].ToString(), 0) > 0)
                            {
                                Sprice = dr["指定价"].ToString();
                            }
                        }
                        if (Convert.ToBoolean(Session["上次销售价"]))
                        {
                            DataRow drCpPrice = RunDataRow("Select Top 1 销售价 From S_销售单_明细 Where 客户='" + SqlStr(hdCo.Value.Trim()) + "' And 仓库='" + SqlStr(dr["仓库"].ToString()) + "' And 商品编号='" + SqlStr(dr["商品编号"].ToString()) + "' Order By ID Desc");
                            if (drCpPrice != null)
                            {
                                Sprice = drCpPrice[0].ToString();
                            }
                        }
                    }
                    string strSql = "Select * From T_销售明细 Where ID=0";
                    DataRow drSql = RunDataTable(strSql).NewRow();
                    drSql["商品编号"] = dr["商品编号"].ToString();
                    drSql["商品名称"] = dr["商品名称"].ToString();
                    drSql["规格"] = dr["规格"].ToString();
                    drSql["单位"] = dr["计量单位"].ToString();
                    drSql["仓库"] = dr["仓库"].ToString();
                    drSql["数量"] = 1;
                    drSql["销售价"] = Sprice;
                    drSql["折扣"] = 1;
                    drSql["合计"] = Sprice;
                    drSql["成本价"] = dr["成本价格"].ToString();
                    drSql["经手人"] = Session["UserName"];
                    RunDataAdapterInsert(strSql, drSql);
                }
            }
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    /// <summary>
    /// Keeps SelectCp in step with a checkbox. A "|" is put in front so that "|ID|" matches whole
    /// IDs only: "2" does not match inside "12|". To remove "12" from "12|34|", "|12|34|" becomes
    /// "|34|", and Substring(1) gives "34|".
    /// </summary>
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        if ((sender as CheckBox).Checked)
        {
            if (("|" + Session["SelectCp"].ToString()).IndexOf("|" + (sender as CheckBox).CssClass + "|")<0)
            {
                Session["SelectCp"] += (sender as CheckBox).CssClass + "|";
            }
        }
        else
        {
            Session["SelectCp"] = ("|" + Session["SelectCp"].ToString()).Replace("|" + (sender as CheckBox).CssClass + "|", "|").Substring(1);
        }
        string[] Cp = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
        Button4.Text = "添加已选(" + (Cp.Length - 1).ToString() + ")";
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Adds the ID of every checkbox on the current grid page to SelectCp, skipping IDs already
    /// listed, then refreshes the count on Button4.
    /// </summary>
    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkSelect = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (("|" + Session["SelectCp"].ToString()).IndexOf("|" + chkSelect.CssClass+"|") < 0)
            {
                Session["SelectCp"] += chkSelect.CssClass + "|";
            }
        }
        string[] Cp = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
        Button4.Text = "添加已选("+(Cp.Length-1).ToString()+")";
    }
}
