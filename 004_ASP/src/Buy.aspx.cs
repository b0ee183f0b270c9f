/*
 * Lists purchase orders from S_进货单 for a date range, filtered by department, supplier, keyword and
 * warehouse, and limited to the user's own orders unless session flags allow a wider view.
 * Page_Load checks a permission and a URL-derived key against Session["TextKey"], seeds the sort
 * state in ViewState and the filter controls, then calls GetInfo, which builds the query, hands it
 * to MyPage and fills the totals labels. Grid events give each row a settle/unsettle button, and
 * its click adjusts stock quantity and cost in S_商品库存 and flips the order's State. Other handlers
 * delete checked orders with their payment records, stage one order's lines in T_销售明细, or export
 * orders as tab-separated text or a spreadsheet; every query builder shares the ViewState sort
 * column and direction.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_Buy : FunClass 
{
    /// <summary>
    /// The login check runs on every request; the permission, key and control setup run only on the
    /// first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            // Users without the view permission get an error page, and Response.End stops the
            // request here.
            if (!UserAuthorizedBool("采购订单查看"))
            {
                Response.Write("<title>雨田订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>");
                Response.Write("<link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' />");
                Response.Write("<br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End();
            }

            string KeyText = ""; if(Request.Url.Query == "") { KeyText = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE"); } else { KeyText = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE"); }
            // Session["TextKey"] is filled on demand, because the next line calls ToString on it.
            if (Session["TextKey"] == null) { GetTextKey(); }
            if (Session["TextKey"].ToString().IndexOf(KeyText) == -1) { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }

            // The default sort is ID descending. GvData_Sorting compares against " DESC"
            // case-sensitively, so a first click on ID turns " Desc" into " DESC" and the order
            // stays descending.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            Button4.Enabled = SysTrue;
            // Without SysTrue, the range starts 30 days before today.
            if (SysTrue) { tbBeginDate.Text = FunClass.GetDateOne(); } else { tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString(); } 
            tbEndDate.Text = FunClass.GetDate();
            GetUserCK(ddlCk, 0);
            ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
            ddlBm.DataTextField = "部门";
            ddlBm.DataValueField = "部门";
            ddlBm.DataBind();
            ddlBm.Items.Insert(0, new ListItem(" - 选择部门 - ", ""));
            // Users without AllRecord are fixed to their own department from Session["UserBm"],
            // and the dropdown is disabled so they cannot change it.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlBm.SelectedValue = Session["UserBm"].ToString();
            }
            ddlBm.Enabled = Convert.ToBoolean(Session["AllRecord"]);
            GetInfo();
        }
       
    }

    #region 功能函数

    protected static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected static string SqlDate(string value)
    {
        return Convert.ToString(value).Replace("#", "").Replace("'", "''");
    }

    /// <summary>
    /// Each filter adds a clause that ends in "And ", so sqlCk can sit directly before the date
    /// condition that is always present; an empty filter adds nothing. The sort column and
    /// direction come from ViewState.
    /// </summary>
    protected void GetInfo()
    {
        string SqlStr = "";
        string sqlCk = "";
         
        if (ddlBm.SelectedIndex > 0)
        {
            sqlCk = " (经手人 in (Select 姓名 From A_人事 Where 部门='" + SqlText(ddlBm.SelectedValue) + "')) And ";
        }

        if (tbCo.Text.Trim() != "")
        {
            sqlCk = sqlCk + " (供应商 like ('%" + SqlText(tbCo.Text) + "%')) And ";
        }
        if (tbKey.Text.Trim() != "")
        {
            sqlCk = sqlCk + " ((进货单号 like ('%" + SqlText(tbKey.Text) + "%')) or (经手人 like ('%" + SqlText(tbKey.Text) + "%')) or (备注 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        } 
        if (ddlCk.SelectedIndex>0)
        {
            sqlCk = sqlCk + " 仓库='" + SqlText(ddlCk.SelectedValue) + "' And ";
        }
        // There are three visibility levels: AllRecord sees everything; 订货单审核 = "1" or BmAdmin
        // sees all orders within the filters; everyone else sees only the orders where 经手人 is
        // their own user name.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            SqlStr = "Select *,(订单金额-已付款) As 未付款 From S_进货单 Where " + sqlCk + "进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                SqlStr = "Select *,(订单金额-已付款) As 未付款 From S_进货单 Where " + sqlCk + "进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
            }
            else
            {
                SqlStr = "Select *,(订单金额-已付款) As 未付款 From S_进货单 Where " + sqlCk + "经手人='" + SqlText(Session["UserName"]) + "' And 进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
            }
        }
        // GvData is not bound here. The SQL text goes to MyPage, and myData is used only for the
        // totals below.
        DataTable myData = RunDataTable(SqlStr);
        MyPage.Total = 1;
        MyPage.Query = SqlStr;

        // The totals cover every returned row, not just the visible page, and non-numeric cells
        // count as 0. For example, rows with 数量 3 and 5 and 订单金额 10.5 and 2 give count 2, quantity
        // 8 and money "12.50".
        float nCount = 0;
        float nSl_Sum = 0;
        float nJe_Sum = 0;
        foreach (DataRow dr in myData.Rows)
        {
            nCount += 1;
            nSl_Sum += FunClass.StrToFloat(dr["数量"].ToString(), 0);
            nJe_Sum += FunClass.StrToFloat(dr["订单金额"].ToString(), 0);
        }

        this.lbOrderCount.Text = nCount.ToString();
        this.lbOrderSn.Text = nSl_Sum.ToString();
        this.lbOrderMoney.Text = nJe_Sum.ToString("F2").Replace("¥", "");
        
    }

     #endregion

    /// <summary>
    /// Clicking the column that is already sorted toggles the direction. Clicking a different
    /// column keeps the current direction and only changes the column; the query is then rebuilt.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string mySortN;
        mySortN = e.SortExpression;

        if (ViewState["SortOrder"].ToString() == mySortN)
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
    /// An empty grid shows lbError and skips the client-side row-striping script.
    /// </summary>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        ScriptManager.RegisterStartupScript(this,GetType(), "ok", "senfe(\'GvData\', \'#ECF9FC\', \'#FFFFFF\', \'#D6F1F8\');", true);
        lbError.Visible = false;
    }

    /// <summary>
    /// Only rows inside the current page's window get the button setup. The window ends at
    /// lastRowIndex = (PageIndex + 1) * PageSize - 1, so page index 1 with PageSize 20 gives 39,
    /// and rows 19 through 39 qualify.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                ImageButton menuEdit = e.Row.Cells[9].FindControl("buttState") as ImageButton;
                // Cell 14 is hidden in GvData_RowCreated, but its text still holds the order
                // state. Cell 1 holds the order number, which becomes CommandName.
                if (e.Row.Cells[14].Text == "0")
                {
                    menuEdit.ImageUrl = "~/Images/01/sh2.gif";
                    menuEdit.CommandName = e.Row.Cells[1].Text;
                    // CommandArgument stores the state as it was at bind time, so buttState_Click
                    // can detect a change made since then.
                    menuEdit.CommandArgument = "0";
                    // On confirm, the button is hidden so it cannot be clicked again before the
                    // postback returns; on cancel, returning false stops the postback.
                    menuEdit.OnClientClick = "if(confirm('确定【结算】订单吗？')){ this.style.display='none' }else {return false;}";
                }
                else
                {
                    menuEdit.ImageUrl = "~/Images/01/sh1.gif";
                    menuEdit.CommandName = e.Row.Cells[1].Text;
                    menuEdit.CommandArgument = "1";
                    menuEdit.OnClientClick = "if(confirm('确定【反结算】订单吗？')){ this.style.display='none' }else {return false;}";
                }
                // Double-clicking a row opens the print page for that order number.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('BuyPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
            }
        }
    }
        
    protected void Button4_Click(object sender, EventArgs e)
    {
        // The key check is repeated here because Page_Load runs its check only on the first load,
        // not on postbacks.
        string KeyText = ""; if(Request.Url.Query == "") { KeyText = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE"); } else { KeyText = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE"); }
        if (Session["TextKey"] == null) { GetTextKey(); }
        if (Session["TextKey"].ToString().IndexOf(KeyText) == -1) { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }

        if (!UserAuthorizedBool("采购订单删除"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }

        bool ckV = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Each row's checkbox carries the order number in CssClass and a state flag in
            // ToolTip. Only rows whose ToolTip is "0" are deleted; the others trigger the alert
            // below.
            CheckBox cb = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (cb.Checked)
            {
                if (cb.ToolTip == "0")
                {
                    // Every payment record of the order is undone: when a bank is named, its
                    // amount is added back to that bank's balance, and then the record is deleted
                    // by 流水账号.
                    DataTable dt = RunDataTable("Select 金额,银行,流水账号 From M_收付款 Where 订单号='"+SqlText(cb.CssClass.ToString())+"'");
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["银行"].ToString() != "")
                        {
                            RunSql("Update A_银行 Set 金额=金额+" + dr["金额"].ToString() + " Where 银行='"+SqlText(dr["银行"].ToString())+"'");
                        }
                        RunSql("Delete From M_收付款 Where 流水账号='" + SqlText(dr["流水账号"].ToString()) + "'");
                    }
                    // The order header and its detail lines are deleted after its payments.
                    RunSql("Delete From S_进货单 Where 进货单号='" + SqlText(cb.CssClass.ToString()) + "'");
                    RunSql("Delete From S_进货单_明细 Where 进货单号='" + SqlText(cb.CssClass.ToString()) + "'"); 
                    ckV = true;
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已结算订单不允许直接删除，请先反结算订单！');", true);
                }
            }
        }
        // The grid is refreshed only when at least one order was removed.
        if (ckV)
        {
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        // If the stored State no longer matches the CommandArgument set at bind time, the action
        // stops with an alert asking the user to refresh, so an order is not settled or unsettled
        // twice.
        DataRow dr0 = RunDataRow("Select State From S_进货单 Where 进货单号='"+SqlText((sender as ImageButton).CommandName)+"'");
        if(dr0["State"].ToString() != (sender as ImageButton).CommandArgument)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单审核状态显示不一致，请刷新界面！');", true);         
            return ;
        }

        DataTable dt = RunDataTable("Select 商品编号,商品名称,单位,仓库,数量,进货价 From S_进货单_明细 Where 进货单号='" + SqlText((sender as ImageButton).CommandName) + "'");        
        // "0" means the order is being settled: stock is added and cost prices are updated.
        if ((sender as ImageButton).CommandArgument == "0")
        {
            if (!UserAuthorizedBool("采购订单审核"))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
                return;
            }

            DataRow dr = null;
            float sl = 0;
            foreach (DataRow dr2 in dt.Rows)
            {
                // CbJsType "1" sets a weighted average cost: (stock × cost + qty × price) / (qty +
                // stock). For example, 10 in stock at 5 plus 10 bought at 8 gives 130 / 20 = 6.5.
                // If the result's text does not parse, StrToFloat falls back to the old cost.
                if (Session["CbJsType"].ToString() == "1")
                {
                    dr = RunDataRow("Select 库存数,成本价格 From S_商品库存 Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                    if (dr != null)
                    {
                        sl = (FunClass.StrToFloat(dr["库存数"].ToString(), 0) * FunClass.StrToFloat(dr["成本价格"].ToString(), 0) + FunClass.StrToFloat(dr2["数量"].ToString(), 0) * FunClass.StrToFloat(dr2["进货价"].ToString(), 0)) / (FunClass.StrToFloat(dr2["数量"].ToString(), 0) + FunClass.StrToFloat(dr["库存数"].ToString(), 0));
                        RunSql("UpDate S_商品库存 Set 成本价格 = " + FunClass.StrToFloat(sl.ToString(), FunClass.StrToFloat(dr["成本价格"].ToString(), 0)) + " Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                    }
                }
                else if(Session["CbJsType"].ToString() == "2")  
                {
                    // CbJsType "2" sets the cost to the latest purchase price. Any other value
                    // leaves the cost unchanged.
                    RunSql("UpDate S_商品库存 Set 成本价格 = " + dr2["进货价"] + " Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                }
              
                // The quantity is added for every line whatever the cost mode. An UPDATE that
                // matches no stock row changes nothing.
                RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr2["数量"] + " Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
            }
            // After the stock changes, the order is marked settled, and the header's date, handler
            // and supplier are copied into every detail line.
            RunSql("Update S_进货单 Set State=1 Where 进货单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            DataRow dr3 = RunDataRow("Select 进货日期,经手人,供应商,订单金额 From S_进货单 Where 进货单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            RunSql("Update S_进货单_明细 Set State=1,日期='" + SqlText(dr3["进货日期"]) + "',经手人='" + SqlText(dr3["经手人"]) + "',供应商='" + SqlText(dr3["供应商"]) + "' Where 进货单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        }
        else
        {
            // Reversal first checks every line. A missing stock row aborts with an alert before
            // any change is made.
            if (!UserAuthorizedBool("采购订单反审核"))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
                return;
            }
            string mStr = "";
            foreach (DataRow dr2 in dt.Rows)
            {
                DataRow dr = RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                if (dr == null)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('(" + dr2["仓库"] + ")仓库未找到商品(" + dr2["商品名称"].ToString() + ")，请检查是否存在。');", true);
                    return;
                }
                else
                {
                    if (FunClass.StrToFloat(dr["库存数"], 0) < FunClass.StrToFloat(dr2["数量"], 0))
                    {
                        // Each shortage is recorded as stock minus quantity followed by the unit.
                        // For example, stock 3 and quantity 5 give "-2" plus the unit. Lines are
                        // joined by an escaped \r for the JavaScript alert.
                        mStr = mStr + "(" + dr2["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(dr["库存数"], 0) - FunClass.StrToFloat(dr2["数量"], 0)).ToString() + dr2["单位"] + "\\r\\r";
                    }
                }

            }
            // Reversal is refused only when Session["负库存数"] is true and shortages exist. Otherwise
            // it proceeds even if some stock would go negative.
            if (Convert.ToBoolean(Session["负库存数"]) && mStr.Trim() != "")
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert(' ==========  反结算失败，库存不足  ==========\\r\\r" + mStr + "');", true);
                return;
            }
            else
            {
                DataRow dr = null;
                float sl = 0;
                foreach (DataRow dr2 in dt.Rows)
                {
                    if (Session["CbJsType"].ToString() == "1")
                    {
                        dr = RunDataRow("Select 库存数,成本价格 From S_商品库存 Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                        if (dr != null)
                        {
                            // This inverts the weighted average: (stock × cost - qty × price) /
                            // (stock - qty). For example, 20 in stock at 6.5 minus 10 at 8 gives
                            // 50 / 10 = 5. With CbJsType "2", the cost is left as it is.
                            sl = (FunClass.StrToFloat(dr["库存数"].ToString(), 0) * FunClass.StrToFloat(dr["成本价格"].ToString(), 0) - FunClass.StrToFloat(dr2["数量"].ToString(), 0) * FunClass.StrToFloat(dr2["进货价"].ToString(), 0)) / (FunClass.StrToFloat(dr["库存数"].ToString(), 0) - FunClass.StrToFloat(dr2["数量"].ToString(), 0));

                            RunSql("UpDate S_商品库存 Set 成本价格 = " + FunClass.StrToFloat(sl.ToString(), FunClass.StrToFloat(dr["成本价格"].ToString(), 0)) + " Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                        }
                    }
                    RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr2["数量"] + " Where 仓库='" + SqlText(dr2["仓库"]) + "' And 商品编号='" + SqlText(dr2["商品编号"]) + "'");
                }
                // The header and the detail lines both go back to State 0.
                RunSql("Update S_进货单 Set State=0 Where 进货单号='" + SqlText((sender as ImageButton).CommandName) + "'");
                RunSql("Update S_进货单_明细 Set State=0 Where 进货单号='" + SqlText((sender as ImageButton).CommandName) + "'"); 
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('进货单【反审核】完成！');", true);
            }
        }
        // The grid is refreshed here, but the early returns above skip the refresh.
        GetInfo();
    }
    /// <summary>
    /// This runs for every row type, so the header cells are hidden too. Columns 4 and 5 are shown
    /// only with ShowCpjg; column 14 is always hidden, though its text is still read in
    /// GvData_RowDataBound.
    /// </summary>
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        e.Row.Cells[4].Visible = Convert.ToBoolean(Session["ShowCpjg"]);
        e.Row.Cells[5].Visible = Convert.ToBoolean(Session["ShowCpjg"]);
        e.Row.Cells[14].Visible = false;
    }
    
    
    
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Redirect("BuyJhTh.aspx");
    }
    /// <summary>
    /// This alternative search matches the keyword against the detail lines' code, name and spec
    /// through a subquery. It ignores the department dropdown, and users without AllRecord are
    /// always limited to their own orders. It binds GvData directly and takes its totals from an
    /// aggregate query.
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        string SqlStr = "";
        string sqlCk = "";

        if (tbCo.Text.Trim() != "")
        {
            sqlCk = " (供应商 like ('%" + SqlText(tbCo.Text) + "%')) And ";
        }
        if (tbKey.Text.Trim() != "")
        {
            sqlCk = sqlCk + " ( 进货单号 in (Select 进货单号 From S_进货单_明细 Where 商品编号 like ('%" + SqlText(tbKey.Text) + "%') or 商品名称 like ('%" + SqlText(tbKey.Text) + "%') or 规格 like ('%" + SqlText(tbKey.Text) + "%') ) ) And ";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            sqlCk = sqlCk + " 仓库='" + SqlText(ddlCk.SelectedValue) + "' And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            SqlStr = "Select *,(订单金额-已付款) As 未付款 From S_进货单 Where " + sqlCk + "进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
        }
        else
        {

            SqlStr = "Select *,(订单金额-已付款) As 未付款 From S_进货单 Where " + sqlCk + "经手人='" + SqlText(Session["UserName"]) + "' And 进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
        }

        GvData.DataSource = RunDataTable(SqlStr);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = SqlStr;

        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            SqlStr = "Select Count(ID),Sum(数量),Sum(订单金额) From S_进货单 Where " + sqlCk + "进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "#";
        }
        else
        {
            SqlStr = "Select Count(ID),Sum(数量),Sum(订单金额) From S_进货单 Where " + sqlCk + "经手人='" + SqlText(Session["UserName"]) + "' And 进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "#";
        }
        DataRow dr = RunDataRow(SqlStr);
        // Sum over no rows gives DBNull, so the quantity label shows empty text, while the money
        // label goes through StrToFloat and shows "0.00".
        this.lbOrderCount.Text = dr[0].ToString();
        this.lbOrderSn.Text = dr[1].ToString();
        this.lbOrderMoney.Text = FunClass.StrToFloat(dr[2].ToString(), 0).ToString("F2").Replace("¥", "");
    }
    /// <summary>
    /// Exactly one checked order is required, and finV ends up holding the last checked order
    /// number.
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        bool cbV = false;
        int Slq = 0;
        string finV = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (cb.Checked)
            {
                Slq++; finV = cb.CssClass.ToString();
                cbV = true;
            }
        }

        if (!cbV)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        if (Slq == 1)
        {
            // The user's earlier staging rows are cleared first, so T_销售明细 holds only this order's
            // lines for this user.
            RunSql("Delete From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
            DataTable MyData = RunDataTable("Select * From S_进货单_明细 Where 进货单号='" + SqlText(finV) + "'");
            foreach (DataRow MyR in MyData.Rows)
            {
                // The ID=0 query is used for its column layout to create a new row, and the same
                // text is passed to RunDataAdapterInsert.
                string SqlStr = "Select * From T_销售明细 Where ID=0";
                DataRow NewP = RunDataTable(SqlStr).NewRow();
                NewP["商品编号"] = MyR["商品编号"].ToString();
                NewP["商品名称"] = MyR["商品名称"].ToString();
                NewP["规格"] = MyR["规格"].ToString();
                NewP["单位"] = MyR["单位"].ToString();
                NewP["仓库"] = MyR["仓库"].ToString();
                NewP["数量"] = MyR["数量"].ToString();
                NewP["成本价"] = MyR["进货价"].ToString();
                NewP["折扣"] = "1";
                NewP["经手人"] = Session["UserName"];
                DataRow dr = RunDataRow("Select 销售价格 From S_商品库存 Where 仓库='"+SqlText(MyR["仓库"].ToString())+"' And 商品编号='"+SqlText(MyR["商品编号"].ToString())+"'");
                // The sale price comes from the stock row; when there is none, 销售价 and 合计 stay
                // unset. 合计 is price × quantity, so 12.5 × 4 gives 50.
                if (dr != null)
                {
                    NewP["销售价"] = dr["销售价格"].ToString();
                    NewP["合计"] = FunClass.StrToFloat(dr["销售价格"].ToString(), 0) * FunClass.StrToFloat(MyR["数量"].ToString(), 0);
                }
                RunDataAdapterInsert(SqlStr, NewP);
            }
           // A client window then opens BuyToSell.aspx to work on the staged lines.
           ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin('BuyToSell.aspx','723','480');", true);
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('一次只能选择一个转换订单！');", true);
        }
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        // The key check is repeated because this is a postback, before redirecting to the supplier
        // index.
        string KeyText = ""; if(Request.Url.Query == "") { KeyText = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE"); } else { KeyText = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE"); }
        if (Session["TextKey"] == null) { GetTextKey(); }
        if (Session["TextKey"].ToString().IndexOf(KeyText) == -1) { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }

        Response.Redirect("../Client/GysIndex.aspx");
    }
    protected void lbToTxt_Click(object sender, EventArgs e)
    {
        bool cbV = false;
        int Slq = 0;
        string finV = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (cb.Checked)
            {
                // Order numbers are collected with a trailing comma, which the next step removes.
                Slq++; finV += cb.CssClass.ToString()+",";
                cbV = true;
            }
        }
        if (!cbV)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        // For example, "A1,B2," becomes "A1,B2". Applying SqlText and then replacing "," with
        // "','" turns it into in ('A1','B2'); quoting before the replace keeps the added quotes
        // from being doubled.
        finV = finV.Remove(finV.Length - 1); 
       
        // The output starts with a fixed header line, then one line per order and one per detail
        // line.
        string mStr = "财贸双全系列15.1业务单据\r\n";
        int Str = 0;
        // The subqueries look up the employee number from the handler's name and the warehouse
        // code from the warehouse name.
        DataTable dtM = RunDataTable("Select *,(Select 员工编号 From A_人事 Where 姓名=经手人) As 员工编号,(Select 仓库编号 From A_仓库 Where 仓库名称=仓库) As 仓库编号 From S_进货单 Where 进货单号 in ('" + SqlText(finV).Replace(",","','") + "')");
        foreach (DataRow dr in dtM.Rows)
        {
            // Str is the order's sequence number. Header lines are tagged "P", and detail lines
            // are tagged "P1", "P2" and so on, with Slq restarting for each order. The empty tab
            // fields hold the column positions of the layout.
            Str += 1;
            mStr += Str.ToString() + "\tP\t进货单\t\t\t\t" + dr["供应商"] + "\t" + dr["员工编号"] + "\t" + dr["经手人"] + "\t" + dr["仓库"] + "\t\t" + dr["进货单号"] + "\t" + FunClass.StrToDate(dr["进货日期"].ToString()) + "\t" + dr["备注"] + "\t\t\t\t\r\n";
            System.Data.DataTable dtM2 = RunDataTable("Select * From S_进货单_明细 Where 进货单号='"+SqlText(dr["进货单号"])+"'");
            Slq = 0;
            foreach (DataRow dr2 in dtM2.Rows)
            {
                Slq++;
                mStr += Str.ToString() + "\tP"+Slq.ToString()+"" + "\t\t" + dr2["商品编号"] + "\t" + dr2["商品名称"] + "\t" + dr2["数量"] + "\t" + dr2["进货价"] + "\t" + dr2["合计"] + "\t1\t" + dr2["进货价"] + "\t" + dr2["合计"] + "\t0\t" + dr2["数量"] + "\t0\t\t\t\t\t\t\t\t\t\t\t\t\t" + dr["仓库编号"] + "\t" + dr["仓库"] + "\t0\t\t0\t\r\n";
            }
        }
        // The text is sent as a GB2312 attachment named JH.txt, and Response.End stops the page
        // markup from being appended.
        HttpContext.Current.Response.ContentEncoding = Encoding.GetEncoding("GB2312");
        HttpContext.Current.Response.ContentType = "application/ms-txt";
        HttpContext.Current.Response.AppendHeader("Content-Disposition", "attachment;filename=JH.txt");
        StringWriter oStringWriter = new StringWriter();
        HtmlTextWriter oHtmlTextWriter = new HtmlTextWriter(oStringWriter);
        HttpContext.Current.Response.Write(mStr.ToString());
        HttpContext.Current.Response.End();
    }
    /// <summary>
    /// This uses the same filters and visibility levels as GetInfo, without the computed 未付款
    /// column.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string SqlStr = "";
        string sqlCk = "";

        if (ddlBm.SelectedIndex > 0)
        {
            sqlCk = " (经手人 in (Select 姓名 From A_人事 Where 部门='" + SqlText(ddlBm.SelectedValue) + "')) And ";
        }

        if (tbCo.Text.Trim() != "")
        {
            sqlCk = sqlCk + " (供应商 like ('%" + SqlText(tbCo.Text) + "%')) And ";
        }
        if (tbKey.Text.Trim() != "")
        {
            sqlCk = sqlCk + " ((进货单号 like ('%" + SqlText(tbKey.Text) + "%')) or (经手人 like ('%" + SqlText(tbKey.Text) + "%')) or (备注 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            sqlCk = sqlCk + " 仓库='" + SqlText(ddlCk.SelectedValue) + "' And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            SqlStr = "Select * From S_进货单 Where " + sqlCk + "进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                SqlStr = "Select * From S_进货单 Where " + sqlCk + "进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
            }
            else
            {
                SqlStr = "Select * From S_进货单 Where " + sqlCk + "经手人='" + SqlText(Session["UserName"]) + "' And 进货日期>=#" + SqlDate(tbBeginDate.Text) + "# And 进货日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"] + "";
            }
        }
        // The column list is swapped in by text replacement, which depends on each query above
        // starting with exactly "Select *".
        SqlStr = SqlStr.Replace("Select *", "Select 进货单号,进货日期,数量,订单金额,已付款,供应商,仓库,经手人,备注");
        DataTable myData = RunDataTable(SqlStr);

        // The sheet title is Fun_CoTitle followed by "进货单".
        DataTableToExcel(myData, Fun_CoTitle+"进货单");
    }
}
