/*
 * Backs a page that lists sales orders, filtered by department, warehouse, keyword, received and
 * settlement state, and date range, and acts on them. GetInfo builds the list query, hands it to
 * MyPage and totals count, quantity, amount and unpaid amount; the search, sort, refresh and state
 * handlers all end by calling it again. Settling an order in buttState_Click deducts stock, stamps
 * the detail lines and credits customer points, and reversing it adds the stock back and removes
 * the points. Other handlers delete unsettled orders with their payments, copy selected orders
 * into a purchase draft, open print windows, export to Excel or write a tab-separated text
 * download. ViewState holds the sort column and direction across postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Text;

public partial class Product_Sell : FunClass
{
    /// <summary>
    /// Login is checked on every request, but the rest runs only on the first load so that filter
    /// choices made by the user survive postbacks. Without the view permission the page writes an
    /// error and ends the response before any query runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            if (!UserAuthorizedBool("销售订单查看"))
            {
                Response.Write("<title>" + "星河进销存\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" + "</title><link href='../CSS/Style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End(); //请不要删除这行代码
            }
            // The default sort is newest ID first. The direction string keeps its leading space
            // because it is appended directly after the column name in the ORDER BY clause.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            Button4.Enabled = SysTrue;
            // SysTrue decides both whether the delete button is usable and whether the start date
            // comes from GetDateOne or from a fixed date.
            if (SysTrue) tbBeginDate.Text = GetDateOne(); else tbBeginDate.Text = "2011-11-01";
            tbEndDate.Text = GetDate();
            GetUserCK(ddlCk, 0);
            ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
            ddlBm.DataTextField = "部门";
            ddlBm.DataValueField = "部门";
            ddlBm.DataBind();
            // The blank-valued first item means no department filter. GetInfo tests SelectedIndex
            // > 0, so index 0 adds no condition.
            ddlBm.Items.Insert(0, new ListItem(" - 选择部门 - ", ""));
            // Users without AllRecord are pinned to their own department from the session, and the
            // next statement disables the list so they cannot change it.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlBm.SelectedValue = Session["UserBm"].ToString();
            }
            ddlBm.Enabled = Convert.ToBoolean(Session["AllRecord"]);

            // GetInfo must run after the drop-downs are filled because it reads their selections.
            // GetTree runs last and may end the response if its URL check against Session TextKey
            // fails.
            GetInfo();
            GetTree();
        }
    }

    /// <summary>
    /// Doubles single quotes so that a value can sit inside a '...' literal in the SQL this page
    /// builds by hand; for example, a'b becomes a''b. Other characters are left untouched.
    /// </summary>
    string EscapeSqlText(string value)
    {
        return value.Replace("'", "''");
    }

    /// <summary>
    /// Date literals here are wrapped in #...#, so any # is removed before quotes are doubled; for
    /// example, 2011-11-01# becomes 2011-11-01.
    /// </summary>
    string EscapeSqlDate(string value)
    {
        return value.Replace("#", "").Replace("'", "''");
    }

    /// <summary>
    /// Builds the filter as a chain of conditions, each ending in ' And ', so the fixed date-range
    /// condition can always be appended last without a dangling And. The finished query goes to
    /// MyPage for display and is also run here once to total every matching order.
    /// </summary>
    protected void GetInfo()
    {
        string Sql = "";
        string SqlWhere = "";
        if (ddlBm.SelectedIndex > 0)
        {
            // The department filter works through customers: an order matches when its customer
            // company belongs to the chosen department in Client.
            SqlWhere = " (客户名称 in (Select 公司 From Client Where 部门='" + EscapeSqlText(ddlBm.SelectedValue) + "')) And ";
        }
        if (tbCo.Text.Trim()!="")
        {
            // One keyword is searched in order number, handler, remark and customer name with LIKE
            // '%...%'. Whitespace is trimmed only for the emptiness test, not in the search text
            // itself.
            SqlWhere += " ((销售单号 like ('%" + EscapeSqlText(tbCo.Text) + "%')) or (经手人 like ('%" + EscapeSqlText(tbCo.Text) + "%')) or (备注 like ('%" + EscapeSqlText(tbCo.Text) + "%')) or (客户名称 like ('%" + EscapeSqlText(tbCo.Text) + "%'))) And ";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            SqlWhere += " 仓库='" + EscapeSqlText(ddlCk.SelectedValue) + "' And ";
        }
        // The ddlType index combines received amount and State. Index 1 means nothing received and
        // State 0, 2 means nothing received and State 1, 3 means something received and State 0,
        // and 4 means something received and State 1. Index 0 adds no condition.
        switch (ddlType.SelectedIndex)
        {
            case 1: SqlWhere += " (已收款<=0 And State=0) And "; break;
            case 2: SqlWhere += " (已收款<=0 And State=1) And "; break;
            case 3: SqlWhere += " (已收款>0 And State=0) And "; break;
            case 4: SqlWhere += " (已收款>0 And State=1) And "; break;
        }
        // There are three visibility levels. AllRecord users, and users whose 订货单审核 is "1" or who
        // have BmAdmin, see every handler's orders. Everyone else sees only orders whose 经手人 is
        // their own user name. The first two branches build the same query.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sql = "Select * From S_销售单 Where " + SqlWhere + "销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                Sql = "Select * From S_销售单 Where " + SqlWhere + "销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                Sql = "Select * From S_销售单 Where " + SqlWhere + "经手人='" + Session["UserName"] + "' And 销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }

        DataTable dt = RunDataTable(Sql);

        // MyPage receives the same SQL text on every call, so a new filter or sort replaces the
        // previous query.
        MyPage.Total = 1;
        MyPage.Query = Sql;
        // Totals cover every matching row, not just the visible page, and each field is read
        // through StrToFloat with 0 as the fallback argument. Unpaid is order amount minus
        // received, summed per row. For example, orders of 100 with 30 received and 50 with 50
        // received give an amount of 150 and an unpaid total of 70.
        float iCo = 0, iSl = 0, iJe = 0, iWsk = 0;
        foreach (DataRow Drow in dt.Rows)
        {
            iCo++; iSl += StrToFloat(Drow["数量"].ToString(), 0); iJe += StrToFloat(Drow["订单金额"].ToString(), 0); iWsk += StrToFloat(Drow["订单金额"].ToString(), 0) - StrToFloat(Drow["已收款"].ToString(), 0);
        }
        // Count and quantity are shown as plain numbers and money with two decimals (F2), so 70
        // shows as 70.00.
        lbOrderCount.Text = iCo.ToString();
        lbOrderSn.Text = iSl.ToString();
        lbOrderMoney.Text = iJe.ToString("F2");
        lbHjWsk.Text = iWsk.ToString("F2");
    }

    /// <summary>
    /// Clicking the current sort column flips the direction, while clicking another column switches
    /// to it but keeps the current direction. For example, ID DESC followed by a click on ID gives
    /// ID ASC, and a following click on 销售日期 gives 销售日期 ASC.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sNewOrderExpression = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == sNewOrderExpression)
        {
            // Trim and ToUpper are needed because Page_Load stores " Desc" while this method
            // stores " ASC" or " DESC".
            if (ViewState["OrderDire"].ToString().Trim().ToUpper() == "DESC")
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

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // When the grid is empty, the error label is shown and no client script is registered.
        // Otherwise senfe is called on the client with the grid id and three colours.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
        lbError.Visible = false;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only data rows within the current page window get their buttons set up. lastRowIndex
            // is the index of the last row on the page; for example, PageIndex 2 with PageSize 20
            // gives 59, and the test then accepts DataItemIndex 39 through 59.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                // The state button carries the order's current State in CommandArgument. "0" gets
                // the settle image and confirmation, and any other value gets the reverse-settle
                // ones. CommandName receives the order number from cell 1, which buttState_Click
                // later uses as its key.
                ImageButton btn1 = e.Row.Cells[9].FindControl("buttState") as ImageButton;
                if (btn1.CommandArgument == "0")
                {
                    btn1.ImageUrl = "~/Images/01/sh2.gif";
                    btn1.CommandName = e.Row.Cells[1].Text;
                    // On OK the button is hidden so it cannot be clicked again while the postback
                    // runs; on Cancel, returning false stops the postback.
                    btn1.OnClientClick = "if(confirm('确定【结算】订单吗？')){ this.style.display='none' }else {return false;}";
                }
                else
                {

                    btn1.ImageUrl = "~/Images/01/sh1.gif";
                    btn1.CommandName = e.Row.Cells[1].Text;
                    btn1.OnClientClick = "if(confirm('确定【反结算】订单吗？')){ this.style.display='none' }else {return false;}";
                }
                // CommandArgument here must be a Boolean string such as True or False, or
                // Convert.ToBoolean throws. True shows sh1 and false shows sh2, the same images
                // the state button uses.
                ImageButton buttCwState = e.Row.Cells[2].FindControl("buttCwState") as ImageButton;
                if (Convert.ToBoolean(buttCwState.CommandArgument))
                {
                    buttCwState.ImageUrl = "~/Images/01/sh1.gif";
                }
                else
                {             
                    buttCwState.ImageUrl = "~/Images/01/sh2.gif";
                }
                // Double-clicking a row opens SellPrint.aspx for that row's order number in an 850
                // by 520 window through openwin2.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('SellPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')"); 
            }
        }
    }

    /// <summary>
    /// Deletes the checked orders that are not settled. First the current URL is lower-cased,
    /// stripped of scheme and query, and passed through Encrypt with the fixed key argument. The
    /// result must appear inside Session TextKey, which GetTextKey loads on first use; otherwise
    /// the response ends.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        string mUrl = "";

        if (Request.Url.Query == "")
        {
            mUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            mUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "CHANGEME");
        }

        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }

        if (Session["TextKey"].ToString().IndexOf(mUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        // The delete permission is checked after the URL check. A failure only shows an alert and
        // leaves the page in place.
        if (!UserAuthorizedBool("销售订单删除"))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }

        // re records whether any order was deleted, so the list is requeried only when something
        // changed.
        bool re = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Each row's checkbox in cell 10 carries the order number in CssClass and the order
            // State in ToolTip.
            CheckBox chkDelete = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;


            if (chkDelete.Checked)
            {
                // Only State "0" (unsettled) orders are deleted. Every alert on this page is
                // registered under the same type and key "ok", and ASP.NET keeps only the first
                // such registration, so several settled rows still produce a single alert.
                if (chkDelete.ToolTip == "0")
                {
                    // Every payment row for the order is undone before the order goes. A payment
                    // from the customer's prepaid balance (银行 "预存款") is returned to 预存款 in Client,
                    // and any other amount is subtracted from that bank's 金额 in A_银行. The payment
                    // row is then removed by its 流水账号. For example, a 200 payment via a bank
                    // lowers that bank's 金额 by 200.
                    DataTable dt = RunDataTable("Select 金额,银行,流水账号,客户名称 From M_收付款 Where 订单号='" + EscapeSqlText(chkDelete.CssClass.ToString()) + "'");
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["银行"].ToString() == "预存款")
                        {
                            RunSql("Update Client Set 预存款=预存款+" + row["金额"].ToString() + " Where 公司='" + EscapeSqlText(row["客户名称"].ToString()) + "'");
                        }
                        else
                        {
                            RunSql("Update A_银行 Set 金额=金额-" + row["金额"].ToString() + " Where 银行='" + EscapeSqlText(row["银行"].ToString()) + "'");
                        }
                        RunSql("Delete From M_收付款 Where 流水账号='" + EscapeSqlText(row["流水账号"].ToString()) + "'");
                    }

                    // The sales order and its detail lines are deleted, and so are the 订购单 with
                    // the same number and its detail lines, each in its own RunSql call in this
                    // order.
                    RunSql("Delete From S_销售单 Where 销售单号='" + EscapeSqlText(chkDelete.CssClass.ToString()) + "'");
                    RunSql("Delete From S_销售单_明细 Where 销售单号='" + EscapeSqlText(chkDelete.CssClass.ToString()) + "'");

                    RunSql("Delete From S_订购单 Where 订单号='" + EscapeSqlText(chkDelete.CssClass.ToString()) + "'");
                    RunSql("Delete From S_订购单_明细 Where 订单号='" + EscapeSqlText(chkDelete.CssClass.ToString()) + "'");
                    
                    re = true;
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已结算订单不允许直接删除，请先反结算订单！');", true);
                }
            }
        }
        if (re)
        {
            GetInfo();
        }
    }

    /// <summary>
    /// Search button: requeries with the current filters.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// Settles or reverses one order, keyed by the order number in the button's CommandName and by
    /// the State it was rendered with in CommandArgument. The stored State is read again first. If
    /// it differs, the order changed after the page was drawn, so the user is asked to refresh and
    /// the same order is not settled or reversed twice.
    /// </summary>
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        DataRow rows = RunDataRow("Select 仓库,State From S_销售单 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
        if (rows["State"].ToString() != (sender as ImageButton).CommandArgument)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('订单审核状态显示不一致，请刷新界面！');", true);
            return;
        }
        // iCbj accumulates points (累计积分 times quantity) over the lines, iKc holds the stock a line
        // needs, and Ts collects shortage messages.
        float iCbj = 0, iKc = 0;
        string Ts = "";
        DataTable dt = RunDataTable("Select 商品编号,仓库,数量,商品名称,单位 From S_销售单_明细 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
        // CommandArgument "0" means the order is unsettled and this click settles it; any other
        // value means a reversal.
        if ((sender as ImageButton).CommandArgument == "0")
        {
            if (!UserAuthorizedBool("销售订单审核"))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true);
                return;
            }
            // This first pass only checks stock and changes nothing. A line whose product has no
            // stock row in its warehouse aborts the whole settle with an alert.
            foreach (DataRow row in dt.Rows)
            {
                DataRow drs = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row["商品编号"].ToString()) + "'");
                if (drs == null)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('(" + row["仓库"] + ")仓库未找到商品(" + row["商品名称"].ToString() + ")，请检查是否存在。');", true);
                    return;
                }
                // For an assembled product (组装 true), each component is checked. The quantity
                // needed is the component quantity per unit times the line quantity; for example,
                // 2 per unit times 5 units needs 10. A component with no stock row counts as 0.
                // Shortages are reported as available minus needed, a negative figure such as -3.
                if (Convert.ToBoolean(drs["组装"]))
                {
                    DataTable dts = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drs["ID"].ToString());
                    foreach (DataRow rw in dts.Rows)
                    {
                        iKc = StrToFloat(rw["数量"].ToString(), 0) * StrToFloat(row["数量"].ToString(), 0);
                        DataRow zj = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(rw["商品编号"].ToString()) + "'");
                        float iZjKc = zj == null ? 0 : StrToFloat(zj["库存数"], 0);
                        if (iZjKc < iKc)
                        {
                            Ts += "(" + row["商品名称"] + ")-(组件:" + rw["商品名称"] + ")库存数不足：" + (iZjKc - iKc) + row["单位"] + "\\r\\r";
                        }
                    }
                }
                else
                {
                    // A plain product compares its own 库存数 with the line quantity.
                    if (StrToFloat(drs["库存数"], 0) < StrToFloat(row["数量"], 0))
                    {
                        Ts += "(" + row["商品名称"] + ")库存数不足：" + (StrToFloat(drs["库存数"], 0) - StrToFloat(row["数量"], 0)) + row["单位"] + "\\r\\r";
                    }
                }
            }
            // Shortages block settling only when the session flag 负库存数 is true. Otherwise settling
            // goes on, and the shortages are shown as a warning at the end.
            if (Convert.ToBoolean(Session["负库存数"]) && Ts.Trim() != "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(' ==========  结算单据失败，库存预警  ==========\\r\\r" + Ts + "');", true);
                return;
            }

            // The second pass applies the deductions: component stock for assembled products and
            // the product's own stock otherwise. A line whose stock row is not found here is
            // skipped and adds no points.
            foreach (DataRow row in dt.Rows)
            {
                row["仓库"] = row["仓库"].ToString();
                DataRow drs = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row["商品编号"].ToString()) + "'");
                if (drs != null)
                {
                    if (Convert.ToBoolean(drs["组装"]))
                    {
                        DataTable dts = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drs["ID"].ToString());
                        foreach (DataRow rw in dts.Rows)
                        {
                            iKc = StrToFloat(rw["数量"].ToString(), 0) * StrToFloat(row["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + iKc + " Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(rw["商品编号"].ToString()) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + row["数量"] + " Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row["商品编号"].ToString()) + "'");
                    }
                    // Points accrue only for lines that have a stock row, as 累计积分 times quantity;
                    // for example, 3 points each for 4 units adds 12.
                    iCbj += StrToFloat(drs["累计积分"], 0) * StrToFloat(row["数量"], 0);
                }
            }
            // The order, and the 订购单 that shares its number, are marked settled (State=1) only
            // after stock has been moved.
            RunSql("Update S_销售单 Set State=1 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
            RunSql("Update S_订购单 Set State=1 Where 订单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");

            DataRow Drs = RunDataRow("Select 销售单号,销售日期,经手人,客户名称,订单金额 From S_销售单 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");

            // Detail lines are marked settled and given the order's date, handler and customer. A
            // joined update then copies the current 成本价格 of each line's product in that warehouse
            // into the line's 成本价, fixing the cost at settle time.
            RunSql("Update S_销售单_明细 Set State=1,日期='" + EscapeSqlText(Drs["销售日期"].ToString()) + "',经手人='" + EscapeSqlText(Drs["经手人"].ToString()) + "',客户='" + EscapeSqlText(Drs["客户名称"].ToString()) + "' Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
            RunSql("UPDATE S_销售单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.成本价 = B.成本价格 Where A.销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
            // Customer credit applies only when the customer exists in Client. Only order numbers
            // starting with "DH" earn member points; other orders only add to 累计消费. Substring(0,
            // 2) needs an order number at least two characters long.
            if (RunDataTrue("Select * From Client Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'"))
            {
                // With 商品积分 on, the customer's points are the per-product sum iCbj, rounded to
                // whole points.
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    if (Drs["销售单号"].ToString().Substring(0, 2) == "DH")
                    {
                        // Each points award goes both into the customer's 会员积分 and into a "+n" row
                        // in 积分明细 tagged "销售". A reversal later deletes that row by order number.
                        string sql = "Update Client Set 会员积分=会员积分+" + Math.Round(iCbj, 0) + ",累计消费=累计消费+" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'";
                        RunSql(sql);
                        RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + EscapeSqlText(Drs["销售单号"].ToString()) + "','+" + Math.Round(iCbj, 0).ToString() + "',now(),'销售','" + EscapeSqlText(Drs["客户名称"].ToString()) + "')");
                        // A referrer named in 推荐人 gets the order amount divided by 推荐消费积分,
                        // rounded, plus its own 积分明细 row tagged "提成积分". For example, 1000 divided
                        // by 50 gives 20. A setting of 0 or less gives the referrer nothing.
                        DataRow rs = RunDataRow("Select 推荐人 From Client Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'");
                        if (rs != null)
                        {
                            if (rs["推荐人"].ToString() != "")
                            {
                                float iTcfs = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                                if (iTcfs > 0)
                                {
                                    RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(Drs["订单金额"], 0) / iTcfs, 0) + " Where 公司='" + EscapeSqlText(rs["推荐人"].ToString()) + "'");
                                    RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + EscapeSqlText(Drs["销售单号"].ToString()) + "','+" + Math.Round(StrToFloat(Drs["订单金额"], 0) / iTcfs, 0).ToString() + "',now(),'提成积分','" + EscapeSqlText(rs["推荐人"].ToString()) + "','推荐客户：" + EscapeSqlText(Drs["客户名称"].ToString()) + "')");
                                }
                            }
                        }
                    }
                    else
                    {
                        string sql = "Update Client Set 累计消费=累计消费+" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'";
                        RunSql(sql);
                    }
                }
                else
                {
                    if (Drs["销售单号"].ToString().Substring(0, 2) == "DH")
                    {
                        // With 商品积分 off, points are the order amount divided by 积分设置, rounded; for
                        // example, 1000 divided by 100 gives 10. When 积分设置 is not above 0 the
                        // customer gets 0 points, but the 积分明细 row is still written as "+0".
                        float s = StrToFloat(Session["积分设置"].ToString(), 0);
                        double iJf = s > 0 ? Math.Round(StrToFloat(Drs["订单金额"], 0) / s, 0) : 0;
                        string sql = "Update Client Set 会员积分=会员积分+" + iJf + ",累计消费=累计消费+" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'";
                        RunSql(sql);
                        RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + EscapeSqlText(Drs["销售单号"].ToString()) + "','+" + iJf.ToString() + "',now(),'销售','" + EscapeSqlText(Drs["客户名称"].ToString()) + "')");
                        DataRow rs = RunDataRow("Select 推荐人 From Client Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'");
                        if (rs != null)
                        {
                            if (rs["推荐人"].ToString() != "")
                            {
                                s = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                                if (s > 0)
                                {
                                    RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(Drs["订单金额"], 0) / s, 0) + " Where 公司='" + EscapeSqlText(rs["推荐人"].ToString()) + "'");
                                    RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + EscapeSqlText(Drs["销售单号"].ToString()) + "','+" + Math.Round(StrToFloat(Drs["订单金额"], 0) / s, 0).ToString() + "',now(),'提成积分','" + EscapeSqlText(rs["推荐人"].ToString()) + "','推荐客户：" + EscapeSqlText(Drs["客户名称"].ToString()) + "')");
                                }
                            }
                        }
                    }
                    else
                    {
                        string sql = "Update Client Set 累计消费=累计消费+" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'";
                        RunSql(sql);
                    }
                }
            }
            // An empty Ts means every line had enough stock. Otherwise the settle still finished,
            // and the shortages are listed in the message.
            if (Ts.Trim() == "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('销售单【审核】完成！');", true);
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(' ==========  结算完成，库存预警  ==========\\r\\r" + Ts + "');", true);
            }
        }
        else
        {
            // Reversal needs its own permission and runs no stock check, because it only adds
            // stock back.
            if (!UserAuthorizedBool("销售订单反审核"))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true);
                return;
            }
            // This loop mirrors the settle pass with + instead of -, adding component or product
            // stock back. iCbj is rebuilt from the current 累计积分 values rather than read from the
            // earlier award.
            foreach (DataRow row in dt.Rows)
            {
                row["仓库"] = row["仓库"].ToString();
                DataRow drs = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row["商品编号"].ToString()) + "'");
                if (drs != null)
                {
                    if (Convert.ToBoolean(drs["组装"]))
                    {
                        DataTable dts = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drs["ID"].ToString());
                        foreach (DataRow rw in dts.Rows)
                        {
                            iKc = StrToFloat(rw["数量"].ToString(), 0) * StrToFloat(row["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + iKc + " Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(rw["商品编号"].ToString()) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数+" + row["数量"] + " Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row["商品编号"].ToString()) + "'");
                    }
                    iCbj += StrToFloat(drs["累计积分"], 0) * StrToFloat(row["数量"], 0);
                }
            }
            // The order, the 订购单 and the detail lines return to State 0. The detail date, handler,
            // customer and 成本价 written at settle time are left as they are.
            RunSql("Update S_销售单 Set State=0 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
            RunSql("Update S_订购单 Set State=0 Where 订单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
            RunSql("Update S_销售单_明细 Set State=0 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");

            DataRow Drs = RunDataRow("Select 销售单号,销售日期,经手人,客户名称,订单金额 From S_销售单 Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
            if (RunDataTrue("Select * From Client Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'"))
            {
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    // Points and 累计消费 are taken back using the same formulas as the settle. Every
                    // 积分明细 row for the order number is deleted, including the referrer's "提成积分"
                    // row, because it carries the same order number. The referrer's 会员积分 is
                    // reduced separately.
                    if (Drs["销售单号"].ToString().Substring(0, 2) == "DH")
                    {
                        RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(iCbj, 0) + ",累计消费=累计消费-" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'");
                        RunSql("Delete From 积分明细 Where 订单号='" + EscapeSqlText(Drs["销售单号"].ToString()) + "'");
                        DataRow rs = RunDataRow("Select 推荐人 From Client Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'");
                        if (rs != null)
                        {
                            if (rs["推荐人"].ToString() != "")
                            {
                                float iTcfs = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                                if (iTcfs > 0)
                                {
                                    RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(StrToFloat(Drs["订单金额"], 0) / iTcfs, 0) + " Where 公司='" + EscapeSqlText(rs["推荐人"].ToString()) + "'");
                                }
                            }
                        }
                    }
                    else
                    {
                        string sql = "Update Client Set 累计消费=累计消费-" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'";
                        RunSql(sql);
                    }
                }
                else
                {
                    if (Drs["销售单号"].ToString().Substring(0, 2) == "DH")
                    {
                        float s = StrToFloat(Session["积分设置"].ToString(), 0);
                        RunSql("Update Client Set 会员积分=会员积分-" + (s > 0 ? Math.Round(StrToFloat(Drs["订单金额"], 0) / s, 0) : 0) + ",累计消费=累计消费-" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'");
                        RunSql("Delete From 积分明细 Where 订单号='" + EscapeSqlText(Drs["销售单号"].ToString()) + "'");
                        DataRow rs = RunDataRow("Select 推荐人 From Client Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'");
                        if (rs != null)
                        {
                            if (rs["推荐人"].ToString() != "")
                            {
                                s = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                                if (s > 0)
                                {
                                    RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(StrToFloat(Drs["订单金额"], 0) / s, 0) + " Where 公司='" + EscapeSqlText(rs["推荐人"].ToString()) + "'");
                                }
                            }
                        }
                    }
                    else
                    {
                        string sql = "Update Client Set 累计消费=累计消费-" + Drs["订单金额"] + " Where 公司='" + EscapeSqlText(Drs["客户名称"].ToString()) + "'";
                        RunSql(sql);
                    }
                }
            }
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('销售单【反审核】完成！');", true);
        }
        // Both paths requery at the end; the early returns for permission, stale state or missing
        // stock skip this.
        GetInfo();
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// Builds a purchase draft from the checked orders. The current user's rows in T_进货明细 are
    /// cleared, and one row is added per product and warehouse with the quantity summed over all
    /// selected orders. SellToBuy.aspx then opens in a popup.
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        bool re = false;
        int iCo = 0;
        string iOrderList = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkDelete = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (chkDelete.Checked)
            {
                iCo++;
                iOrderList += EscapeSqlText(chkDelete.CssClass.ToString()) + ",";
                re = true;
            }
        }
        if (!re)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }

        // The trailing comma is dropped and the list becomes quoted literals for IN; for example,
        // A1,A2 becomes 'A1','A2'. The order numbers were already escaped while they were
        // collected.
        iOrderList = iOrderList.Remove(iOrderList.Length - 1);
        String riOrderList = iOrderList.Replace(",", "','");
        riOrderList = "'" + riOrderList + "'";

        RunSql("Delete From T_进货明细 Where 经手人='" + Session["UserName"] + "'");
        DataTable dt = RunDataTable("SELECT 商品编号,仓库,Sum(数量) As 合计数量 From S_销售单_明细 Where 销售单号 in (" + riOrderList + ") Group By 商品编号,仓库 Order By Sum(数量) Desc");
        foreach (DataRow row in dt.Rows)
        {
            // The query on ID=0 is used only to get a new row with T_进货明细's columns. The filled
            // row is then inserted through RunDataAdapterInsert with the same query.
            string zsql = "Select * From T_进货明细 Where ID=0";
            DataRow Dr = RunDataTable(zsql).NewRow();
            Dr["仓库"] = row["仓库"].ToString();
            Dr["商品编号"] = row["商品编号"].ToString();
            Dr["数量"] = row["合计数量"].ToString();
            Dr["经手人"] = Session["UserName"];
            DataRow dr = RunDataRow("Select 商品名称,规格,计量单位,成本价格 From S_商品库存 Where 仓库='" + EscapeSqlText(row["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row["商品编号"].ToString()) + "'");
            // If the product has no stock row, name, spec, unit and prices stay unset, and only
            // warehouse, code, quantity and handler are inserted. 合计 is cost price times summed
            // quantity; for example, 12.5 times 8 gives 100.
            if (dr != null)
            {
                Dr["商品名称"] = dr["商品名称"].ToString();
                Dr["规格"] = dr["规格"].ToString();
                Dr["单位"] = dr["计量单位"].ToString();
                Dr["进货价"] = dr["成本价格"].ToString();
                Dr["合计"] = StrToFloat(dr["成本价格"].ToString(), 0) * StrToFloat(row["合计数量"].ToString(),0);
            }
            RunDataAdapterInsert(zsql, Dr);
        }

        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "openwin('SellToBuy.aspx','680','468');", true); 
    }

    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Redirect("SellXsTh.aspx");
    }

    protected void LinkButton18_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Function/Bjd.aspx");
    }
    /// <summary>
    /// Searches by product rather than by order fields: an order matches when any of its detail
    /// lines has the keyword in code, name or spec. Unlike GetInfo, it ignores the department and
    /// type filters, has no 订货单审核/BmAdmin branch, and adds a computed 未收款 column.
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        string Sql = "";
        string SqlWhere = "";
        if (tbCo.Text.Trim() != "")
        {
            SqlWhere += " ( 销售单号 in (Select 销售单号 From S_销售单_明细 Where 商品编号 like ('%" + EscapeSqlText(tbCo.Text) + "%') or 商品名称 like ('%" + EscapeSqlText(tbCo.Text) + "%') or 规格 like ('%" + EscapeSqlText(tbCo.Text) + "%') ) ) And ";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            SqlWhere += " 仓库='" + EscapeSqlText(ddlCk.SelectedValue) + "' And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sql = "Select *,(订单金额-已收款) As 未收款 From S_销售单 Where " + SqlWhere + "销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            Sql = "Select *,(订单金额-已收款) As 未收款 From S_销售单 Where " + SqlWhere + "经手人='" + Session["UserName"] + "' And 销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        MyPage.Total = 1;
        MyPage.Query = Sql;

        // The header totals come from a separate aggregate query over only the date range and
        // handler, so they ignore the keyword and warehouse filters.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sql = "Select Count(ID),Sum(数量),Sum(订单金额) From S_销售单 Where 销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "#";
        }
        else
        {
            Sql = "Select Count(ID),Sum(数量),Sum(订单金额) From S_销售单 Where 经手人='" + Session["UserName"] + "' And 销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "#";
        }
        DataRow RecordRow = RunDataRow(Sql);
        lbOrderCount.Text = RecordRow[0].ToString();
        lbOrderSn.Text = RecordRow[1].ToString();
        // The amount is formatted with the current culture's currency format and the ¥ sign is
        // removed. lbHjWsk is not updated by this search.
        lbOrderMoney.Text = StrToFloat(RecordRow[2].ToString(),0).ToString("c").Replace("¥", "");
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/ChartRiSell.aspx");
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Money/FenXiDuiZhang.aspx");
    }

    /// <summary>
    /// Runs the same URL check as Button4_Click, then writes UploadFiles\ProdTree.xml from A_商品类别
    /// if the file does not exist. Two-character codes become Item entries. Four-character codes
    /// whose first two characters match a parent become Item2 children, and six-character codes
    /// matching the first four become Item3 leaves. Each level is in 排序 order. An existing file is
    /// never rebuilt by this method.
    /// </summary>
    void GetTree()
    {
        string mUrl = "";
        if (Request.Url.Query == "")
        {
            mUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            mUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(mUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        String fileName = Request.PhysicalApplicationPath + "UploadFiles\\ProdTree.xml";
        if (!File.Exists(fileName))
        {
            FileInfo FileNew = new FileInfo(fileName);
            FileStream strmReader = FileNew.OpenWrite();
            StreamWriter writer = new StreamWriter(strmReader);
            // The file has just been created, so seeking to its end leaves the position at 0.
            writer.BaseStream.Seek(0, SeekOrigin.End);
            writer.Write("<?xml version='1.0' encoding='utf-8'?>\r\n");
            writer.Write("<Hardware>\r\n");
            DataTable dt = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
            foreach (DataRow rs in dt.Rows)
            {
                writer.Write("<Item Text='" + rs["类别名称"].ToString() + "' Value='" + rs["编号"].ToString() + "'>\r\n");
                DataTable dts = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + EscapeSqlText(rs["编号"].ToString()) + "' Order By 排序");
                foreach (DataRow drs in dts.Rows)
                {
                    writer.Write("<Item2 Text='" + drs["类别名称"].ToString() + "' Value='" + drs["编号"].ToString() + "'>\r\n");
                    DataTable drst = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + EscapeSqlText(drs["编号"].ToString()) + "' Order By 排序");
                    foreach (DataRow rst in drst.Rows)
                    {
                        writer.Write("<Item3 Text='" + rst["类别名称"].ToString() + "' Value='" + rst["编号"].ToString() + "'/>\r\n");
                    }
                    writer.Write("</Item2>\r\n");
                }
                writer.Write("</Item>\r\n");
            }
            writer.Write("</Hardware>\r\n");
            writer.Flush();
            writer.Close();
        }
    }

    /// <summary>
    /// Opens SellPrint2.aspx for every checked order, passing their numbers comma-separated in the
    /// OrderList query string, for example A1,A2.
    /// </summary>
    protected void LinkButton19_Click(object sender, EventArgs e)
    {
        bool bXz = false;
        int iCo = 0;
        string iOrderList = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkDelete = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (chkDelete.Checked)
            {
                iCo++;
                iOrderList += chkDelete.CssClass.ToString() + ",";
                bXz = true;
            }
        }
        if (!bXz)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        iOrderList = iOrderList.Remove(iOrderList.Length - 1);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "openwin2('SellPrint2.aspx?OrderList=" + iOrderList + "','850','520');", true); 
    }

    protected void LinkButton22_Click(object sender, EventArgs e)
    {
        Response.Redirect("SellHbSk.aspx");
    }
    /// <summary>
    /// Toggles the 财审 flag of one order and requeries; this needs the 付款 permission. The new value
    /// is the opposite of the one shown on the page (CommandArgument), not of a fresh read.
    /// </summary>
    protected void buttCwState_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("付款"))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        if (Convert.ToBoolean((sender as ImageButton).CommandArgument))
        {
            RunSql("Update S_销售单 Set 财审=false Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
        }
        else
        {
            RunSql("Update S_销售单 Set 财审=true Where 销售单号='" + EscapeSqlText((sender as ImageButton).CommandName) + "'");
        }
        GetInfo();
    }
    /// <summary>
    /// Exports the rows GetInfo shows, using the same filters and visibility rules. Unlike the grid
    /// actions, a missing permission is reported through MsgBox. The workbook title is Fun_CoTitle
    /// followed by 销售单.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("销售订单导出"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        string Sql = "";
        string SqlWhere = "";
        if (ddlBm.SelectedIndex > 0)
        {
            SqlWhere = " (客户名称 in (Select 公司 From Client Where 部门='" + EscapeSqlText(ddlBm.SelectedValue) + "')) And ";
        }
        if (tbCo.Text.Trim() != "")
        {
            SqlWhere += " ((销售单号 like ('%" + EscapeSqlText(tbCo.Text) + "%')) or (经手人 like ('%" + EscapeSqlText(tbCo.Text) + "%')) or (备注 like ('%" + EscapeSqlText(tbCo.Text) + "%')) or (客户名称 like ('%" + EscapeSqlText(tbCo.Text) + "%'))) And ";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            SqlWhere += " 仓库='" + EscapeSqlText(ddlCk.SelectedValue) + "' And ";
        }
        switch (ddlType.SelectedIndex)
        {
            case 1: SqlWhere += " (已收款<=0 And State=0) And "; break;
            case 2: SqlWhere += " (已收款<=0 And State=1) And "; break;
            case 3: SqlWhere += " (已收款>0 And State=0) And "; break;
            case 4: SqlWhere += " (已收款>0 And State=1) And "; break;
        }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sql = "Select * From S_销售单 Where " + SqlWhere + "销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                Sql = "Select * From S_销售单 Where " + SqlWhere + "销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                Sql = "Select * From S_销售单 Where " + SqlWhere + "经手人='" + Session["UserName"] + "' And 销售日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }
        // This replacement narrows the columns. It works because every branch above starts its
        // query with exactly "Select *".
        Sql = Sql.Replace("Select *", "Select 销售单号,销售日期,数量,订单金额,已收款,客户名称,仓库,经手人,备注");
        DataTable dt = RunDataTable(Sql);
        DataTableToExcel(dt, Fun_CoTitle + "销售单");
    }
    /// <summary>
    /// Writes the checked orders as a tab-separated text download named XS.txt in GB2312. After a
    /// fixed header line, each order gives one "P" line with customer, staff code, handler,
    /// warehouse, warehouse code, order number, date and remark. Numbered P1, P2 lines for its
    /// details follow. Quantities and totals are written with a leading minus sign, so quantity 5
    /// becomes -5.
    /// </summary>
    protected void LinkButton23_Click(object sender, EventArgs e)
    {
        bool re = false;
        int iCo = 0;
        string iOrder = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkDelete = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (chkDelete.Checked)
            {
                iCo++;
                iOrder += EscapeSqlText(chkDelete.CssClass.ToString()) + ",";
                re = true;
            }
        }
        if (!re)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        iOrder = iOrder.Remove(iOrder.Length - 1);
        string Txt = "财贸双全系列15.1业务单据\r\n";
        int il = 0;

        // Staff and warehouse codes are looked up by subqueries that match on the handler name and
        // the warehouse name.
        DataTable dt = RunDataTable("Select *,(Select 员工编号 From A_人事 Where 姓名=经手人) As 员工编号,(Select 仓库编号 From A_仓库 Where 仓库名称=仓库) As 仓库编号 From S_销售单 Where 销售单号 in ('" + iOrder.Replace(",", "','") + "')");
        foreach (DataRow rs in dt.Rows)
        {
            il++;
            Txt += il.ToString() + "\tP\t销售单\t\t\t\t" + rs["客户名称"] + "\t" + rs["员工编号"] + "\t" + rs["经手人"] + "\t" + rs["仓库"] + "\t" + rs["仓库编号"] + "\t" + rs["销售单号"] + "\t" + StrToDate(rs["销售日期"].ToString()) + "\t" + rs["备注"] + "\t\t\t\t\r\n";
            DataTable drs = RunDataTable("Select * From S_销售单_明细 Where 销售单号='" + EscapeSqlText(rs["销售单号"].ToString()) + "'");
            // iCo is reused as the detail counter and restarts for each order, so numbering begins
            // at P1.
            iCo = 0;
            foreach (DataRow rz in drs.Rows)
            {
                iCo++;
                Txt += il.ToString() + "\tP" + iCo.ToString() + "\t\t" + rz["商品编号"] + "\t" + rz["商品名称"] + "\t-" + rz["数量"] + "\t" + rz["销售价"] + "\t-" + rz["合计"] + "\t1\t" + rz["销售价"] + "\t-" + rz["合计"] + "\t0\t" + rz["数量"] + "\t0\t\t\t\t\t\t\t\t\t\t\t\t\t" + rs["仓库编号"] + "\t" + rs["仓库"] + "\t0\t\t0\t\r\n";
            }
        }

        HttpContext.Current.Response.ContentEncoding = Encoding.GetEncoding("GB2312");
        HttpContext.Current.Response.ContentType = "application/ms-txt";
        HttpContext.Current.Response.AppendHeader("Content-Disposition", "attachment;filename=XS.txt");  //文件下载为.txt 
        //输出流
        HttpContext.Current.Response.Write(Txt.ToString());
        // Ending the response here sends the text in place of the rendered page.
        HttpContext.Current.Response.End();
    }

}
