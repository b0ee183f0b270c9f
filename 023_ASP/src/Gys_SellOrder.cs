/*
 * Lists the logged-in supplier's orders by grouping order detail rows into one row per order,
 * shows count, quantity and amount totals, and drives order actions from the grid. Page_Load
 * checks the login, fills the client-group list from a cached XML tree, sets the date range and
 * calls GetInfo, which builds the query and hands it to the MyPage navigator. Grid rows carry
 * per-order data in control properties: the checkbox CssClass holds the order number and the state
 * ImageButton carries number, state and status. Handlers read Session for the supplier name, page
 * size and points settings, and most actions end by calling GetInfo again.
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
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// Implements IRequiresSessionState so handlers can read and write Session, which holds the
/// supplier name, the user name, the page size and the stock and points switches used below.
/// </summary>
public class Gys_SellOrder : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected LinkButton LinkButton3;
    protected LinkButton LinkButton13;
    protected LinkButton LinkButton15;
    protected LinkButton LinkButton21;
    protected LinkButton LinkButton20;
    protected LinkButton LinkButton23;
    protected LinkButton LinkButton22;
    protected LinkButton LinkButton24;
    protected LinkButton LinkButton17;
    protected LinkButton LinkButton19;
    protected HyperLink hlExcel;
    protected LinkButton ibUpdata0;
    protected Label lbOrderCount;
    protected Label lbOrderSn;
    protected Label lbOrderMoney;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected DropDownList ddlGroup;
    protected DropDownList ddlState;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected LinkButton ibUpdata;
    protected LinkButton lbTab0;
    protected LinkButton lbTab1;
    protected LinkButton lbTab2;
    protected LinkButton lbTab3;
    protected LinkButton lbTab4;
    protected LinkButton lbTab5;
    protected LinkButton lbTab6;
    protected LinkButton lbTab7;
    protected GridView GvData;
    protected Label lbError;
    /// <summary>
    /// GetInfo passes its SQL to this control through Query; GvData is never given a data source in
    /// this class.
    /// </summary>
    protected usercontrol_PageNavigator MyPage;
    /// <summary>
    /// Deletes checked orders; enabled only when SysTrue is true.
    /// </summary>
    protected Button Button4;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// ChkGysLogin runs on every request, postbacks included, before any data is read; the setup
    /// block runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();
        if (!IsPostBack)
        {
            GetGroup();
            // These keys must exist before any sort event, because GvData_Sorting calls ToString
            // on both of them.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            Button4.Enabled = SysTrue;
            // With SysTrue the start date comes from GetDateOne; otherwise it is 20 days before
            // today, and the end date comes from GetDate in both cases.
            if (SysTrue)
            {
                tbBeginDate.Text = GetDateOne();
            }
            else
            {
                tbBeginDate.Text = DateTime.Today.AddDays(-20).ToShortDateString();
            }
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }
    /// <summary>
    /// Builds the order list query from the filter controls and recomputes the three totals shown
    /// above the grid.
    /// </summary>
    protected void GetInfo()
    {
        string vSql = "";
        // Every clause ends in " And " so the date range appended last always closes the WHERE
        // text, whichever filters were added.
        string vKey = " 供应商='" + Session["BraveroGysName"] + "' And ";
        // The value "未收款订单" filters on orders whose 订单金额 exceeds 已收款; any other choice past index
        // 0 filters on 状态 equal to the chosen text, and index 0 adds no state filter.
        if (ddlState.SelectedValue == "未收款订单")
        {
            vKey += " 订单号 In (Select 订单号 From S_订购单 Where 订单金额>已收款) And ";
        }
        else if (ddlState.SelectedIndex > 0)
            vKey = vKey + " 状态='" + ddlState.SelectedValue + "' And ";
		// Single quotes in the key are doubled so they stay inside the quoted LIKE pattern; an
		// all-blank key adds no clause.
		if (tbKey.Text.Trim() != "")
            vKey = vKey + " (订单号 like ('%" + tbKey.Text.Replace("'", "''") + "%')) And ";
        // Dates are written as #-delimited literals, so any # typed into the boxes is stripped
        // first; grouping by supplier, date, order number, client and state collapses detail lines
        // to one row per order with summed 数量 and 合计 (as 金额).
        vSql = "Select 供应商,日期,订单号,客户,Sum(数量) As 数量,Sum(合计) As 金额,状态 from S_订购单_明细 Where " +vKey+"日期>=#"+tbBeginDate.Text.Replace("#", "")+"# And 日期<=#"+tbEndDate.Text.Replace("#", "")+"# Group By 供应商,日期,订单号,客户,状态";
        DataTable vTable = RunDataTable(vSql);
        MyPage.Total = 1;
        MyPage.Query = vSql;
        // Totals cover the whole result, not one page: two rows with 数量 3 and 5 and 金额 10.5 and 20
        // give a count of 2, a quantity of 8 and "30.50".
        float vOrderCount = 0, vOrderSn = 0, vOrderMoney = 0;
        foreach (DataRow vRow in vTable.Rows)
        {
            vOrderCount++;
            vOrderSn += StrToFloat(vRow["数量"].ToString(), 0);
            vOrderMoney += StrToFloat(vRow["金额"].ToString(), 0);
        }
        lbOrderCount.Text = vOrderCount.ToString();
        lbOrderSn.Text = vOrderSn.ToString();
        lbOrderMoney.Text = vOrderMoney.ToString("F2");
    }
    /// <summary>
    /// Clicking the current sort column flips the direction and a new column keeps the current
    /// direction; from the defaults, the first click on ID stores " DESC" because the stored "
    /// Desc" differs in case, and later clicks alternate.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string vOder = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == vOder)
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
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // An empty grid shows the error label and skips the row-colouring script.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        // Calls the client function senfe on GvData with three colours.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
        lbError.Visible = false;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // With PageIndex 1 and a PageSize of 10, lastRowIndex is 19 and rows whose
            // DataItemIndex lies from 9 to 19 get the handler; a missing PageSize converts to 0,
            // giving the range -1 to -1, so no row matches.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                // Cell 1 must hold the order number, since its text is passed as OrderNo to the
                // print window opened on double-click.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('OrderPrintPhd.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
            }
        }
    }
    /// <summary>
    /// Deletes each checked order whose markers allow it: ToolTip "已完成" or ValidationGroup "1"
    /// blocks deletion and triggers the alert instead.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool vSave = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)(GvData.Rows[i].Cells[10].FindControl("chkDelete"));
            if (chk.Checked)
            {
                if (chk.ToolTip != "已完成" && chk.ValidationGroup != "1")
                {
                    // Payments tied to the order are undone before the order is removed, and each
                    // payment row is read before its own delete so its amount and account are
                    // still known.
                    DataTable vTable1 = RunDataTable("Select 金额,银行,流水账号,客户名称 From M_收付款 Where 订单号='" + chk.CssClass.ToString() + "'");
                    foreach (DataRow vRow1 in vTable1.Rows)
                    {
                        // A payment through "预存款" goes back to the client's 预存款 balance; any other
                        // payment is taken off the matching bank's 金额.
                        if (vRow1["银行"].ToString() == "预存款")
                            RunSql("Update Client Set 预存款=预存款+" + vRow1["金额"].ToString() + " Where 公司='" + vRow1["客户名称"].ToString() + "'");
                        else
                            RunSql("Update A_银行 Set 金额=金额-" + vRow1["金额"].ToString() + " Where 银行='" + vRow1["银行"].ToString() + "'");
                        RunSql("Delete From M_收付款 Where 流水账号='" + vRow1["流水账号"].ToString() + "'");
                    }
                    // Header and detail rows both go, keyed by the order number carried in the
                    // checkbox CssClass.
                    RunSql("Delete From S_订购单 Where 订单号='" + chk.CssClass.ToString() + "'");
                    RunSql("Delete From S_订购单_明细 Where 订单号='" + chk.CssClass.ToString() + "'");
                    vSave = true;
                }
                else
                {
                    // Registered under the key "ok", so when several checked orders are refused in
                    // one click the alert is shown once.
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('[已完成]或[已出库]订单不允许删除！');", true);
                }
            }
        }
        // The list and totals are reloaded only if at least one order was deleted.
        if (vSave)
            GetInfo();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Toggles an order between shipped and not shipped; the ImageButton carries the order number
    /// in CommandName, the displayed State in CommandArgument ("0" means not shipped) and the 状态
    /// text in CssClass.
    /// </summary>
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        DataRow rowOrder = RunDataRow("Select State From S_订购单 Where 订单号='" + (sender as ImageButton).CommandName + "'");
        // Stops if the stored State no longer matches what the page showed, so a stale page cannot
        // ship or unship twice.
        if (rowOrder["State"].ToString() != (sender as ImageButton).CommandArgument)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单审核状态显示不一致，请刷新界面！');", true);
            return;
        }
        // Any detail line marked 缺货 blocks the action; this check runs before the branch, so it
        // also blocks cancelling a shipment.
        DataRow rowKcNum0 = RunDataRow("Select ID From S_订购单_明细 Where 订单号='" + (sender as ImageButton).CommandName + "' And 库存状态='缺货'");
        if (rowKcNum0 != null)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单有缺货商品，不允许出库！');", true);
            return;
        }

        float vCol = 0;
        string vWarnList = "";
        DataTable dtSale = RunDataTable("Select 商品编号,仓库,数量,商品名称,单位 From S_订购单_明细 Where 订单号='" + (sender as ImageButton).CommandName + "'");
        // CommandArgument "0" takes the shipping path; any other value takes the cancel path.
        if ((sender as ImageButton).CommandArgument == "0")
        {
            
            #region  库存预警提示
            // Stock is checked only when Session["负库存数"] is true, and any shortfall aborts before
            // anything is written.
            if (Convert.ToBoolean(Session["负库存数"]))
            {
                #region
                foreach (DataRow vRowG1 in dtSale.Rows)
                {
                    DataRow vRowKc = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + vRowG1["仓库"] + "' And 商品编号='" + vRowG1["商品编号"] + "'");
                    // Detail lines with no stock row for their warehouse and product are skipped
                    // both here and when stock is changed.
                    if (vRowKc != null)
                    {
                        if (Convert.ToBoolean(vRowKc["组装"]))
                        {
                            DataTable dt = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + vRowKc["ID"].ToString());
                            foreach (DataRow Row in dt.Rows)
                            {
                                // An assembled item needs each component times the ordered
                                // quantity: 2 per unit on an order of 3 needs 6, and a stock of 4
                                // reports -2 followed by the unit.
                                vCol = StrToFloat(Row["数量"].ToString(), 0) * StrToFloat(vRowG1["数量"].ToString(), 0);
                                DataRow vRowZj = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + vRowG1["仓库"].ToString().Replace("'", "''") + "' And 商品编号='" + Row["商品编号"].ToString().Replace("'", "''") + "'");
                                // A component with no stock row in that warehouse counts as 0 in
                                // stock.
                                float vZjKc = vRowZj == null ? 0 : StrToFloat(vRowZj["库存数"], 0);
                                if (vZjKc < vCol)
                                {
                                    // The \\r sequences are escaped so the JavaScript alert string
                                    // receives \r line breaks.
                                    vWarnList += "(" + vRowG1["商品名称"] + ")-(组件:" + Row["商品名称"] + ")库存数不足：" + (vZjKc - vCol).ToString() + vRowG1["单位"] + "\\r\\r";
                                }
                            }
                        }
                        else
                        {
                            if (StrToFloat(vRowKc["库存数"], 0) < StrToFloat(vRowG1["数量"], 0))
                            {
                                vWarnList += "(" + vRowG1["商品名称"] + ")库存数不足：" + (StrToFloat(vRowKc["库存数"], 0) - StrToFloat(vRowG1["数量"], 0)).ToString() + vRowG1["单位"] + "\\r\\r";
                            }
                        }
                    }
                }
                if (vWarnList.Trim() != "")
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert(' ==========  出库失败，库存预警  ==========\\r\\r" + vWarnList + "');", true);
                    return;
                }
                #endregion
            }

            #endregion

            #region  出库更新

            // Accumulates product points as 累计积分 times quantity for every line that has a stock
            // row, assembled or not.
            float vJfBl = 0;
            foreach (DataRow vRowG in dtSale.Rows)
            {
                DataRow vRowKc = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + vRowG["仓库"] + "' And 商品编号='" + vRowG["商品编号"] + "'");
                if (vRowKc != null)
                {
                    // Assembled items deduct their components from the order line's warehouse;
                    // only plain items also raise 累计销售.
                    if (Convert.ToBoolean(vRowKc["组装"]))
                    {
                        DataTable dt = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + vRowKc["ID"].ToString());
                        foreach (DataRow Row in dt.Rows)
                        {
                            vCol = StrToFloat(Row["数量"].ToString(), 0) * StrToFloat(vRowG["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + vCol + " Where 仓库='" + vRowG["仓库"] + "' And 商品编号='" + Row["商品编号"] + "'");
                        }
                    }
                    else
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + vRowG["数量"] + ",累计销售=累计销售+" + vRowG["数量"] + " Where 仓库='" + vRowG["仓库"] + "' And 商品编号='" + vRowG["商品编号"] + "'");
                    vJfBl += StrToFloat(vRowKc["累计积分"], 0) * StrToFloat(vRowG["数量"], 0);
                }
            }
            //确认发货
            RunSql("Update S_订购单 Set State=1 Where 订单号='" + (sender as ImageButton).CommandName + "'");
            RunSql("Update S_订购单_明细 Set State=1 Where 订单号='" + (sender as ImageButton).CommandName + "'");
            RunSql("Update S_销售单 Set State=1 Where 销售单号='" + (sender as ImageButton).CommandName + "'");
            // Orders not already "已完成" move to "已发货".
            if ((sender as ImageButton).CssClass != "已完成")
                RunSql("Update S_订购单 Set 状态='已发货' Where 订单号='" + (sender as ImageButton).CommandName + "'");
            // When a sale with this number exists, its date, handler and client are copied onto
            // its detail rows.
            DataRow rowS = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_销售单 Where 销售单号='" + (sender as ImageButton).CommandName + "'");
            if (rowS != null)
                RunSql("Update S_销售单_明细 Set State=1,日期='" + rowS["销售日期"].ToString() + "',经手人='" + rowS["经手人"].ToString() + "',客户='" + rowS["客户名称"].ToString() + "' Where 销售单号='" + (sender as ImageButton).CommandName + "'");
            // Reads the order row checked at the start, so that row must still exist here.
            rowS = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_订购单 Where 订单号='" + (sender as ImageButton).CommandName + "'");
            // Points and 累计消费 change only when a Client row's 公司 equals the order's customer name.
            if (RunDataTrue("Select * From Client Where 公司='" + rowS["客户名称"].ToString() + "'"))
            {
                // With product points on, the rounded vJfBl is added; otherwise the amount is
                // divided by Session["积分设置"], so an 订单金额 of 250 with a setting of 10 adds 25
                // points.
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    string vSql = "Update Client Set 会员积分=会员积分+" + Math.Round(vJfBl, 0).ToString() + ",累计消费=累计消费+" + rowS["订单金额"] + " Where 公司='" + rowS["客户名称"].ToString() + "'";
                    RunSql(vSql);
                }
                else
                {
                    float vjfbl = StrToFloat(Session["积分设置"].ToString(), 0);
                    string vSql = "Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(rowS["订单金额"], 0) / vjfbl, 0).ToString() + ",累计消费=累计消费+" + rowS["订单金额"] + " Where 公司='" + rowS["客户名称"].ToString() + "'";
                    RunSql(vSql);
                }
            }
            
            #endregion
            if ((sender as ImageButton).CssClass == "配货中" || (sender as ImageButton).CssClass == "配货完成" || (sender as ImageButton).CssClass == "发货确认")
                RunSql("Update S_订购单 Set 状态='已发货' Where 订单号='" + (sender as ImageButton).CommandName + "'");
        }
        else
        {

            #region  取消出库操作

            // Mirrors the shipping path with signs reversed: stock is returned, 累计销售 is reduced
            // and State is set back to 0.
            float vJfBl = 0; 
            foreach (DataRow vRowG in dtSale.Rows)
            {
                DataRow vRowKc = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + vRowG["仓库"] + "' And 商品编号='" + vRowG["商品编号"] + "'");
                if (vRowKc != null)
                {
                    if (Convert.ToBoolean(vRowKc["组装"]))
                    {
                        DataTable dt = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + vRowKc["ID"].ToString());
                        foreach (DataRow Row in dt.Rows)
                        {
                            vCol = StrToFloat(Row["数量"].ToString(), 0) * StrToFloat(vRowG["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + vCol + " Where 仓库='" + vRowG["仓库"] + "' And 商品编号='" + Row["商品编号"] + "'");
                        }
                    }
                    else
                        RunSql("UpDate S_商品库存 Set 库存数=库存数+" + vRowG["数量"] + ",累计销售=累计销售-" + vRowG["数量"] + " Where 仓库='" + vRowG["仓库"] + "' And 商品编号='" + vRowG["商品编号"] + "'");
                    vJfBl += StrToFloat(vRowKc["累计积分"], 0) * StrToFloat(vRowG["数量"], 0);
                }
            }
            RunSql("Update S_销售单 Set State=0 Where 销售单号='" + (sender as ImageButton).CommandName + "'");
            RunSql("Update S_订购单 Set State=0 Where 订单号='" + (sender as ImageButton).CommandName + "'");
            // Orders not "已完成" return to "配货中".
            if ((sender as ImageButton).CssClass != "已完成")
                RunSql("Update S_订购单 Set 状态='配货中' Where 订单号='" + (sender as ImageButton).CommandName + "'");
            RunSql("Update S_销售单_明细 Set State=0 Where 销售单号='" + (sender as ImageButton).CommandName + "'");
            
            #endregion
            
            #region  扣除分数
            // Points use the same formulas as shipping, so the deduction matches the earlier award
            // only while 累计积分 and 积分设置 are unchanged.
            DataRow rowS = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_订购单 Where 订单号='" + (sender as ImageButton).CommandName + "'");
            if (RunDataTrue("Select * From Client Where 公司='" + rowS["客户名称"].ToString() + "'"))
            {
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(vJfBl, 0).ToString() + ",累计消费=累计消费-" + rowS["订单金额"] + " Where 公司='" + rowS["客户名称"].ToString() + "'");
                }
                else
                {
                    float vjfbl = StrToFloat(Session["积分设置"].ToString(), 0);
                    RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(StrToFloat(rowS["订单金额"], 0) / vjfbl, 0).ToString() + ",累计消费=累计消费-" + rowS["订单金额"] + " Where 公司='" + rowS["客户名称"].ToString() + "'");
                }
            }
            #endregion
        }
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// These handlers only navigate; Response.Redirect ends the current request.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/QueHuoTongJi.aspx");
    }
    protected void LinkButton18_Click(object sender, EventArgs e)
    {
        Response.Redirect("Book.aspx");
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
    /// Receipt status can be toggled only when CommandName, the order 状态, is "已发货" or "已完成"; the
    /// button Text shows the current 收货状态 and CommandArgument is the order ID, used unquoted as a
    /// number.
    /// </summary>
    protected void lbState_Click(object sender, EventArgs e)
    {
        if ((sender as LinkButton).CommandName == "已发货" || (sender as LinkButton).CommandName == "已完成")
        {
            if ((sender as LinkButton).Text == "已收货")
                RunSql("Update S_订购单 Set 收货状态='未收货' Where ID=" + (sender as LinkButton).CommandArgument);
            else
                RunSql("Update S_订购单 Set 收货状态='已收货' Where ID=" + (sender as LinkButton).CommandArgument);
            GetInfo();
        }
        else
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单处于未发货状态！');", true);
    }
    /// <summary>
    /// Collects checked order numbers into a comma list and opens OrderPrint2 for them.
    /// </summary>
    protected void LinkButton17_Click(object sender, EventArgs e)
    {
        bool vPass = false;
        int vSl = 0;
        string vGroup = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)(GvData.Rows[i].Cells[10].FindControl("chkDelete"));
            if (chk.Checked)
            {
                vSl = vSl + 1;
                vGroup += chk.CssClass.ToString() + ",";
                vPass = true;
            }
        }
        if (!vPass)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        // vPass guarantees at least one number and comma were appended, so removing the last
        // character drops exactly the trailing comma: "A1,B2," becomes "A1,B2".
        vGroup = vGroup.Remove(vGroup.Length - 1);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin2('OrderPrint2.aspx?OrderList=" + vGroup + "','850','520');", true);
    }
    protected void LinkButton16_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/CommDhStat.aspx");
    }
    /// <summary>
    /// Turns the checked orders into purchase lines for the current user and opens the sell-to-buy
    /// window.
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        bool vPass = false;
        int vSl = 0;
        string vGroup = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)(GvData.Rows[i].Cells[10].FindControl("chkDelete"));
            if (chk.Checked)
            {
                vSl = vSl + 1;
                vGroup += chk.CssClass.ToString() + ",";
                vPass = true;
            }
        }
        if (!vPass)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        vGroup = vGroup.Remove(vGroup.Length - 1);
        string vWhere = "";
        // Quotes each number for the IN list: "A1,B2" becomes "'A1','B2'".
        vWhere = vGroup.Replace(",", "','");
        vWhere = "'" + vWhere + "'";
        // Clears this user's earlier purchase lines first, so each run replaces rather than adds
        // to them.
        RunSql("Delete From T_进货明细 Where 经手人='" + Session["UserName"] + "'");
        // One row per product and warehouse with the quantity summed across the selected orders,
        // largest first.
        DataTable vTable = RunDataTable("SELECT 商品编号,仓库,Sum(数量) As 合计数量 From S_订购单_明细 Where 订单号 in (" + vWhere + ") Group By 商品编号,仓库 Order By Sum(数量) Desc");
        foreach (DataRow vRow in vTable.Rows)
        {
            // The query is used only for its column layout; NewRow on its table gives an empty row
            // with the T_进货明细 columns.
            string vSql = "Select * From T_进货明细 Where ID=0";
            DataRow vRows = RunDataTable(vSql).NewRow();
            vRows["仓库"] = vRow["仓库"].ToString();
            vRows["商品编号"] = vRow["商品编号"].ToString();
            vRows["数量"] = vRow["合计数量"].ToString();
            vRows["经手人"] = Session["UserName"];
            DataRow vRow1 = RunDataRow("Select 商品名称,规格,计量单位,成本价格,供应商 From S_商品库存 Where 仓库='" + vRow["仓库"].ToString() + "' And 商品编号='" + vRow["商品编号"].ToString() + "'");
            if (vRow1 != null)
            {
                vRows["商品名称"] = vRow1["商品名称"].ToString();
                vRows["规格"] = vRow1["规格"].ToString();
                vRows["单位"] = vRow1["计量单位"].ToString();
                vRows["进货价"] = vRow1["成本价格"].ToString();
                // Line total is cost price times the summed quantity: 2.5 times 4 gives 10.
                vRows["合计"] = StrToFloat(vRow1["成本价格"].ToString(), 0) * StrToFloat(vRow["合计数量"].ToString(), 0);
                vRows["供应商"] = vRow1["供应商"].ToString();
            }
            // A line is inserted only when 供应商 was filled from a stock row, so products without a
            // stock row in that warehouse are dropped.
            if (vRows["供应商"].ToString() != "")
                RunDataAdapterInsert(vSql, vRows);
        }
        string vKey = "";
        DataTable vTable1 = RunDataTable("Select 客户 From S_订购单_明细 Where 订单号 in (" + vWhere + ") Group By 客户");
        // The client is passed to SellToBuy only when every selected order has the same one;
        // otherwise the query string stays empty.
        if (vTable1.Rows.Count == 1)
            vKey = vTable1.Rows[0][0].ToString();
        // This ClientScript overload adds no script tags, so the tags are part of the string.
        Page.ClientScript.RegisterStartupScript(GetType(), "alert", "<script>openwin('../Product/SellToBuy.aspx?" + vKey + "','820','468')</script>");
    }
    /// <summary>
    /// Same selection as LinkButton17_Click, but opens OrderPrint3.
    /// </summary>
    protected void LinkButton19_Click(object sender, EventArgs e)
    {
        bool vPass = false;
        int vSl = 0;
        string vGroup = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)(GvData.Rows[i].Cells[10].FindControl("chkDelete"));
            if (chk.Checked)
            {
                vSl = vSl + 1;
                vGroup += chk.CssClass.ToString() + ",";
                vPass = true;
            }
        }
        if (!vPass)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        vGroup = vGroup.Remove(vGroup.Length - 1);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin2('OrderPrint3.aspx?OrderList=" + vGroup + "','850','520');", true);
    }
    /// <summary>
    /// Fills blank or null 供应商 on detail rows from the matching stock row, then loads the
    /// three-level client-group list into ddlGroup from a cached XML file.
    /// </summary>
    protected void GetGroup()
    {
        RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.供应商 = B.供应商 Where A.供应商='' or isnull(A.供应商)");
        string vPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ClientTree.xml";
        // The XML is built only when the file is missing, so group changes appear after the file
        // is deleted and rebuilt.
        if (!System.IO.File.Exists(vPath))
        {
            #region 生成XML文件
            FileInfo fl = new FileInfo(vPath);
            FileStream FS = fl.OpenWrite();
            StreamWriter StrmWriter = new StreamWriter(FS);
            // The file has just been created, so the end is also the start.
            StrmWriter.BaseStream.Seek(0, SeekOrigin.End);
            StrmWriter.Write("<?xml version='1.0' encoding='utf-8'?>\r\n");
            StrmWriter.Write("<Hardware>\r\n");
            // Levels are defined by code length 2, 4 and 6, each child code starting with its
            // parent's: "01" holds "0101", which holds "010101".
            DataTable vTable = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
            foreach (DataRow vRow in vTable.Rows)
            {
                // Names and codes are escaped so quotes or angle brackets in them keep the
                // attributes well formed.
                StrmWriter.Write("<Item Text='" + System.Security.SecurityElement.Escape(vRow["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(vRow["编号"].ToString()) + "'>\r\n");
                DataTable vTable2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + vRow["编号"].ToString() + "' Order By 排序");
                foreach (DataRow vRow2 in vTable2.Rows)
                {
                    StrmWriter.Write("<Item2 Text='" + System.Security.SecurityElement.Escape(vRow2["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(vRow2["编号"].ToString()) + "'>\r\n");
                    DataTable vTable3 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + vRow2["编号"].ToString() + "' Order By 排序");
                    foreach (DataRow vRow3 in vTable3.Rows)
                    {
                        StrmWriter.Write("<Item3 Text='" + System.Security.SecurityElement.Escape(vRow3["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(vRow3["编号"].ToString()) + "'/>\r\n");
                    }
                    StrmWriter.Write("</Item2>\r\n");
                }
                StrmWriter.Write("</Item>\r\n");
            }
            StrmWriter.Write("</Hardware>\r\n");
            StrmWriter.Flush();
            StrmWriter.Close();
            #endregion
        }

        #region 读取XML内容
        ListItem vList;
        // The first entry has an empty value and stands for no group.
        ddlGroup.Items.Add(new ListItem("- 客户分组 -", ""));
        XmlDocument doc = new XmlDocument();
        // With no resolver, loading does not fetch any external resources named in the file.
        doc.XmlResolver = null;
        doc.Load(vPath);
        XmlNode root = doc.SelectSingleNode("Hardware");
        XmlNodeList books = root.ChildNodes;
        // Load drops whitespace-only text by default, so the line breaks written above create no
        // nodes and each child can be cast to XmlElement.
        foreach (XmlNode Node in books)
        {
            XmlElement BookElement = (XmlElement)Node;
            vList = new ListItem();
            vList.Text = BookElement.GetAttribute("Text") + "";
            vList.Value = BookElement.GetAttribute("Value");
            ddlGroup.Items.Add(vList);
            XmlNodeList items = BookElement.ChildNodes;
            foreach (XmlNode item in items)
            {
                XmlElement BookElement2 = (XmlElement)item;
                vList = new ListItem();
                // Second and third levels are indented with one and two full-width spaces so the
                // flat list reads as a tree.
                vList.Text = "　" + BookElement2.GetAttribute("Text");
                vList.Value = BookElement2.GetAttribute("Value");
                ddlGroup.Items.Add(vList);
                XmlNodeList items3 = BookElement2.ChildNodes;
                foreach (XmlNode item3 in items3)
                {
                    XmlElement BookElement3 = (XmlElement)item3;
                    vList = new ListItem();
                    vList.Text = "　　" + BookElement3.GetAttribute("Text");
                    vList.Value = BookElement3.GetAttribute("Value");
                    ddlGroup.Items.Add(vList);
                }
            }
        }
        #endregion
    }
    protected void LinkButton20_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/DhdPhStat.aspx");
    }
    protected void LinkButton22_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderHbSk.aspx");
    }
    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Used by the tab links: every tab is reset, the clicked one is highlighted, and its text
    /// becomes the state filter, so each tab's text must equal one of ddlState's values.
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
        ddlState.SelectedValue = (sender as LinkButton).Text;
        GetInfo();
    }
    protected void LinkButton23_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/ClientSellStat.aspx");
    }
    protected void LinkButton24_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderHbDd.aspx");
    }
}
