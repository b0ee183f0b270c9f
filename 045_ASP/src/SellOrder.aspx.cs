/*
 * Lists sales orders from S_订购单 and runs the actions on them. The list can be filtered by
 * department, customer group, customer name, state, keyword and date range. GetInfo builds one SQL
 * string from the filter controls, hands it to MyPage, fills the summary labels and sets up the
 * export link. GetGroup must fill the department and group lists before the first GetInfo call,
 * because GetInfo reads their selections. ViewState keys SortOrder and OrderDire carry the sort
 * between postbacks. buttState_Click ships or reverses an order, moving stock, updating the sales
 * tables, and changing customer points and spending; other handlers delete, print, export or turn
 * the checked orders into a purchase list.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Xml;
using System.IO;

using System.Text;
using System.Security;
using System.Web.Profile;
using System.Drawing;

public partial class Shop_SellOrder : FunClass
{
    /// <summary>
    /// Runs on every request, postbacks included. The 客户订单 right is checked each time; the filters,
    /// sort and dates are set only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // A user without the right gets a small inline error page, and Response.End stops the
        // request before any query runs.
        if (!UserAuthorizedBool("客户订单"))
        {
                Response.Write("<title>星禾订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End();
        }
        if (!IsPostBack)
        {
            // Fills ddlBm and ddlGroup before GetInfo reads their SelectedIndex. GetGroup also
            // ends the response if its licence check fails.
            GetGroup();
            // The column and direction are later joined straight onto "Order By", so the direction
            // keeps its leading space: "ID" + " Desc" gives "Order By ID Desc".
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            // SysTrue decides two things: whether the delete button is usable, and where the start
            // date comes from (GetDateOne, or 20 days before today).
            Button4.Enabled = SysTrue;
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
    /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
    /// O'Neil becomes O''Neil. A null value becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Removes # and ' so the text can sit between the # delimiters that these queries put around
    /// dates. For example, "1#'2" becomes "12". A null value becomes an empty string.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "").Replace("'", "");
    }

    /// <summary>
    /// Each optional filter adds a fragment that ends in " And ", so the fixed date-range condition
    /// can always follow. The grid is not bound here; the finished SQL goes to MyPage.Query, and
    /// the same rows are read again to work out the totals.
    /// </summary>
    protected void GetInfo()
    {
        string sSql = "";
        string sbm = "";
        // Index 0 is the "-所有部门-" item that GetGroup inserts, so only a real department adds a
        // condition.
        if (ddlBm.SelectedIndex > 0)
        {
            sbm = " (客户名称 in (Select 公司 From Client Where 部门='" + SqlText(ddlBm.SelectedValue) + "')) And ";
        }
        if (ddlGroup.SelectedIndex > 0)
        {
            // Group codes nest by prefix (2, 4 and 6 characters, as GetGroup builds them).
            // Comparing Left(分组, length) therefore matches the chosen group and every subgroup
            // under it. For example, "0102" has length 4 and matches a customer whose 分组 is
            // "010203".
            sbm += " 客户名称 in (Select 公司 From Client Where Left(分组," + ddlGroup.SelectedValue.Length + ")='" + SqlText(ddlGroup.SelectedValue) + "') And ";
        }

        if (tbCo.Text.Trim() != "")
        {
            sbm += " (客户名称 like ('%" + SqlText(tbCo.Text) + "%')) And ";
        }
        if (ddlState.SelectedIndex > 0)
        {
            // StateSql returns its fragment already ending in " And ".
            sbm += StateSql();
        }
        if (tbKey.Text.Trim() != "")
        {
            // The keyword is tried against four columns joined by OR. The outer parentheses keep
            // the whole OR group as a single AND term.
            sbm += " ((订单号 like ('%" + SqlText(tbKey.Text) + "%')) or (经手人 like ('%" + SqlText(tbKey.Text) + "%')) or (快递公司 like ('%" + SqlText(tbKey.Text) + "%')) or (备注 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        }

        // There are three levels of access. AllRecord sees every order. A 订货单审核 value of "1", or
        // BmAdmin, gives the same unrestricted query. Everyone else sees only orders whose 经手人 is
        // their own UserName.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            sSql = "Select * From S_订购单 Where " + sbm + "销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                sSql = "Select * From S_订购单 Where " + sbm + "销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                sSql = "Select * From S_订购单 Where " + sbm + " (经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "') And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }
        DataTable dt = RunDataTable(sSql);
        MyPage.Total = 1;
        MyPage.Query = sSql;

        //'统计
        float a = 0, b = 0, c = 0, s = 0;
        // a counts orders, b adds up 数量, c adds up 订单金额, and s adds up the unpaid part. For
        // example, two orders of 100 (60 received) and 50 (50 received) give a=2, c=150.00 and
        // s=40.00.
        foreach (DataRow dr in dt.Rows)
        {
            a += 1;
            b += StrToFloat(dr["数量"].ToString(), 0);
            c += StrToFloat(dr["订单金额"].ToString(), 0);
            s += StrToFloat(dr["订单金额"].ToString(), 0) - StrToFloat(dr["已收款"].ToString(), 0);
        }
        lbOrderCount.Text = a.ToString();
        lbOrderSn.Text = b.ToString();
        lbOrderMoney.Text = c.ToString("F2");
        lbWsk.Text = s.ToString("F2");
        // Only users with the 销售订单导出 right get a live link. The current query is stored in
        // Session["SqlExcel"] together with the SellExcel3.aspx link, so an export uses the
        // filters just applied.
        if (UserAuthorizedBool("销售订单导出"))
        {
            Session["SqlExcel"] = sSql;
            hlExcel.NavigateUrl = "../Shop/SellExcel3.aspx";
            hlExcel.Target = "_blank";
        }
        else
        {
            // Without the right, the link only shows an alert. Clearing Target stops a blank
            // window from opening.
            hlExcel.NavigateUrl = "javascript:alert('没有使用权限！');";
            hlExcel.Target = "";
        }
    }

    /// <summary>
    /// Clicking the current sort column flips the direction between " ASC" and " DESC"; clicking a
    /// different column keeps the direction and changes only the column. The test is against "
    /// DESC", while the first load stores " Desc". So the first click on ID sets " DESC" and stays
    /// descending, and the second click switches to ascending.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;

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
    /// An empty grid shows lbError. Otherwise the page registers a client call to senfe with the
    /// grid id and three colours.
    /// </summary>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
            lbError.Visible = false;
        }
    }

    /// <summary>
    /// Decorates each data row: approval icons, confirm prompts, colours for status and receipt,
    /// and a double-click that opens the print page.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Works out the data index of the last row on the current page. The check below
            // accepts indexes from that value minus PageSize up to the value. For example, with
            // PageSize 20 on page index 1, lastRowIndex is 39 and rows 19 to 39 pass.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                //财务审核
                ImageButton lbCwShenhe = (ImageButton)e.Row.Cells[9].FindControl("buttCwState");
                // CommandArgument holds the financial-approval flag as text. True shows sh1.gif
                // and false shows sh2.gif, the same image pair used for the shipping button below.
                if (Convert.ToBoolean(lbCwShenhe.CommandArgument))
                {
                    lbCwShenhe.ImageUrl = "~/Images/01/sh1.gif";
                }
                else
                {
                    lbCwShenhe.ImageUrl = "~/Images/01/sh2.gif";
                }
                ImageButton button = (ImageButton)e.Row.Cells[9].FindControl("buttState");
                // "0" means the order has not shipped, so the click asks to confirm 出库. Any other
                // value asks to confirm 反审核. After confirming, the button is hidden so it cannot
                // be clicked twice; cancelling returns false and stops the postback.
                if (button.CommandArgument == "0")
                {
                    button.ImageUrl = "~/Images/01/sh2.gif";
                    button.OnClientClick = "if(confirm('确定订单【出库】吗？')){ this.style.display='none' }else {return false;}";
                }
                else
                {
                    button.ImageUrl = "~/Images/01/sh1.gif";
                    button.OnClientClick = "if(confirm('确定订单【反审核】吗？')){ this.style.display='none' }else {return false;}";
                }

                // 已完成 is shown red, 待处理 keeps the default colour, and every other status is shown
                // green.
                HyperLink hlOrderState = (HyperLink)e.Row.Cells[6].FindControl("hlOrderState");
                //订单状态
                if (hlOrderState.Text == "已完成")
                {
                    hlOrderState.ForeColor=(Color.Red);
                }
                else if (hlOrderState.Text == "待处理")
                { }
                else
                {
                    hlOrderState.ForeColor = (Color.Green);
                }

                //收发状态
                LinkButton lbState = (LinkButton)e.Row.Cells[6].FindControl("lbState");
                if (lbState.Text == "已收货" )
                {
                    lbState.ForeColor = (Color.Red);
                }

                // The order number is read from the text of cell 1 and passed to OrderPrint.aspx.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('../Shop/OrderPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
            }
        }
    }
   
    //删除订单
    protected void Button4_Click(object sender, EventArgs e)
    {
        // Deletion needs the 销售订单删除 right.
        if (!UserAuthorizedBool("销售订单删除"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        bool isok = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Each row's checkbox carries the order data: CssClass holds the order number, ToolTip
            // is compared with 已完成, and ValidationGroup is compared with "1".
            CheckBox cb = (CheckBox)GvData.Rows[i].Cells[10].FindControl("chkDelete");
            if (cb.Checked)
            {
                // Rows that pass are deleted with their payments. Rows that fail trigger the
                // 已完成/已出库 alert instead. Every alert is registered under the same key "ok".
                if (cb.ToolTip != "已完成" && cb.ValidationGroup != "1")
                {
                    //删除收付款
                    DataTable dt = RunDataTable("Select 金额,银行,流水账号,客户名称 From M_收付款 Where 订单号='" + SqlText(cb.CssClass.ToString()) + "'");
                    // Reverses each payment before deleting it. A payment taken from 预存款 is added
                    // back to the customer's 预存款; any other payment is taken off that bank's 金额.
                    // For example, 200 paid from 预存款 returns 200 to the customer.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["银行"].ToString() == "预存款")
                        {
                            RunSql("Update Client Set 预存款=预存款+" + dr["金额"].ToString() + " Where 公司='" + SqlText(dr["客户名称"].ToString()) + "'");
                        }
                        else
                        {
                            RunSql("Update A_银行 Set 金额=金额-" + dr["金额"].ToString() + " Where 银行='" + SqlText(dr["银行"].ToString()) + "'");
                        }
                        RunSql("Delete From M_收付款 Where 流水账号='" + SqlText(dr["流水账号"].ToString()) + "'");
                    }
                    //删除订购
                    RunSql("Delete From S_订购单 Where 订单号='" + SqlText(cb.CssClass.ToString()) + "'");
                    RunSql("Delete From S_订购单_明细 Where 订单号='" + SqlText(cb.CssClass.ToString()) + "'");
                    isok = true;
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('[已完成]或[已出库]订单不允许删除！');", true);
                }
            }
        }
        // The list is reloaded only when at least one order was actually deleted.
        if (isok)
        {
            GetInfo();
        }
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();

    }
    /// <summary>
    /// Flips the financial-approval flag 财审 of the order named in CommandName. Which way it flips
    /// is decided by the value the page displayed in CommandArgument. The 付款 right is required.
    /// </summary>
    protected void buttCwState_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("付款"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        if (Convert.ToBoolean(((ImageButton)sender).CommandArgument))
        {
            RunSql("Update S_订购单 Set 财审=false Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
        }
        else
        {
            RunSql("Update S_订购单 Set 财审=true Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
        }
        GetInfo();
    }
    /// <summary>
    /// Ships the order named in CommandName when CommandArgument is "0", and reverses a shipped
    /// order otherwise. Both checks below run before the branch, so they apply to both directions.
    /// </summary>
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        //检查是否恶意更改状态
        DataRow drState = RunDataRow("Select State From S_订购单 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
        // The State rendered on the page is compared with the State now in the database. If the
        // order has changed since the page was drawn, the method stops, so stock is not moved
        // twice.
        if (drState["State"].ToString() != ((ImageButton)sender).CommandArgument)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单审核状态显示不一致，请刷新界面！');", true);
            return;
        }

        //-------检查是否有缺货商品 2012-1-15
        DataRow drkh = RunDataRow("Select ID From S_订购单_明细 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "' And 库存状态='缺货'");
        // Any detail row marked 缺货 blocks the action in either direction.
        if (drkh != null)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单有缺货商品，不允许出库！');", true);
            return;
        }

        float zzs = 0;
        string msts = "";
        // The detail rows are read once and used by the stock check, the shipping branch and the
        // reversal branch.
        DataTable dtSP = RunDataTable("Select 商品编号,仓库,数量,商品名称,单位 From S_订购单_明细 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
        //检查==========================================
        if (((ImageButton)sender).CommandArgument == "0")
        {
            if (!UserAuthorizedBool("销售订单审核"))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
                return;
            }
            //'******负库存
            if (Convert.ToBoolean(Session["负库存数"]))
            {
                foreach (DataRow dr1 in dtSP.Rows)
                {
                    DataRow drk = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(dr1["商品编号"].ToString()) + "'");
                    if (drk != null)
                    {
                        //'组接产品
                        if (Convert.ToBoolean(drk["组装"]) == true)
                        {
                            // For an assembled product, each S_商品组装 row is a component with a
                            // per-unit 数量. Component stock is read from the order line's
                            // warehouse, not from the joined 库存数 column. For example, 2 per unit
                            // times 5 ordered needs 10; with 7 in stock the message shows -3.
                            DataTable dtA1 = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drk["ID"].ToString() + "");
                            foreach (DataRow drA1 in dtA1.Rows)
                            {
                                zzs = StrToFloat(drA1["数量"].ToString(), 0) * StrToFloat(dr1["数量"].ToString(), 0);
                                DataRow drZ = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(drA1["商品编号"].ToString()) + "'");
                                float zkc = drZ == null ? 0 : StrToFloat(drZ["库存数"], 0);
                                if (zkc < zzs)
                                {
                                    msts = msts + "(" + dr1["商品名称"] + ")-(组件:" + drA1["商品名称"] + ")库存数不足：" + (zkc - zzs).ToString() + dr1["单位"] + "\\r\\r";
                                }
                            }
                        }
                        else
                        {
                            // For a plain product, stock is compared with the ordered quantity,
                            // and the shortfall is reported as a negative number. For example, 3
                            // in stock and 5 ordered shows -2.
                            if (StrToFloat(drk["库存数"], 0) < StrToFloat(dr1["数量"], 0))
                            {
                                msts = msts + "(" + dr1["商品名称"] + ")库存数不足：" + (StrToFloat(drk["库存数"], 0) - StrToFloat(dr1["数量"], 0)).ToString() + dr1["单位"] + "\\r\\r";
                            }
                        }
                    }
                    else
                    {
                        // A line with no stock row in its warehouse ends the whole action here,
                        // before any data has been changed.
                        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('(" + dr1["商品名称"] + ")在仓库(" + dr1["仓库"] + ")中不存在，请检查是否已删除。');", true);
                        return;
                    }
                }
                // All shortfalls are collected first and then shown in one alert. The escaped
                // \\r\\r becomes a line break inside the JavaScript string.
                if (msts.Trim() != "")
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert(' ==========  出库失败，库存预警  ==========\\r\\r" + msts + "');", true);
                    return;
                }
            }
            
            ///审核  '======================
            
            float jifen = 0;

            //2013-10-29
            zzs = 0;
            // The deduction pass. An assembled product deducts only its components, with 累计销售 left
            // alone. A plain product deducts 库存数 and adds to 累计销售. A line with no stock row is
            // skipped here.
            foreach (DataRow dr1 in dtSP.Rows)
            {
                DataRow drk = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(dr1["商品编号"].ToString()) + "'");
                if (drk != null)
                {
                    //'组接产品
                    if (Convert.ToBoolean(drk["组装"]) == true)
                    {
                        DataTable dtA1 = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drk["ID"].ToString() + "");
                        foreach (DataRow drA1 in dtA1.Rows)
                        {
                            zzs = StrToFloat(drA1["数量"].ToString(), 0) * StrToFloat(dr1["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + zzs + " Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(drA1["商品编号"].ToString()) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr1["数量"] + ",累计销售=累计销售+" + dr1["数量"] + " Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(dr1["商品编号"].ToString()) + "'");
                    }
                    jifen += StrToFloat(drk["累计积分"],0) * StrToFloat(dr1["数量"], 0);
                }
            }
            // The order and its sales record share one number (订单号 = 销售单号), so both headers are
            // marked State=1 by the same value.
            RunSql("Update S_订购单 Set State=1 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            RunSql("Update S_销售单 Set State=1 Where 销售单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            DataRow drs = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_销售单 Where 销售单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            // Detail rows are updated only when a sales header exists. They take their date,
            // handler and customer from that header.
            if (drs != null)
            {
                RunSql("Update S_销售单_明细 Set State=1,日期='" + SqlText(drs["销售日期"].ToString()) + "',经手人='" + SqlText(drs["经手人"].ToString()) + "',客户='" + SqlText(drs["客户名称"].ToString()) + "' Where 销售单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            }
            // The order header is read after being marked shipped. Its current 状态 is copied into
            // the detail rows before the 已发货 update further down changes it again.
            drs = RunDataRow("Select 订单号,销售日期,经手人,客户名称,订单金额,状态 From S_订购单 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            RunSql("Update S_订购单_明细 Set State=1,经手人='" + SqlText(drs["经手人"].ToString()) + "',日期='" + SqlText(drs["销售日期"].ToString()) + "',状态='" + SqlText(drs["状态"].ToString()) + "' Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");

            //客户处理
            if (RunDataTrue("Select * From Client Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'"))
            {
                //积分处理
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    if (drs["订单号"].ToString().Substring(0, 2) == "DH")
                    {
                        // Math.Round rounds half to even, so 6.5 points become 6 and 7.5 become 8.
                        string strsqlA = "Update Client Set 会员积分=会员积分+" + Math.Round(jifen, 0) + ",累计消费=累计消费+" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsqlA);
                        // Records the award in 积分明细 under category 销售. The signed text "+n" is the
                        // amount, and the date comes from the database's now().
                        RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + SqlText(drs["订单号"].ToString()) + "','+" + Math.Round(jifen, 0).ToString() + "',now(),'销售','" + SqlText(drs["客户名称"].ToString()) + "')");

                        //积分提成
                        DataRow dr = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'");
                        // A customer with a 推荐人 earns that referrer 订单金额 / 推荐消费积分 points, rounded.
                        // A setting of 0 or less skips this. For example, 250 / 100 = 2.5, which
                        // rounds to 2.
                        if (dr != null && dr["推荐人"].ToString() != "")
                        {
                            float tcjf = StrToFloat(Session["推荐消费积分"].ToString(),0);
                            if (tcjf > 0)
                            {
                                RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(drs["订单金额"], 0) / tcjf, 0).ToString() + " Where 公司='" + SqlText(dr["推荐人"].ToString()) + "'");
                                RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + SqlText(drs["订单号"].ToString()) + "','+" + Math.Round(StrToFloat(drs["订单金额"], 0) / tcjf, 0).ToString() + "',now(),'提成积分','" + SqlText(dr["推荐人"].ToString()) + "','推荐客户：" + SqlText(drs["客户名称"].ToString()) + "')");
                            }
                        }

                    }
                    else
                    {
                        RunSql("Update Client Set 累计消费=累计消费+" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'");
                    }
                }
                else
                {
                    if (drs["订单号"].ToString().Substring(0, 2) == "DH")
                    {
                        // Points equal the amount divided by 积分设置. For example, 1000 / 10 gives
                        // 100 points, and 累计消费 rises by 1000.
                        float jsjf = StrToFloat(Session["积分设置"].ToString(), 0);
                        string strsql = "Update Client Set 会员积分=会员积分+" + Math.Round((StrToFloat(drs["订单金额"], 0) / jsjf), 0) + ",累计消费=累计消费+" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsql);
                        RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + SqlText(drs["订单号"].ToString()) + "','+" + Math.Round((StrToFloat(drs["订单金额"], 0) / jsjf), 0) + "',now(),'销售','" + SqlText(drs["客户名称"].ToString()) + "')");

                        //积分提成
                        DataRow dr = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'");
                        if (dr != null && dr["推荐人"].ToString() != "")
                        {
                            float tcjf = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                            if (tcjf > 0)
                            {
                                RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(drs["订单金额"], 0) / tcjf, 0).ToString() + " Where 公司='" + SqlText(dr["推荐人"].ToString()) + "'");
                                RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + SqlText(drs["订单号"].ToString()) + "','+" + Math.Round(StrToFloat(drs["订单金额"], 0) / tcjf, 0).ToString() + "',now(),'提成积分','" + SqlText(dr["推荐人"].ToString()) + "','推荐客户：" + SqlText(drs["客户名称"].ToString()) + "')");
                            }
                        }
                    }
                    else
                    {
                        string strsql = "Update Client Set 累计消费=累计消费+" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsql);
                    }
                }
            }

            // The button's CssClass holds the order status. An order already 已完成 keeps its status;
            // any other order, header and details, becomes 已发货.
            if (((ImageButton)sender).CssClass != "已完成")
            {
                //如果是已完成状态，则不需要修改订单当前状态
                RunSql("Update S_订购单 Set 状态='已发货' Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
                RunSql("Update S_订购单_明细 Set 状态='已发货' Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            }
        }
        else
        {
            // The reversal needs the 销售订单反审核 right. It mirrors shipping: stock goes back, the
            // sales records are removed, and points and spending are subtracted.
            if (!UserAuthorizedBool("销售订单反审核"))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
                return;
            }
            //'============================反审核
            float jifen = 0;
            // Adding stock back cannot cause a shortage, so there is no pre-check. Assembled
            // products restore their components; plain products restore 库存数 and reduce 累计销售.
            foreach (DataRow dr1 in dtSP.Rows)
            {
                DataRow drk = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(dr1["商品编号"].ToString()) + "'");
                if (drk != null)
                {
                    //'组接产品
                    if (Convert.ToBoolean(drk["组装"]) == true)
                    {
                        DataTable dtA1 = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drk["ID"].ToString() + "");
                        foreach (DataRow drA1 in dtA1.Rows)
                        {
                            zzs = StrToFloat(drA1["数量"].ToString(), 0) * StrToFloat(dr1["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + zzs + " Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(drA1["商品编号"].ToString()) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr1["数量"] + ",累计销售=累计销售-" + dr1["数量"] + " Where 仓库='" + SqlText(dr1["仓库"].ToString()) + "' And 商品编号='" + SqlText(dr1["商品编号"].ToString()) + "'");
                    }
                    // The points to remove are recalculated from the current 累计积分 values, not from
                    // values saved at shipping time.
                    jifen += StrToFloat(drk["累计积分"],0) * StrToFloat(dr1["数量"], 0);
                }
            }


            // Returns the order to unshipped (State 0) and deletes the sales header and details
            // that share its number.
            RunSql("Update S_订购单 Set State=0 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            RunSql("Update S_订购单_明细 Set State=0 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            RunSql("Delete From S_销售单 Where 销售单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            RunSql("Delete From S_销售单_明细 Where 销售单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            // As in shipping, a 已完成 order keeps its status. Any other order goes back to 配货中.
            if (((ImageButton)sender).CssClass != "已完成")
            {
                //如果是已完成状态，则不需要修改订单当前状态
                RunSql("Update S_订购单 Set 状态='配货中' Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
                RunSql("Update S_订购单_明细 Set 状态='配货中' Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            }
            RunSql("Update S_销售单_明细 Set State=0 Where 销售单号='" + SqlText(((ImageButton)sender).CommandName) + "'");

            // The header is read again, after the changes above, to get the customer and amount
            // for the points reversal.
            DataRow drs = RunDataRow("Select 订单号,销售日期,经手人,客户名称,订单金额 From S_订购单 Where 订单号='" + SqlText(((ImageButton)sender).CommandName) + "'");
            //客户处理
            if (RunDataTrue("Select * From Client Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'"))
            {
                //积分处理
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    if (drs["订单号"].ToString().Substring(0, 2) == "DH")
                    {
                        string strsql = "Update Client Set 会员积分=会员积分-" + Math.Round(jifen, 0) + ",累计消费=累计消费-" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsql);
                        // Deleting every 积分明细 row for this order number also removes the
                        // referrer's 提成积分 entry, because both rows were written under the same
                        // order number.
                        RunSql("Delete From 积分明细 Where 订单号='" + SqlText(drs["订单号"].ToString()) + "'");
                        //积分提成
                        DataRow dr = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'");
                        if (dr != null && dr["推荐人"].ToString() != "")
                        {
                            float tcjf = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                            if (tcjf > 0)
                            {
                                // The referrer loses points with the same division and rounding
                                // that were used when they were awarded.
                                RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(StrToFloat(drs["订单金额"], 0) / tcjf, 0).ToString() + " Where 公司='" + SqlText(dr["推荐人"].ToString()) + "'");
                            }
                        }
                    }
                    else
                    {
                        string strsql = "Update Client Set 累计消费=累计消费-" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsql);
                    }
                }
                else
                {
                    if (drs["订单号"].ToString().Substring(0, 2) == "DH")
                    {
                        float jsjf = StrToFloat(Session["积分设置"].ToString(), 0);
                        // Takes back amount / 积分设置 points and the amount from 累计消费, matching the
                        // shipping branch.
                        string strsql = "Update Client Set 会员积分=会员积分-" + Math.Round((StrToFloat(drs["订单金额"], 0) / jsjf), 0) + ",累计消费=累计消费-" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsql);
                        RunSql("Delete From 积分明细 Where 订单号='" + SqlText(drs["订单号"].ToString()) + "'");

                        //积分提成
                        DataRow dr = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'");
                        if (dr != null && dr["推荐人"].ToString() != "")
                        {
                            float tcjf = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                            if (tcjf > 0)
                            {
                                RunSql("Update Client Set 会员积分=会员积分-" + Math.Round(StrToFloat(drs["订单金额"], 0) / tcjf, 0).ToString() + " Where 公司='" + SqlText(dr["推荐人"].ToString()) + "'");
                            }
                        }
                    }
                    else
                    {
                        string strsql = "Update Client Set 累计消费=累计消费-" + drs["订单金额"] + " Where 公司='" + SqlText(drs["客户名称"].ToString()) + "'";
                        RunSql(strsql);
                    }
                }
            }
        }
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }
    /// <summary>
    /// Refresh button; it reruns the current filters.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    //经营状况
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/OrderRiSell.aspx");
    }
    //订购单
    protected void LinkButton18_Click(object sender, EventArgs e)
    {
        Response.Redirect("Book.aspx");
    }

    // The state list's filter: 已付款 and the payment/shipping pairs are read from the amounts and State, the rest from 状态.
    private string StateSql()
    {
        string sbm = "";
        switch (ddlState.SelectedValue)
        {
            case "已付款":
                sbm += " 订单金额=已收款 And ";
                break;
            case "未收款订单":
                sbm += " 订单金额>已收款 And ";
                break;
            case "未发货未收款":
                // State 0 is unshipped and 1 is shipped, the same values buttState_Click writes.
                // 已收款<=0 counts zero or negative receipts as unpaid.
                sbm += " (已收款<=0 And State=0) And ";
                break;
            case "已发货未收款":
                sbm += " (已收款<=0 And State=1) And ";
                break;
            case "未发货已收款":
                sbm += " (已收款>0 And State=0) And ";
                break;
            case "已发货已收款":
                sbm += " (已收款>0 And State=1) And ";
                break;
            default:
                // Any other choice, such as a tab text set by lbTab1_Click, is matched literally
                // against 状态.
                sbm += " 状态='" + SqlText(ddlState.SelectedValue) + "' And ";
                break;
        }
        return sbm;
    }
    /// <summary>
    /// A product search that varies GetInfo. The keyword is matched against the order's detail rows
    /// (商品编号, 商品名称, 规格) through a subquery, and there is no group filter. It binds GvData directly,
    /// leaves lbWsk and the export session untouched, and uses the same access rules.
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        //订单查询
        string sSql = "";
        string sbm = "";
        if (ddlBm.SelectedIndex > 0)
        {
            sbm = " (客户名称 in (Select 公司 From Client Where 部门='" + SqlText(ddlBm.SelectedValue) + "')) And ";
        }

        if (tbCo.Text.Trim() != "")
        {
            sbm += " (客户名称 like ('%" + SqlText(tbCo.Text) + "%')) And ";
        }
        if (ddlState.SelectedIndex > 0)
        {
            sbm += StateSql();
        }
        if (tbKey.Text.Trim() != "")
        {
            // The subquery returns the orders with at least one matching detail line, so an order
            // appears once however many of its lines match.
            sbm += " ( 订单号 in (Select 订单号 From S_订购单_明细 Where 商品编号 like ('%" + SqlText(tbKey.Text) + "%') or 商品名称 like ('%" + SqlText(tbKey.Text) + "%') or 规格 like ('%" + SqlText(tbKey.Text) + "%') ) ) And ";
        }


        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            sSql = "Select * From S_订购单 Where " + sbm + "销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                sSql = "Select * From S_订购单 Where " + sbm + "销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                sSql = "Select * From S_订购单 Where " + sbm + " 经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "' And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }
        DataTable dt = RunDataTable(sSql);
        GvData.DataSource = dt;
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = sSql;

        //'统计
        float a = 0, b = 0, c = 0;
        // Fills the same count, quantity and amount totals as GetInfo, from the rows just bound.
        foreach (DataRow dr in dt.Rows)
        {
            a += 1;
            b += StrToFloat(dr["数量"].ToString(), 0);
            c += StrToFloat(dr["订单金额"].ToString(), 0);
        }
        lbOrderCount.Text = a.ToString();
        lbOrderSn.Text = b.ToString();
        lbOrderMoney.Text = c.ToString("F2").Replace("¥", "");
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
    //快递发货
    protected void lbState_Click(object sender, EventArgs e)
    {
        // Receipt status can only be toggled once an order is 已发货 or 已完成; CommandName carries that
        // status. The link text shows the current receipt state and is switched to the other one.
        if (((LinkButton)sender).CommandName == "已发货" || ((LinkButton)sender).CommandName == "已完成")
        {
            if (((LinkButton)sender).Text == "已收货")
            {
                // CommandArgument is the row ID. It is converted to an int before going into the
                // SQL, so only a number is inserted.
                RunSql("Update S_订购单 Set 收货状态='未收货' Where ID=" + Convert.ToInt32(((LinkButton)sender).CommandArgument));
            }
            else
            {
                RunSql("Update S_订购单 Set 收货状态='已收货' Where ID=" + Convert.ToInt32(((LinkButton)sender).CommandArgument));
            }
            GetInfo();
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单处于未发货状态！');", true);
        }
    }
    //批量打印
    protected void LinkButton17_Click(object sender, EventArgs e)
    {
        bool isok = false;
        int jsds = 0;
        string jssrr = "";
        // Collects the order numbers of the checked rows (from CssClass), separated by commas.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = (CheckBox)GvData.Rows[i].Cells[10].FindControl("chkDelete");
            if (cb.Checked)
            {
                jsds++;
                jssrr = jssrr + cb.CssClass.ToString() + ",";
                isok = true;
            }
        }

        if (isok == false)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        // Drops the trailing comma. For example, "DH1,DH2," becomes "DH1,DH2", which is then
        // passed as OrderList to OrderPrint2.aspx.
        jssrr = jssrr.Remove(jssrr.Length - 1);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin2('../Shop/OrderPrint2.aspx?OrderList=" + jssrr + "','850','520');", true);
    }

    //销售分析
    protected void LinkButton16_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/CommDhStat.aspx");
    }
    /// <summary>
    /// Builds a purchase list for the current user from the checked orders, then opens
    /// SellToBuy.aspx.
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        bool isok = false;
        int jsds = 0;
        string jssrr = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = (CheckBox)GvData.Rows[i].Cells[10].FindControl("chkDelete");
            if (cb.Checked)
            {
                jsds++;
                jssrr = jssrr + cb.CssClass.ToString() + ",";
                isok = true;
            }
        }

        if (isok == false)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }

        jssrr = jssrr.Remove(jssrr.Length - 1);
        string jssr = "";
        // Quotes are doubled before the commas are replaced, so "A,B" becomes 'A','B' for the IN
        // list.
        jssr = SqlText(jssrr).Replace(",", "','");
        jssr = "'" + jssr + "'";
        // The user's earlier T_进货明细 rows are cleared first, so the list reflects only this
        // selection.
        RunSql("Delete From T_进货明细 Where 经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "'");
        // Adds up the quantity per product and warehouse across all chosen orders, largest total
        // first.
        string sqlstr = "SELECT 商品编号,仓库,Sum(数量) As 合计数量 From S_订购单_明细 Where 订单号 in (" + jssr + ") Group By 商品编号,仓库 Order By Sum(数量) Desc";

        DataTable df = RunDataTable(sqlstr);
        foreach (DataRow dd in df.Rows)
        {
            // The ID=0 query is used to get the table's columns, so NewRow gives a row with the
            // right schema. The same SELECT and the filled row are then passed to
            // RunDataAdapterInsert.
            string strjg = "Select * From T_进货明细 Where ID=0";
            DataRow drj = RunDataTable(strjg).NewRow();
            drj["仓库"] = dd["仓库"].ToString();
            drj["商品编号"] = dd["商品编号"].ToString();
            drj["数量"] = dd["合计数量"].ToString();
            drj["经手人"] = Session["UserName"];

            //============
            DataRow dr = RunDataRow("Select 商品名称,规格,计量单位,成本价格 From S_商品库存 Where 仓库='" + SqlText(dd["仓库"].ToString()) + "' And 商品编号='" + SqlText(dd["商品编号"].ToString()) + "'");
            // When the product has a stock row, its name, spec, unit and cost are copied in. 合计 is
            // cost times total quantity; for example, 8.5 times 10 gives 85. Without a stock row
            // those fields stay empty.
            if (dr != null)
            {
                drj["商品名称"] = dr["商品名称"].ToString();
                drj["规格"] = dr["规格"].ToString();
                drj["单位"] = dr["计量单位"].ToString();
                drj["进货价"] = dr["成本价格"].ToString();
                drj["合计"] = StrToFloat(dr["成本价格"].ToString(), 0) * StrToFloat(dd["合计数量"].ToString(), 0);
            }
            //=============
            RunDataAdapterInsert(strjg, drj);
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin('../Product/SellToBuy.aspx','680','468');", true);

    }
    //订单金额
    protected void LinkButton19_Click(object sender, EventArgs e)
    {
        bool isok = false;
        int jsds = 0;
        string jssrr = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = (CheckBox)GvData.Rows[i].Cells[10].FindControl("chkDelete");
            if (cb.Checked)
            {
                jsds++;
                jssrr = jssrr + cb.CssClass.ToString() + ",";
                isok = true;
            }
        }

        if (isok == false)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        jssrr = jssrr.Remove(jssrr.Length - 1);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin2('../Shop/OrderPrint3.aspx?OrderList=" + jssrr + "','850','520');", true);
    }

    /// <summary>
    /// Runs a licence check, fills the department list, and builds the customer-group list from a
    /// cached XML tree.
    /// </summary>
    protected void GetGroup()
    {
        string sSql = "";
        //授权
        string wzdz = "";
        if (Request.Url.Query == "")
        {
            wzdz = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            wzdz = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(wzdz) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }


        ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
        ddlBm.DataTextField = "部门";
        ddlBm.DataValueField = "部门";
        ddlBm.DataBind();

        // The blank-valued first item is what lets GetInfo treat index 0 as "all departments".
        ddlBm.Items.Insert(0, new ListItem("-所有部门-", ""));

        // A user without AllRecord is held to their own UserBm department, and the list is
        // disabled so they cannot change it.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlBm.SelectedValue = Session["UserBm"].ToString();
        }
        ddlBm.Enabled = Convert.ToBoolean(Session["AllRecord"]);



        // The group tree is written to ClientTree.xml only when the file does not exist. After
        // that the file is reused as it is, even if A_客户分组 changes.
        string strClientTree = Request.PhysicalApplicationPath.ToString() + @"UploadFiles\ClientTree.xml";

        if (!File.Exists(strClientTree))
        {
            FileInfo fi = new FileInfo(strClientTree);
            FileStream fs = fi.OpenWrite();
            StreamWriter str = new StreamWriter(fs);
            str.BaseStream.Seek(0, SeekOrigin.End);

            //用StreamWriter来生成ClientTree.xml文件
            str.Write("<?xml version='1.0' encoding='utf-8'?>\r\n");
            str.Write("<Hardware>\r\n");

            //增加一个分支
            DataTable dtTreeSP = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
            foreach (DataRow dr in dtTreeSP.Rows)
            {
                // SecurityElement.Escape keeps the attributes well formed when names contain XML
                // characters, for example A&B becomes A&amp;B.
                str.Write("<Item Text='" + SecurityElement.Escape(dr["类别名称"].ToString()) + "' Value='" + SecurityElement.Escape(dr["编号"].ToString()) + "'>\r\n");
                //递归去遍历２
                DataTable dtTreeSP2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + SqlText(dr["编号"].ToString()) + "' Order By 排序");
                foreach (DataRow dr2 in dtTreeSP2.Rows)
                {
                    str.Write("<Item2 Text='" + SecurityElement.Escape(dr2["类别名称"].ToString()) + "' Value='" + SecurityElement.Escape(dr2["编号"].ToString()) + "'>\r\n");
                    //递归去遍历３
                    DataTable dtTreeSP3 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + SqlText(dr2["编号"].ToString()) + "' Order By 排序");
                    foreach (DataRow dr3 in dtTreeSP3.Rows)
                    {
                        str.Write("<Item3 Text='" + SecurityElement.Escape(dr3["类别名称"].ToString()) + "' Value='" + SecurityElement.Escape(dr3["编号"].ToString()) + "'/>\r\n");
                    }
                    str.Write("</Item2>\r\n");
                }
                str.Write("</Item>\r\n");
            }
            str.Write("</Hardware>\r\n");
            str.Flush();
            str.Close();
        }

        //首先我们将生成的xml文件从文件系统中导入。
        ListItem item = null;
        ddlGroup.Items.Add(new ListItem("- 客户分组 -", ""));
        XmlDocument xmlDoc = new XmlDocument();
        // A null XmlResolver stops external resources from being resolved while the file loads.
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(strClientTree);
        XmlNode xn = xmlDoc.SelectSingleNode("Hardware");
        XmlNodeList xnl = xn.ChildNodes;
        // Flattens the three levels into ddlGroup, indenting with full-width spaces: none for
        // level 1, one for level 2, two for level 3. The item values are the codes that GetInfo
        // matches by prefix.
        foreach (XmlNode myXn in xnl)
        {
            XmlElement xe = (myXn as XmlElement);

            item = new ListItem();
            item.Text = xe.GetAttribute("Text") == null ? "" : xe.GetAttribute("Text");
            item.Value = xe.GetAttribute("Value");
            ddlGroup.Items.Add(item);

            XmlNodeList xnl2 = xe.ChildNodes;
            foreach (XmlNode xn2 in xnl2)
            {
                XmlElement xe2 = (xn2 as XmlElement);

                item = new ListItem();
                item.Text = "　" + xe2.GetAttribute("Text");
                item.Value = xe2.GetAttribute("Value");
                ddlGroup.Items.Add(item);

                XmlNodeList xnl3 = xe2.ChildNodes;
                foreach (XmlNode xn3 in xnl3)
                {
                    XmlElement xe3 = (xn3 as XmlElement);

                    item = new ListItem();
                    item.Text = "　　" + xe3.GetAttribute("Text");
                    item.Value = xe3.GetAttribute("Value");
                    ddlGroup.Items.Add(item);
                }
            }
        }

    }
    protected void LinkButton20_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/DhdPhStat.aspx");
    }
    protected void LinkButton22_Click(object sender, EventArgs e)
    {
        Response.Redirect("SellHbSk.aspx");
    }
    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// One handler shared by tabs lbTab0 to lbTab7. It resets all eight to ClassLink, highlights
    /// the clicked one, selects the ddlState item whose value equals the tab text (so each tab's
    /// text must exist in that list), and reloads.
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
        ((LinkButton)sender).CssClass = "ClassSet";

        ddlState.SelectedValue = ((LinkButton)sender).Text;

        GetInfo();
    }
    //销售分析
    protected void LinkButton23_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Stat/ClientSellStatSel.aspx");
    }
    protected void LinkButton24_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderHbDd.aspx");
    }
    //导出单据
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        bool isok = false;
        int jsds = 0;
        string jssrr = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = (CheckBox)GvData.Rows[i].Cells[10].FindControl("chkDelete");
            if (cb.Checked)
            {
                jsds++;
                jssrr = jssrr + cb.CssClass.ToString() + ",";
                isok = true;
            }
        }
        if (isok == false)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }

        jssrr = jssrr.Remove(jssrr.Length - 1);
        string jh = "财贸双全系列15.1业务单据\r\n";
        int jh1 = 0;
        // Subqueries fill each order's 员工编号 from the employee whose 姓名 equals 经手人, and its 仓库编号
        // from the warehouse name.
        DataTable dt = RunDataTable("Select *,(Select 员工编号 From A_人事 Where 姓名=经手人) As 员工编号,(Select 仓库编号 From A_仓库 Where 仓库名称=仓库) As 仓库编号 From S_订购单 Where 订单号 in ('" + SqlText(jssrr).Replace(",", "','") + "')");
        foreach (DataRow dr in dt.Rows)
        {
            jh1++;
            jh = jh + jh1.ToString() + "\tP\t销售单\t\t\t\t" + dr["客户名称"] + "\t" + dr["员工编号"] + "\t" + dr["经手人"] + "\t" + dr["仓库"] + "\t" + dr["仓库编号"] + "\t" + dr["订单号"] + "\t" + StrToDate(dr["销售日期"].ToString()) + "\t" + dr["备注"] + "\t\t\t\t\r\n";

            DataTable dth = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + SqlText(dr["订单号"].ToString()) + "'");
            // jssrr is reused here as the text counter for the detail lines, restarting at "0" for
            // each order.
            jssrr = "0";
            foreach (DataRow drh in dth.Rows)
            {
                jssrr = (Convert.ToInt16(jssrr) + 1).ToString();
                jh = jh + jh1.ToString() + "\tP" + jssrr + "\t\t" + drh["商品编号"] + "\t" + drh["商品名称"] + "\t-" + drh["数量"] + "\t" + drh["销售价"] + "\t-" + drh["合计"] + "\t1\t" + drh["销售价"] + "\t-" + drh["合计"] + "\t0\t" + drh["数量"] + "\t0\t\t\t\t\t\t\t\t\t\t\t\t\t" + dr["仓库编号"] + "\t" + dr["仓库"] + "\t0\t\t0\t" + "\r\n";
            }
        }
        // The file is sent as a GB2312 attachment named XS.txt; Response.End finishes the request
        // once the text is written.
        Response.ContentEncoding = Encoding.GetEncoding("GB2312");
        Response.ContentType = "application/ms-txt";
        Response.AppendHeader("Content-Disposition", "attachment;filename=XS.txt");
        StringWriter oStringWriter = new StringWriter();
        HtmlTextWriter oHtmlTextWriter = new HtmlTextWriter(oStringWriter);
        Response.Write(jh.ToString());
        Response.End();
    }
}
