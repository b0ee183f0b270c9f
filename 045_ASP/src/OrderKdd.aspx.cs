/*
 * Runs an order list page: it checks access, filters and totals rows of S_订购单, saves courier
 * details, ships or returns orders against stock and customer points, and passes selected orders
 * on for printing or a purchase list. Page_Load fills the filters once and calls GetInfo, which
 * builds one SQL string from the filter controls and session flags. The sort handler, refresh
 * buttons and tab links all call GetInfo again, with the sort column and direction kept in
 * ViewState. buttState_Click is the only handler here that changes S_商品库存: shipping subtracts
 * quantities and returning adds the same amounts back.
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
public partial class Shop_OrderKdd : FunClass
{
    /// <summary>
    /// The permission check runs on every request, postbacks included, and Response.End stops the
    /// request so no handler runs for a user without the order right.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!UserAuthorizedBool("客户订单"))
            {
                Response.Write("<title>雨田进销存　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>" +
                    "<link href='../www.bravero.co_CSS/Style2.css' rel='stylesheet' type='text/css' />" +
                    "<br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End();
            }
        // Filter defaults are set only on the first request; on postback the controls keep the
        // user's choices through view state.
        if (!IsPostBack)
        {
            ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
            ddlBm.DataTextField = "部门";
            ddlBm.DataValueField = "部门";
            ddlBm.DataBind();
            // The empty-valued first item means all departments; GetInfo tests SelectedIndex > 0,
            // so index 0 adds no department condition.
            ddlBm.Items.Insert(0, new ListItem(" - 所有部门 - ", ""));
            // Users without AllRecord are fixed to their own department, and the next line
            // disables the list so they cannot change it.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlBm.SelectedValue = Session["UserBm"].ToString();//用户部门
            }
            ddlBm.Enabled = Convert.ToBoolean(Session["AllRecord"]);
            // GetInfo and LinkButton10_Click append these two values directly after Order By, so
            // the direction keeps its leading space.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            // SysTrue both enables the courier-save button and selects how the start date is
            // filled: GetDateOne when true, a fixed date otherwise.
            Button4.Enabled = SysTrue;
            if (SysTrue)
            {
                tbBeginDate.Text = GetDateOne();
            }
            else
            {
                tbBeginDate.Text = "2011-11-01";
            }
            tbEndDate.Text = GetDate();
            GetInfo();
            GetTree();
        }
    }
    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
    /// becomes O''Neil. A null input is returned as null.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }
    /// <summary>
    /// Date values sit between # delimiters in the queries, so any # is removed and single quotes
    /// are doubled. For example 2020#-01 becomes 2020-01.
    /// </summary>
    private static string EscapeSqlDate(string value)
    {
        return value == null ? value : value.Replace("#", "").Replace("'", "''");
    }
    /// <summary>
    /// Builds the order query from the filters and shows count, quantity and amount totals. It does
    /// not bind the grid itself; it hands the SQL to MyPage through Query.
    /// </summary>
    protected void GetInfo()
    {
        string strSql = "";
        string Key = "";
        // Each condition ends in " And " so that the date range, which is always present, can be
        // appended last without checking whether any filter was added.
        if (ddlBm.SelectedIndex > 0)
        {
            Key = " (客户名称 in (Select 公司 From Client Where 部门='" + EscapeSqlText(ddlBm.SelectedValue) + "')) And ";
        }
        if (tbCo.Text.Trim() != "")
        {
            Key = Key + " (客户名称 like ('%" + EscapeSqlText(tbCo.Text) + "%')) And ";
        }
        // The unpaid choice compares two columns instead of matching a status value. Any other
        // non-first choice is used as a literal status value.
        if (ddlState.SelectedValue == "未收款订单")
        {
            Key = Key + " 订单金额>已收款 And ";
        }
        else if (ddlState.SelectedIndex > 0)
        {
            Key = Key + " 状态='" + EscapeSqlText(ddlState.SelectedValue) + "' And ";
        }
        if (tbKey.Text.Trim() != "")
        {
            string keyText = EscapeSqlText(tbKey.Text);
            Key = Key + " ((订单号 like ('%" + keyText + "%')) or (经手人 like ('%" + keyText + "%')) or (备注 like ('%" + keyText + "%'))) And ";
        }
        string beginDate = EscapeSqlDate(tbBeginDate.Text);
        string endDate = EscapeSqlDate(tbEndDate.Text);
        // Users with AllRecord, the order-review flag "1" or BmAdmin see every handler's orders.
        // All other users only see rows where the handler is their own UserName.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            strSql = "Select * From S_订购单 Where " + Key + "销售日期>=#" + beginDate + "# And 销售日期<=#" + endDate + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))//只允许同单位内部相互查看，由于在销售部门设定了客户归属，这里再使用部门就会错误
        {
            strSql = "Select * From S_订购单 Where " + Key + "销售日期>=#" + beginDate + "# And 销售日期<=#" + endDate + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            strSql = "Select * From S_订购单 Where " + Key + " (经手人='" + EscapeSqlText(Convert.ToString(Session["UserName"])) + "') And 销售日期>=#" + beginDate + "# And 销售日期<=#" + endDate + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        DataTable dt = RunDataTable(strSql);
        // The totals below are computed from the same DataTable, so they always match the rows the
        // query returns.
        MyPage.Total = 1;
        MyPage.Query = strSql;
        float iCount = 0;
        float iQuality = 0;
        float iPrice = 0;
        // Values that do not parse count as 0 through the default argument of StrToFloat, so one
        // bad cell does not stop the totals.
        foreach (DataRow row in dt.Rows)
        {
            iCount++;
            iQuality += StrToFloat(row["数量"].ToString(), 0);//数量
            iPrice += StrToFloat(row["订单金额"].ToString(), 0);//订单金额
        }
        lbOrderCount.Text = iCount.ToString();
        lbOrderSn.Text = iQuality.ToString();
        // F2 gives two decimals, for example 1234.5 is shown as 1234.50.
        lbOrderMoney.Text = iPrice.ToString("F2");
    }
    /// <summary>
    /// Clicking the current sort column flips the direction. Clicking a different column changes
    /// only the column and keeps the current direction.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;
        // The comparison is case-sensitive, and Page_Load stores " Desc" while this handler writes
        // " DESC" and " ASC".
        if (ViewState["SortOrder"].ToString() == sortExpression)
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
    /// <summary>
    /// An empty grid shows lbError and returns. A non-empty grid registers a startup call to the
    /// client function senfe on GvData with three colour arguments, then hides lbError.
    /// </summary>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true; return;
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
        }
        lbError.Visible = false;
    }
    /// <summary>
    /// Fills the courier dropdown, the ship/return button and the stock-shortage marker for each
    /// data row on the current page.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Example: PageIndex 1 and PageSize 20 give lastRowIndex 39, so DataItemIndex values
            // 19 through 39 pass the test.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                TextBox tbKddh = e.Row.Cells[8].FindControl("tbKddh") as TextBox;
                DropDownList ddlEms = e.Row.Cells[8].FindControl("ddlEms") as DropDownList;
                ddlEms.DataSource = RunDataTable("Select * From 配送方式 Order By ID");
                ddlEms.DataTextField = "配送方式";
                ddlEms.DataValueField = "配送方式";
                ddlEms.DataBind();
                ddlEms.Items.Insert(0, new ListItem("-- 选择物流 --", ""));
                // The saved courier name is carried in the tracking box's ToolTip and preselects
                // the dropdown. It must match a 配送方式 value or the empty first item.
                ddlEms.SelectedValue = tbKddh.ToolTip;
                ImageButton buttState = e.Row.Cells[9].FindControl("buttState") as ImageButton;
                // CommandArgument "0" marks an order not yet shipped, so the button offers
                // shipping. Any other value offers returning stock; buttState_Click uses the same
                // test.
                if (buttState.CommandArgument == "0")
                {
                    buttState.ImageUrl = "~/Images/01/sh2.gif";
                    buttState.OnClientClick = "if(confirm('确定订单【出库】吗？\\r\\r 出库后将不允许修改订单')){ this.style.display='none' }else {return false;}";
                }
                else
                {
                    buttState.ImageUrl = "~/Images/01/sh1.gif";
                    buttState.OnClientClick = "if(confirm(' 确定订单【退回库存】吗？')){ this.style.display='none' }else {return false;}";
                }
                // Any detail line of this order still marked as out of stock replaces the first
                // cell with a red shortage label.
                DataRow row = RunDataRow("Select ID From S_订购单_明细 Where 订单号='" + EscapeSqlText(e.Row.Cells[1].Text) + "' And 库存状态='缺货'");
                if (row != null)
                {
                    e.Row.Cells[0].Text = "缺货";
                    e.Row.Cells[0].ForeColor = System.Drawing.Color.Red;
                }
            }
        }
    }
    /// <summary>
    /// Saves the courier and tracking number typed into every visible row, one UPDATE per row keyed
    /// by the order number in cell 1.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("销售订单删除"))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true); return;
        }
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // These controls are looked up under Controls[2], while RowDataBound looks them up
            // under Cells[8].
            DropDownList ddlEms = GvData.Rows[i].Controls[2].FindControl("ddlEms") as DropDownList;
            TextBox tbKddh = GvData.Rows[i].Controls[2].FindControl("tbKddh") as TextBox;
            RunSql("Update S_订购单 Set 快递公司='" + EscapeSqlText(ddlEms.SelectedValue) + "',快递单号='" + EscapeSqlText(tbKddh.Text.Trim()) + "' Where 订单号='" + EscapeSqlText(GvData.Rows[i].Cells[1].Text) + "'");
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('快递单号修改完成！');", true);
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Ships an order when the button's CommandArgument is "0" and returns it otherwise. The
    /// sender's CommandName carries the order number.
    /// </summary>
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("销售订单审核"))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true); return;
        }
        string orderNo = EscapeSqlText((sender as ImageButton).CommandName);
        // Shipping and returning are both refused while any detail line is marked as out of stock.
        DataRow row = RunDataRow("Select ID From S_订购单_明细 Where 订单号='" + orderNo + "' And 库存状态='缺货'");
        if (row != null)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('订单有缺货商品，不允许出库！');", true); return;
        }
        float Count = 0;
        string Key = "";
        DataTable dt = RunDataTable("Select 商品编号,仓库,数量,商品名称,单位 From S_订购单_明细 Where 订单号='" + orderNo + "'");
        // Shipping makes two passes over the detail lines. The first pass only collects shortage
        // text, so that an order can be refused before any stock changes.
        if ((sender as ImageButton).CommandArgument == "0")//未审核该订单，操作是审核订单（开单用）
        {
            foreach (DataRow row1 in dt.Rows)
            {
                DataRow Rows = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row1["商品编号"].ToString()) + "'");
                if (Rows != null)
                {
                    // For assembled goods (组装 true) the stock check goes through each component in
                    // S_商品组装 instead of the assembled item itself.
                    if (Convert.ToBoolean(Rows["组装"]))
                    {
                        DataTable dtt = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + Rows["ID"].ToString());
                        foreach (DataRow r in dtt.Rows)
                        {
                            // Component need is the per-unit component quantity times the ordered
                            // quantity. Example: 2 per unit and 3 ordered give 6.
                            Count = StrToFloat(r["数量"].ToString(), 0) * StrToFloat(row1["数量"].ToString(), 0);
                            DataRow cr = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(r["商品编号"].ToString()) + "'");
                            float stock = cr == null ? 0 : StrToFloat(cr["库存数"], 0);
                            if (stock < Count)
                            {
                                // The shortfall is shown as stock minus need, so it is negative.
                                // Example: 4 in stock and 6 needed appear as -2.
                                Key = Key + "(" + row1["商品名称"] + ")-(组件:" + r["商品名称"] + ")库存数不足：" + (stock - Count).ToString() + row1["单位"] + "\\r\\r";
                            }
                        }
                    }
                    else
                    {
                        if (StrToFloat(Rows["库存数"], 0) < StrToFloat(row1["数量"], 0))
                        {
                            Key = Key + "(" + row1["商品名称"] + ")库存数不足：" + (StrToFloat(Rows["库存数"], 0) - StrToFloat(row1["数量"], 0)).ToString() + row1["单位"] + "\\r\\r";
                        }
                    }
                }
            }
            // Shipping is refused only when the 负库存数 session flag is true and some shortage was
            // found. Otherwise it goes ahead and stock may fall below zero.
            if (Convert.ToBoolean(Session["负库存数"]) && Key.Trim() != "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(' ==========  出库失败，库存预警  ==========\\r\\r" + Key + "');", true); return;//不允许有负库存，提示库存不足项
            }
            // The second pass subtracts stock using the same per-line and per-component rules as
            // the check above.
            foreach (DataRow row1 in dt.Rows)
            {
                DataRow Rows = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row1["商品编号"].ToString()) + "'");
                if (Rows != null)
                {
                    if (Convert.ToBoolean(Rows["组装"]))
                    {
                        DataTable dtt = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + Rows["ID"].ToString());
                        foreach (DataRow r in dtt.Rows)
                        {
                            Count = StrToFloat(r["数量"].ToString(), 0) * StrToFloat(row1["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + Count + " Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(r["商品编号"].ToString()) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + row1["数量"] + " Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row1["商品编号"].ToString()) + "'");
                    }
                }
            }
            // State=1 is the shipped flag that RowDataBound later reads back as the button's
            // CommandArgument.
            RunSql("Update S_订购单 Set State=1 Where 订单号='" + orderNo + "'");
            DataRow order = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_订购单 Where 订单号='" + orderNo + "'");
            if (order != null)
            {
                // The order's date, handler and customer are copied onto every detail line as it
                // is shipped.
                RunSql("Update S_订购单_明细 Set State=1,日期='" + EscapeSqlText(order["销售日期"].ToString()) + "',经手人='" + EscapeSqlText(order["经手人"].ToString()) + "',客户='" + EscapeSqlText(order["客户名称"].ToString()) + "' Where 订单号='" + orderNo + "'");
            }
            // Orders whose button CssClass is "已完成" keep their status; all other orders are set to
            // shipped.
            if ((sender as ImageButton).CssClass != "已完成") RunSql("Update S_订购单 Set 状态='已发货' Where 订单号='" + orderNo + "'");
            if (RunDataTrue("Select * From Client Where 公司='" + EscapeSqlText(order["客户名称"].ToString()) + "'"))
            {
                float jfsz = StrToFloat(Session["积分设置"].ToString(), 0);//取得积分设置参数
                // Points are the order amount divided by the 积分设置 rate and rounded with
                // Math.Round's default to-even mode. Example: 125 at rate 10 is 12.5 and gives 12
                // points. The full amount is also added to the customer's total spending.
                string sqlStr = "Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(order["订单金额"], 0) / jfsz, 0) + ",累计消费=累计消费+" + order["订单金额"] + " Where 公司='" + EscapeSqlText(order["客户名称"].ToString()) + "'";//，累计消费=累计消费+订单金额
                RunSql(sqlStr);
            }
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('订单出库完成！');", true);
        }
        else
        {
            // Returning adds back exactly what shipping subtracted, including component quantities
            // for assembled goods. There is no stock check on this path.
            foreach (DataRow row1 in dt.Rows)
            {
                DataRow Rows = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row1["商品编号"].ToString()) + "'");
                if (Rows != null)
                {
                    if (Convert.ToBoolean(Rows["组装"]))
                    {
                        DataTable dtt = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + Rows["ID"].ToString());
                        foreach (DataRow r in dtt.Rows)
                        {
                            Count = StrToFloat(r["数量"].ToString(), 0) * StrToFloat(row1["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + Count + " Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(r["商品编号"].ToString()) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数+" + row1["数量"] + " Where 仓库='" + EscapeSqlText(row1["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(row1["商品编号"].ToString()) + "'");
                    }
                }
            }
            // The return sets the order back to unshipped with the reviewed status, and its detail
            // lines to State 0.
            RunSql("Update S_订购单 Set State=0,状态='已审核' Where 订单号='" + orderNo + "'");
            RunSql("Update S_订购单_明细 Set State=0 Where 订单号='" + orderNo + "'");
            DataRow order = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_订购单 Where 订单号='" + orderNo + "'");
            if (RunDataTrue("Select * From Client Where 公司='" + EscapeSqlText(order["客户名称"].ToString()) + "'"))
            {
                float jfsz = StrToFloat(Session["积分设置"].ToString(), 0);//取得积分设置参数
                // Takes back the points and spending that shipping added, using the same amount
                // and rate formula.
                string sqlStr = "Update Client Set 会员积分=会员积分-" + Math.Round(StrToFloat(order["订单金额"], 0) / jfsz, 0) + ",累计消费=累计消费-" + order["订单金额"] + " Where 公司='" + EscapeSqlText(order["客户名称"].ToString()) + "'";
                RunSql(sqlStr);
            }
        }
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/QueHuoTongJi.aspx");
    }
    protected void LinkButton18_Click(object sender, EventArgs e)
    {
        Response.Redirect("Book.aspx");//售书导购
    }
    /// <summary>
    /// Repeats the GetInfo query, but the keyword matches product code, name or specification on
    /// the detail lines, and it binds GvData directly.
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        string strSql = "";
        string Key = "";
        if (ddlBm.SelectedIndex > 0)
        {
            Key = " (客户名称 in (Select 公司 From Client Where 部门='" + EscapeSqlText(ddlBm.SelectedValue) + "')) And ";
        }
        if (tbCo.Text.Trim() != "")
        {
            Key = Key + " (客户名称 like ('%" + EscapeSqlText(tbCo.Text) + "%')) And ";
        }
        // Here every non-first state choice is matched as a literal status value, including the
        // unpaid choice that GetInfo treats as a comparison of two columns.
        if (ddlState.SelectedIndex > 0)
        {
            Key = Key + " 状态='" + EscapeSqlText(ddlState.SelectedValue) + "' And ";
        }
        if (tbKey.Text.Trim() != "")
        {
            string keyText = EscapeSqlText(tbKey.Text);
            Key = Key + " ( 订单号 in (Select 订单号 From S_订购单_明细 Where 商品编号 like ('%" + keyText + "%') or 商品名称 like ('%" + keyText + "%') or 规格 like ('%" + keyText + "%') ) ) And ";
        }
        string beginDate = EscapeSqlDate(tbBeginDate.Text);
        string endDate = EscapeSqlDate(tbEndDate.Text);
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            strSql = "Select * From S_订购单 Where " + Key + "销售日期>=#" + beginDate + "# And 销售日期<=#" + endDate + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
        {
            strSql = "Select * From S_订购单 Where " + Key + "销售日期>=#" + beginDate + "# And 销售日期<=#" + endDate + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            strSql = "Select * From S_订购单 Where " + Key + " 经手人='" + EscapeSqlText(Convert.ToString(Session["UserName"])) + "' And 销售日期>=#" + beginDate + "# And 销售日期<=#" + endDate + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        DataTable dt = RunDataTable(strSql);
        GvData.DataSource = dt; GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = strSql;
        float iCount = 0;
        float iQuality = 0;
        float iPrice = 0;
        foreach (DataRow row in dt.Rows)
        {
            iCount++;
            iQuality += StrToFloat(row["数量"].ToString(), 0);
            iPrice += StrToFloat(row["订单金额"].ToString(), 0);
        }
        lbOrderCount.Text = iCount.ToString();
        lbOrderSn.Text = iQuality.ToString();
        // The "c" format follows the current culture's currency pattern; only the ¥ sign is
        // removed from the result.
        lbOrderMoney.Text = iPrice.ToString("c").Replace("¥", "");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        Response.Redirect("YunFei.aspx");
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        Response.Redirect("alipay.aspx");
    }
    protected void LinkButton9_Click(object sender, EventArgs e)
    {
        Response.Redirect("ShopConfig.aspx");
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Product/SellXsTh.aspx");
    }
    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Client/Index.aspx");
    }
    protected void LinkButton15_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Function/Fxd.aspx");
    }
    /// <summary>
    /// Toggles the received flag of one order by its ID (CommandArgument). This only happens when
    /// the order's status is shipped or completed, and the list is then reloaded.
    /// </summary>
    protected void lbState_Click(object sender, EventArgs e)
    {
        if ((sender as LinkButton).CommandName == "已发货" || (sender as LinkButton).CommandName == "已完成")
        {
            if ((sender as LinkButton).Text == "已收货")
            {
                RunSql("Update S_订购单 Set 收货状态='未收货' Where ID=" + (sender as LinkButton).CommandArgument);
            }
            else
            {//已发货或已完成的订单，才允许修改订单收货状态
                RunSql("Update S_订购单 Set 收货状态='已收货' Where ID=" + (sender as LinkButton).CommandArgument);
            }
            GetInfo();
        }
        else ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('订单处于未发货状态！');", true);
    }
    /// <summary>
    /// Collects the order numbers of the checked rows and opens the print window with them as a
    /// comma-separated list.
    /// </summary>
    protected void LinkButton17_Click(object sender, EventArgs e)
    {
        bool iCheck = false; int iRow = 0; string OrderList = "";
        for (int j = 0; j < GvData.Rows.Count; j++)
        {
            CheckBox ck = GvData.Rows[j].Cells[10].FindControl("chkDelete") as CheckBox;
            if (ck.Checked)
            {
                iRow++;
                // Each row's checkbox carries its order number in CssClass.
                OrderList = OrderList + ck.CssClass.ToString() + ",";
                iCheck = true;
            }
        }
        if (!iCheck)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        // Removes the trailing comma. The empty case has already returned, so at least one
        // character is always present.
        OrderList = OrderList.Remove(OrderList.Length - 1);
        Page.ClientScript.RegisterStartupScript(this.GetType(), "alert", "<script>openwin2('OrderPrint2.aspx?OrderList=" + OrderList + "','850','520')</script>");
    }
    protected void LinkButton16_Click(object sender, EventArgs e)
    {
        Response.Redirect("JiFen.aspx");
    }
    /// <summary>
    /// Turns the checked orders into a purchase list and opens the purchase page.
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        bool iCheck = false; int iRow = 0; string OrderList = "";
        for (int j = 0; j < GvData.Rows.Count; j++)
        {
            CheckBox ck = GvData.Rows[j].Cells[10].FindControl("chkDelete") as CheckBox;
            if (ck.Checked)
            {
                iRow++;
                OrderList = OrderList + ck.CssClass.ToString() + ",";
                iCheck = true;
            }
        }
        if (!iCheck)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        OrderList = OrderList.Remove(OrderList.Length - 1);
        string Selall = "";
        // Example: A,B becomes 'A','B' for the IN clause.
        Selall = EscapeSqlText(OrderList).Replace(",", "','");
        Selall = "'" + Selall + "'";
        // Clears the current user's earlier temporary purchase rows first, so the list holds only
        // this selection.
        RunSql("Delete From T_进货明细 Where 经手人='" + EscapeSqlText(Convert.ToString(Session["UserName"])) + "'");
        // Quantities of the same product in the same warehouse are summed across all the selected
        // orders. Example: 3 and 5 on two orders become one row of 8.
        DataTable dt = RunDataTable("SELECT 商品编号,仓库,Sum(数量) As 合计数量 From S_订购单_明细 Where 订单号 in (" + Selall + ") Group By 商品编号,仓库 Order By Sum(数量) Desc");
        foreach (DataRow rows in dt.Rows)
        {
            string SqlStr = "Select * From T_进货明细 Where ID=0";
            // The ID=0 query is used to get an empty row with the table's columns, which is then
            // filled and inserted.
            DataRow row = RunDataTable(SqlStr).NewRow();
            row["仓库"] = rows["仓库"].ToString();
            row["商品编号"] = rows["商品编号"].ToString();
            row["数量"] = rows["合计数量"].ToString();
            row["经手人"] = Session["UserName"];
            DataRow Rows = RunDataRow("Select 商品名称,规格,计量单位,成本价格 From S_商品库存 Where 仓库='" + EscapeSqlText(rows["仓库"].ToString()) + "' And 商品编号='" + EscapeSqlText(rows["商品编号"].ToString()) + "'");
            if (Rows != null)
            {
                row["商品名称"] = Rows["商品名称"].ToString();
                row["规格"] = Rows["规格"].ToString();
                row["单位"] = Rows["计量单位"].ToString();
                row["进货价"] = Rows["成本价格"].ToString();
                // The total is cost price times summed quantity. Example: 2.5 × 8 = 20. A product
                // missing from stock is still inserted, but without name, price or total.
                row["合计"] = StrToFloat(Rows["成本价格"].ToString(), 0) * StrToFloat(rows["合计数量"].ToString(), 0);
            }
            RunDataAdapterInsert(SqlStr, row);
        }
        Page.ClientScript.RegisterStartupScript(this.GetType(), "alert", "<script>openwin('../Product/SellToBuy.aspx','680','468')</script>");
    }
    /// <summary>
    /// Writes the product category tree to UploadFiles\ProdTree.xml, only when that file does not
    /// already exist.
    /// </summary>
    private void GetTree()
    {//在这里判断下文件是否存在，不存在则生成商品目录文件
        if (!File.Exists(Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml"))
        {

            //仅生成到第三级
            //商品类别(ID,编号,类别名称,排序)
            FileInfo fi = new FileInfo(Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml");
            FileStream fs = fi.OpenWrite();
            StreamWriter sw = new StreamWriter(fs);
            // The file is new at this point, so seeking to the end leaves the writer at position
            // 0.
            sw.BaseStream.Seek(0, SeekOrigin.End);
            sw.Write("<?xml version='1.0' encoding='utf-8'?>\r\n");
            sw.Write("<Hardware>\r\n");
            //查出所有第一级类目
            DataTable dt = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
            foreach (DataRow row in dt.Rows)
            {
                // SecurityElement.Escape replaces XML special characters, including the
                // apostrophe, so names cannot break the single-quoted attributes.
                sw.Write("<Item Text='" + System.Security.SecurityElement.Escape(row["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(row["编号"].ToString()) + "'>\r\n");
                DataTable dt2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + EscapeSqlText(row["编号"].ToString()) + "' Order By 排序");
                foreach (DataRow row2 in dt2.Rows)
                {
                    sw.Write("<Item2 Text='" + System.Security.SecurityElement.Escape(row2["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(row2["编号"].ToString()) + "'>\r\n");
                    DataTable dt3 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + EscapeSqlText(row2["编号"].ToString()) + "' Order By 排序");
                    foreach (DataRow row3 in dt3.Rows)
                    {
                        sw.Write("<Item3 Text='" + System.Security.SecurityElement.Escape(row3["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(row3["编号"].ToString()) + "'/>\r\n");
                    }
                    sw.Write("</Item2>\r\n");
                }
                sw.Write("</Item>\r\n");
            }
            sw.Write("</Hardware>\r\n");
            sw.Flush();
            sw.Close();
        }
    }
    protected void LinkButton21_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/CommDhStat.aspx");
    }
    protected void LinkButton20_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/DhdPhStat.aspx");
    }
    protected void LinkButton22_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderHbSk.aspx");
    }
    /// <summary>
    /// Shared handler for the status tabs. It clears the highlight from all eight tabs, highlights
    /// the clicked one, and filters by its text.
    /// </summary>
    protected void lbTab1_Click(object sender, EventArgs e)
    {
        lbTab0.CssClass = "ClassLink";
        lbTab1.CssClass = "ClassLink";
        lbTab2.CssClass = "ClassLink";
        lbTab3.CssClass = "ClassLink";
        lbTab4.CssClass = "ClassLink";
        lbTab5.CssClass = "ClassLink";
        lbTab6.CssClass = "ClassLink";
        lbTab7.CssClass = "ClassLink";
        (sender as LinkButton).CssClass = "ClassSet";
        // The tab's text must equal a value in ddlState, or setting SelectedValue throws.
        ddlState.SelectedValue = (sender as LinkButton).Text;
        GetInfo();
    }
}
