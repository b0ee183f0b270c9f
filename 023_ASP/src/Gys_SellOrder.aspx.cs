/*
 * Lists the sales-order detail lines (ODTYPE '销售') whose ODGYS equals the logged-in session value
 * "gys". Users can filter them by status tab, keyword and date range, sort them, delete orders not
 * marked '已审核', and build report or print pop-up links for the listed orders. Most handlers end in
 * lbTab1_Click, which rebuilds the SQL from the selected tab and the filter controls, binds GvData
 * and refreshes the totals labels. Sort state lives in HiddenSortExpression, HiddenSortDirection
 * and HiddenField2, so it survives postbacks. The report buttons rebind first and then copy values
 * from the rendered grid cells into a javascript: link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;

public partial class Gys_SellOrder : System.Web.UI.Page
{
    #region 初始化

    /// <summary>
    /// A request without a "gys" session value is redirected to Login.aspx. Only the first,
    /// non-postback request binds here, and it shows the unfiltered list through lbTab0_Click; on
    /// postbacks each event handler has to rebind itself.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (string.IsNullOrEmpty(common.GetSession("gys")))
        {
            Response.Redirect("Login.aspx");
            return;
        }


        if (Page.IsPostBack == false)
        {

            lbTab0_Click(null, null);

        }
    }


    #endregion

    /// <summary>
    /// Central query and bind routine. sender is the tab LinkButton to activate, and null means
    /// lbTab0, so callers that pass null (refresh, sort, delete, report buttons) reload the
    /// unfiltered list with no footer. lbTab0 ignores the keyword, dates and status; every other
    /// tab shows '待处理' orders plus that tab's own status.
    /// </summary>
    public void lbTab1_Click(object sender, EventArgs e)
    {
        string strWhere;

        LinkButton cmd = (LinkButton)sender;
        // Tabs lbTab0 to lbTab7 are looked up by ID, and a missing one is skipped. The active tab
        // is styled "ClassSet" and disabled, the others are re-enabled as links, and the active
        // tab's ID is kept in HiddenPayMoney.
        for (int i = 0; i <= 7; ++i)
        {
            LinkButton lb = (LinkButton)Page.FindControl("lbTab" + i);
            if (lb == null) continue;

            if (cmd == null)
            {
                if (lb.ID == "lbTab0")
                {
                    cmd = lb;
                }
            }
            if (lb == cmd)
            {
                HiddenPayMoney.Value = lb.ID;

                lb.CssClass = "ClassSet";
                lb.Enabled = false;
                if (cmd.ID != "lbTab0")
                {
                    // Keeps the dropdown in step with the tab: tabs 1 to 6 map to the same index
                    // and tab 7 maps to index 8, matching the cases in
                    // ddlState_SelectedIndexChanged. Selecting lbTab0 leaves the dropdown as it
                    // is.
                    ddlState.SelectedIndex = (i == 7) ? 8 : i;
                }

            }
            else
            {
                lb.CssClass = "ClassLink";
                lb.Enabled = true;
            }
        }


        if (cmd.ID == "lbTab0")
        {
            strWhere = "";
            GvData.ShowFooter = false;
        }
        else
        {
            // The opening parenthesis is closed by whichever search branch below runs, which keeps
            // the status OR-list apart from the keyword condition. Example: lbTab3 searching on
            // 订单号 gives " AND ( STATUS = '待处理' OR STATUS = '已付款' ) AND ORDER_SN LIKE '%' + @key +
            // '%'".
            strWhere = " AND ( dbo.GYS_ORDER.STATUS = '待处理'";
            if (cmd.ID == "lbTab2")
                strWhere += " OR dbo.GYS_ORDER.STATUS = '已审核'";
            else if (cmd.ID == "lbTab3")
                strWhere += " OR dbo.GYS_ORDER.STATUS = '已付款'";
            else if (cmd.ID == "lbTab4")
                strWhere += " OR dbo.GYS_ORDER.STATUS = '配货中'";
            else if (cmd.ID == "lbTab5")
                strWhere += " OR dbo.GYS_ORDER.STATUS = '已发货'";
            else if (cmd.ID == "lbTab6")
                strWhere += " OR dbo.GYS_ORDER.STATUS = '已完成'";
            else if (cmd.ID == "lbTab7")
                strWhere += " OR dbo.GYS_ORDER.STATUS = '未收款订单'";


            // The keyword is always matched as a substring through @key, and an empty keyword
            // gives LIKE '%%', which matches every non-null value. Any ddlGroup value other than
            // the two named ones searches the supplier or agent column chosen by ddlNameType.
            if (ddlGroup.SelectedValue == "订单号")
            {
                strWhere += " ) AND dbo.GYS_ORDER.ORDER_SN LIKE '%' + @key + '%'";
            }
            else if (ddlGroup.SelectedValue == "产品信息")
            {
                strWhere += " ) AND (dbo.GYS_PRODUCT.PRODUCT_SN LIKE '%' + @key + '%' OR dbo.GYS_PRODUCT.PRODUCT LIKE '%' + @key + '%')";
            }
            else
            {
                string strField;
                if (ddlNameType.SelectedIndex == 0)
                    strField = "GYS_ORDER.GYS";
                else
                    strField = "GYS_ORDER.AGENT";

                strWhere += " ) AND " + strField + " LIKE '%' + @key + '%'";
            }


            // An empty date box falls back to a wide fixed bound and does not use its parameter. A
            // filled box is converted by SQL Server with style 102, so text that cannot be
            // converted makes the fill throw.
            if (tbBeginDate.Text.Trim() == "")
            {
                strWhere += " AND ( dbo.GYS_ORDER.DATE >= '1997-7-1' )";
            }
            else
            {
                strWhere += " AND (CONVERT(datetime, dbo.GYS_ORDER.DATE, 102) >= CONVERT(datetime, @date1, 102))";
            }
            if (tbEndDate.Text.Trim() == "")
            {
                strWhere += " AND ( dbo.GYS_ORDER.DATE <= '2999-12-30' )";
            }
            else
            {
                strWhere += " AND (CONVERT(datetime, dbo.GYS_ORDER.DATE, 102) <= CONVERT(datetime, @date2, 102))";
            }

            // The totals footer is shown only for the filtered tabs.
            GvData.ShowFooter = true;
        }

        lbError.Visible = false;

        string gys = common.GetSession("gys");
        string strSQl;

        // Yields one row per order detail line. The WHERE conditions on GYS_ORDER_DETAIL drop
        // orders without details, while product and stock (GYS_NUM for the same supplier) may
        // still be missing and come back null. The totals below compute on the Chinese alias
        // names.
        strSQl = @"SELECT  GYS_ORDER.ID, 经销商编号 = GYS_ORDER_DETAIL.ODGYS, 企业全称 = GYS_ORDER.GYS, 订单编号 = GYS_ORDER.ORDER_SN, 
                      创建日期 = GYS_ORDER.DATE, 状态 = GYS_ORDER.STATUS, 经手人 = GYS_ORDER.AGENT, 订单备注 = GYS_ORDER.REMARK, 
                      产品编码 = GYS_PRODUCT.PRODUCT_SN, 产品名称 = GYS_PRODUCT.PRODUCT, 品牌 = GYS_PRODUCT.PARAM, 
                      计量单位 = GYS_PRODUCT.GROUPS, 库存 = GYS_NUM.NUM, 数量 = GYS_ORDER_DETAIL.NUM1, 
                      单价 = GYS_ORDER_DETAIL.SELL, 金额 = GYS_ORDER_DETAIL.MONEY, 是否赠品 = GYS_ORDER_DETAIL.COST_FLAG,
                       折扣 = GYS_ORDER_DETAIL.DISCOUNT, 产品备注 = GYS_ORDER_DETAIL.REMARK, 下单方式 = GYS_ORDER_DETAIL.ORDE_READ, 
                      购买人 = GYS_ORDER_DETAIL.ORDER_BY, 联系电话 = GYS_ORDER_DETAIL.ORDER_TEL, 
                      订单号 = GYS_ORDER_DETAIL.WEB_ORDER_ID, 地址 = GYS_ORDER_DETAIL.WEB_ADDRESS, 姓名 = GYS_ORDER_DETAIL.WEB_NAME, 
                      邮编 = GYS_ORDER_DETAIL.WEB_POST, 成交日期 = GYS_ORDER_DETAIL.WEB_FDATE, 付款方式 = GYS_ORDER_DETAIL.WEB_PAYTYPE, 
                      付款时间 = GYS_ORDER_DETAIL.WEB_PAYDATE, 运输方式 = GYS_ORDER_DETAIL.WEB_SHIPCLASS, 物流公司 = GYS_ORDER_DETAIL.WEB_SHIPNAME, 
                      物流单号 = GYS_ORDER_DETAIL.WEB_SHIPNO, '0' ID
                       	FROM         GYS_ORDER   left outer join GYS_ORDER_DETAIL on GYS_ORDER.ORDER_SN = GYS_ORDER_DETAIL.ODSN
                       LEFT OUTER JOIN
                      GYS_PRODUCT ON GYS_ORDER_DETAIL.PSN = GYS_PRODUCT.PSN
       left outer join GYS_NUM on GYS_NUM.PSN=GYS_PRODUCT.PSN and GYS_NUM.GYS=GYS_ORDER.GYS

WHERE   (GYS_ORDER_DETAIL.ODTYPE = '销售') AND (GYS_ORDER_DETAIL.ODGYS = @gys)" + strWhere;

        // Each dot-separated part of the stored sort expression is trimmed, stripped of outer
        // brackets and re-bracketed with any inner ']' doubled, so it is read as an identifier.
        // Example: "GYS_ORDER.DATE" becomes "[GYS_ORDER].[DATE]" and "金额" becomes "[金额]".
        string[] sortParts = HiddenSortExpression.Value.Split('.');
        for (int k = 0; k < sortParts.Length; k++)
            sortParts[k] = "[" + sortParts[k].Trim().Trim('[', ']').Replace("]", "]]") + "]";
        string sortField = string.Join(".", sortParts);

        // Sort order comes from HiddenSortDirection: "DESC" sorts descending and any other value
        // sorts ascending.
        if (HiddenSortDirection.Value == "DESC")
            strSQl += " ORDER BY " + sortField + " DESC";
        else
            strSQl += " ORDER BY " + sortField;

        // All four parameters are added even when the WHERE text does not use them (lbTab0, empty
        // dates); SQL Server ignores the unused ones. @key gets the trimmed keyword, while the
        // dates are passed exactly as typed.
        SqlDataAdapter cmd1 = new SqlDataAdapter(strSQl, Application["connstring"].ToString());
        cmd1.SelectCommand.Parameters.AddWithValue("@gys", gys);
        cmd1.SelectCommand.Parameters.AddWithValue("@key", tbKey.Text.Trim());
        cmd1.SelectCommand.Parameters.AddWithValue("@date1", tbBeginDate.Text);
        cmd1.SelectCommand.Parameters.AddWithValue("@date2", tbEndDate.Text);
        DataSet DS = new DataSet();
        cmd1.Fill(DS);
        GvData.DataSource = DS;
        GvData.DataBind();
        MyPage.RecordCount = DS.Tables[0].Rows.Count;
        MyPage.bindPage(); AjaxMessageBox();
        ScriptManager1.SetFocus(LinkButton20);

        if (DS.Tables[0].Rows.Count < 1) lbError.Visible = true;
        // The labels are reset to zero first so that an empty result shows zeros. count(订单编号)
        // counts detail lines, not distinct orders, so an order with three lines adds 3. 数量 is
        // summed as a decimal and truncated to int, e.g. 4.5 + 2 gives 6.
        lbOrderCount.Text = "0";
        lbOrderMoney.Text = "0.00";
        lbOrderSn.Text = "0";
        if (DS.Tables[0].Rows.Count > 0)
        {
            lbOrderCount.Text = DS.Tables[0].Compute("count(订单编号)", "").ToString();
            lbOrderMoney.Text = common.CutZero(DS.Tables[0].Compute("sum(金额)", ""));
            lbOrderSn.Text = Decimal.ToInt32((decimal)DS.Tables[0].Compute("sum(数量)", "")).ToString();
        }
    }

    /// <summary>
    /// Maps the dropdown index back to a tab and rebinds. Index 7 has no case, so choosing it does
    /// nothing; index 8 selects lbTab7, the inverse of the mapping in lbTab1_Click.
    /// </summary>
    protected void ddlState_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (ddlState.SelectedIndex)
        {
            case 0:
                lbTab0_Click(lbTab0, null);
                break;
            case 1:
                lbTab1_Click(lbTab1, null);
                break;
            case 2:
                lbTab1_Click(lbTab2, null);
                break;
            case 3:
                lbTab1_Click(lbTab3, null);
                break;
            case 4:
                lbTab1_Click(lbTab4, null);
                break;
            case 5:
                lbTab1_Click(lbTab5, null);
                break;
            case 6:
                lbTab1_Click(lbTab6, null);
                break;
            case 8:
                lbTab1_Click(lbTab7, null);
                break;
        }
    }

    protected void lbTab0_Click(object sender, EventArgs e)
    {
        lbTab1_Click(sender, e);
    }

    /// <summary>
    /// Rebinds with a null sender, which also resets the view to lbTab0.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        lbTab1_Click(null, null);
    }

    #region  '删除功能

    /// <summary>
    /// Deletes checked orders whose cell 10 does not contain '已审核'. Order numbers come from cell 1,
    /// with single quotes doubled and each number quoted; e.g. A1 and B'2 give "'A1','B''2'" once
    /// the leading comma is removed. Details are deleted before their order headers inside one
    /// serializable transaction, so a failure rolls back both deletes and rethrows. The list then
    /// reloads on the unfiltered tab.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        string arrid = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // The cast throws if the second control in cell 11 is not a CheckBox.
            CheckBox c1 = (CheckBox)GvData.Rows[i].Cells[11].Controls[1];

            if (c1.Checked && GvData.Rows[i].Cells[10].Text.IndexOf("已审核") == -1)
            {

                DeleteYanSe(i);

                arrid = arrid + ",'" + GvData.Rows[i].Cells[1].Text.Replace("'", "''") + "'";


            }
        }
        // An empty arrid means no row qualified, and then no connection is opened.
        if (arrid.StartsWith(","))
        {
            arrid = arrid.Substring(1);
            SqlTransaction myTrans;
            SqlConnection myConn = new SqlConnection(common.sqlcon);
            myConn.Open();
            myTrans = myConn.BeginTransaction(IsolationLevel.Serializable);
            try
            {
                common.ExecSql("delete " + _db + "GYS_ORDER_DETAIL where ODSN in (" + arrid + ") ", myTrans);
                common.ExecSql("delete " + _db + "GYS_ORDER where ORDER_SN in(" + arrid + ") ", myTrans);
                myTrans.Commit();
                common.AddLog("删除GYS订货单", "订货单号：" + arrid);
                common.WriteMessage("完成！");
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                throw ex;
            }
            finally
            {
                myConn.Close();
            }
        }
        lbTab1_Click(null, e);
    }
    /// <summary>
    /// Registers a startup script chosen by the text in cell 4 of row i. Every call uses the same
    /// key "js", and ClientScript does not register a second script under a type and key already
    /// used. So when several rows are deleted, only the first row's script reaches the page.
    /// </summary>
    protected void DeleteYanSe(int i)
    {
        StringBuilder JavaScriptStr = new StringBuilder();
        if (GvData.Rows[i].Cells[4].Text != "已审核")
        {
            JavaScriptStr.Append("  var oRows;\r\n");
            JavaScriptStr.Append("  window.parent.parent.document.getElementById(\"flmain\").cols=\"170,0,*\";\r\n");
            JavaScriptStr.Append("  winMenu.location.href=\"Tree.aspx?index=6\";\r\n");
        }
        else
        {
            JavaScriptStr.Append("  ClientScript.RegisterArrayDeclaration('bgColor','\"ECF9FC\",\"FFFFCC\",\"F2E6D9\"');\r\n");
        }
        ClientScript.RegisterStartupScript(Page.GetType(), "js", JavaScriptStr.ToString(), true);
    }

    #endregion

    #region 自动更新客户信息
    /// <summary>
    /// Emits an alert only when HiddenField1 holds "20". It runs after each bind in lbTab1_Click.
    /// </summary>
    private void AjaxMessageBox()
    {
        //页面加载完毕后，调用javascript子程序
        switch (HiddenField1.Value)
        {
            case "20":
                ClientScript.RegisterStartupScript(Page.GetType(), "alert", "Alert('绑定错误');", true);
                break;

        }
    }
    #endregion

    #region GridView
    /// <summary>
    /// Running totals of the 数量 and 金额 cells. GvData_RowDataBound fills them and GvData_RowCreated
    /// writes them into the footer. Each request gets a new page instance, so they start at zero.
    /// Being ints, they drop fractional parts.
    /// </summary>
    int count;
    int money;
    /// <summary>
    /// Adds the sort arrow to the header of the column whose SortExpression equals the stored
    /// expression. HiddenField2 is "1" only right after GvData_Sorting and is cleared here, so
    /// later requests draw no arrow. "ASC" shows the ascending image; any other value shows the
    /// descending one.
    /// </summary>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (HiddenField2.Value != "1")
            return;
        HiddenField2.Value = "0";
        foreach (DataControlField col in GvData.Columns)
        {
            if (col.SortExpression == HiddenSortExpression.Value)
            {
                int colIndex = GvData.Columns.IndexOf(col);

                GridViewRow HeaderRow = GvData.HeaderRow;
                TableCell HeaderCell = HeaderRow.Cells[colIndex];




                Image SortImage = new Image();


                if (HiddenSortDirection.Value == "ASC")
                {
                    SortImage.ImageUrl = "../images/grid_arrow_asc.gif";

                    SortImage.AlternateText = "Ascending";
                }
                else
                {

                    SortImage.ImageUrl = "../images/grid_arrow_desc.gif";


                    SortImage.AlternateText = "Descending";
                }


                HeaderCell.Controls.Add(SortImage);


                break;
            }

        }
    }
    /// <summary>
    /// Within one bind, the footer row is created after the data rows, so count and money already
    /// hold the full totals here. Cells 2, 8 and 9 match the cells read in GvData_RowDataBound.
    /// </summary>
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Cells[2].Text = "合计";
            e.Row.Cells[8].Text = count.ToString();
            e.Row.Cells[9].Text = money.ToString();
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Totals accumulate per data row from the bound text of cells 8 and 9. Decimal values
            // are accepted and truncated toward zero.
            count += Decimal.ToInt32(Decimal.Parse(e.Row.Cells[8].Text));
            // Example: amounts 12.99 and 3.50 add 12 and 3, so the footer shows 15 while the
            // DataTable sum behind lbOrderMoney is 16.49. Non-numeric cell text makes
            // Decimal.Parse throw.
            money += Decimal.ToInt32(Decimal.Parse(e.Row.Cells[9].Text));
            // Numbering continues across pages: page index 2 with page size 20 and row index 4
            // shows 45.
            int itemindex = e.Row.RowIndex + 1;
            e.Row.Cells[2].Text = Convert.ToString((MyPage.CurrentPageIndex * MyPage.PageSize) + itemindex);
        }
    }
    /// <summary>
    /// Sorting happens in SQL, not in the GridView; this handler only records the new state.
    /// Clicking the current sort column flips between ASC and DESC, and a different column starts
    /// ascending. HiddenField2 = "1" tells GvData_DataBound to draw the arrow, and the rebind
    /// through lbTab1_Click also resets the view to lbTab0.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        if (e.SortExpression == HiddenSortExpression.Value)
        {
            if (HiddenSortDirection.Value == "ASC")
            {
                e.SortDirection = SortDirection.Descending;
            }
            else
            {
                e.SortDirection = SortDirection.Ascending;
            }
        }
        else
        {

            e.SortDirection = SortDirection.Ascending;
        }
        HiddenSortExpression.Value = e.SortExpression;
        HiddenSortDirection.Value = (e.SortDirection == SortDirection.Ascending ? "ASC" : "DESC");
        HiddenField2.Value = "1";
        lbTab1_Click(null, null);
    }
    #endregion
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        lbTab1_Click(null, null);
    }
    /// <summary>
    /// Only sets HyperLink3's link; the user opens the report by following the rendered link. t is
    /// taken from the ddlState index before the rebind: 0 and 2 give 产品统计, 1 gives 客户统计, and 3 or
    /// more gives 成交产品统计. The null-sender rebind selects lbTab0 without changing ddlState.
    /// </summary>
    protected void LinkButton20_Click(object sender, EventArgs e)
    {
        string t;
        switch (ddlState.SelectedIndex)
        {
            case 0:
                t = "产品统计";
                break;
            case 1:
                t = "客户统计";
                break;
            case 2:
                t = "产品统计";
                break;
            default:
                t = "成交产品统计";
                break;
        }
        ibUpdata_Click(null, null);
        if (GvData.Rows.Count < 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "EdatAlert", "alert('没有订货，请先添加订货！');", true);
            return;
        }
        // From index 3 up, the link carries only the first row's order number, supplier (cell 5)
        // and agent (cell 7). Below 3 it also carries every grid row's order number. Only the
        // dates pass through UrlArg; cell texts and the money label are inserted unchanged.
        if (ddlState.SelectedIndex >= 3)
        {
            HyperLink3.NavigateUrl = "javascript:openwin3('OrderSellDetail.aspx?TableName=CAIWU&t=" + t + "&OrderNo=" + GvData.Rows[0].Cells[3].Text + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','760','390');";
        }
        else
        {
            // Builds "('A','B'," from cell 3 of each row: an opening parenthesis, then each number
            // quoted and followed by a comma, with no closing parenthesis.
            string order = "(";
            int j = 0;
            foreach (GridViewRow t1 in GvData.Rows)
            {
                order = order + "'" + GvData.Rows[j].Cells[3].Text + "',";
                j++;
            }
            HyperLink3.NavigateUrl = "javascript:openwin3('OrderSellDetail.aspx?TableName=CAIWU&order="+order+"&t=" + t + "&OrderNo=" + GvData.Rows[0].Cells[3].Text + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','760','390');";
        }
        Set_d.Value = "1";
    }
    /// <summary>
    /// Follows the same pattern as LinkButton20_Click for OrderYSToKH.aspx in HyperLink6. It sends
    /// no t value, its index-3-and-up link also omits gys, and it does not set Set_d.
    /// </summary>
    protected void LinkButton23_Click(object sender, EventArgs e)
    {
        ibUpdata_Click(null, null);
        if (GvData.Rows.Count < 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "EdatAlert", "alert('没有订货，请先添加订货！');", true);
            return;
        }
        if (ddlState.SelectedIndex >= 3)
        {
            HyperLink6.NavigateUrl = "javascript:openwin3('OrderYSToKH.aspx?OrderNo=" + GvData.Rows[0].Cells[3].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','815','390');";
        }
        else
        {
            string order = "(";
            int j = 0;
            foreach (GridViewRow t1 in GvData.Rows)
            {
                order = order + "'" + GvData.Rows[j].Cells[3].Text + "',";
                j++;
            }
            HyperLink6.NavigateUrl = "javascript:openwin3('OrderYSToKH.aspx?order="+order+"&OrderNo=" + GvData.Rows[0].Cells[3].Text + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','815','390');";
        }


    }
    /// <summary>
    /// Always sends the full order-number list. Here index 3 maps to 产品统计, whereas
    /// LinkButton20_Click maps it to 成交产品统计.
    /// </summary>
    protected void LinkButton24_Click(object sender, EventArgs e)//合并订单
    {
        string t;
        switch (ddlState.SelectedIndex)
        {
            case 0:
                t = "产品统计";
                break;
            case 1:
                t = "客户统计";
                break;
            case 2:
                t = "产品统计";
                break;
            case 3:
                t = "产品统计";
                break;
            default:
                t = "成交产品统计";
                break;
        }
        ibUpdata_Click(null, null);
        if (GvData.Rows.Count < 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "EdatAlert", "alert('没有订货，请先添加订货！');", true);
            return;
        }
        string order = "(";
        int j = 0;
        foreach (GridViewRow t1 in GvData.Rows)
        {
            order = order + "'" + GvData.Rows[j].Cells[3].Text + "',";
            j++;
        }
        HyperLink7.NavigateUrl = "javascript:openwin3('OrderSellDetail.aspx?OrderNo=" + GvData.Rows[0].Cells[3].Text + "&order="+order+"&t=" + t + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','760','390');";
        Set_d.Value = "1";

    }
    /// <summary>
    /// Same as LinkButton20_Click, but it targets HyperLink4 and leaves out TableName=CAIWU.
    /// </summary>
    protected void LinkButton16_Click(object sender, EventArgs e)
    {
        string t;
        switch (ddlState.SelectedIndex)
        {
            case 0:
                t = "产品统计";
                break;
            case 1:
                t = "客户统计";
                break;
            case 2:
                t = "产品统计";
                break;
            default:
                t = "成交产品统计";
                break;
        }
        ibUpdata_Click(null, null);
        if (GvData.Rows.Count < 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "EdatAlert", "alert('没有订货，请先添加订货！');", true);
            return;
        }
        if (ddlState.SelectedIndex >= 3)
        {
            HyperLink4.NavigateUrl = "javascript:openwin3('OrderSellDetail.aspx?OrderNo=" + GvData.Rows[0].Cells[3].Text + "&t=" + t + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','760','390');";
        }
        else
        {
            string order = "(";
            int j = 0;
            foreach (GridViewRow t1 in GvData.Rows)
            {
                order = order + "'" + GvData.Rows[j].Cells[3].Text + "',";
                j++;
            }
            HyperLink4.NavigateUrl = "javascript:openwin3('OrderSellDetail.aspx?order="+order+"&OrderNo=" + GvData.Rows[0].Cells[3].Text + "&t=" + t + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','760','390');";
        }
        Set_d.Value = "1";
    }

    /// <summary>
    /// Does not rebind first, so it reads the rows GvData already holds in this postback, from
    /// whichever tab and sort were last shown. The order list goes in OrderNo, and the ddlState
    /// index goes in State.
    /// </summary>
    protected void LinkButton19_Click(object sender, EventArgs e)//连续打印
    {
        if (GvData.Rows.Count < 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "EdatAlert", "alert('没有订货，请先添加订货！');", true);
            return;
        }
        else
        {
            string order = "(";
            int j = 0;
            foreach (GridViewRow t1 in GvData.Rows)
            {
                order = order + "'" + GvData.Rows[j].Cells[3].Text + "',";
                j++;
            }
            HyperLink5.NavigateUrl = "javascript:openwin3('OrderPrintPhd.aspx?OrderNo="+order+"&State="+ ddlState.SelectedIndex+"&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','650','600');";
        }
    }
    /// <summary>
    /// Rebinds (to lbTab0) before reading rows, then passes the first order number and the full
    /// list to OrderPrintAll.aspx.
    /// </summary>
    protected void LinkButton17_Click(object sender, EventArgs e)//合并打印
    {
        ibUpdata_Click(null, null);
        if (GvData.Rows.Count < 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "EdatAlert", "alert('没有订货，请先添加订货！');", true);
            return;
        }
        string order = "(";
        int j = 0;
        foreach (GridViewRow t1 in GvData.Rows)
        {
            order = order + "'" + GvData.Rows[j].Cells[3].Text + "',";
            j++;
        }
        HyperLink8.NavigateUrl = "javascript:openwin3('OrderPrintAll.aspx?OrderNo=" + GvData.Rows[0].Cells[3].Text + "&order=" + order + "&State=" + ddlState.SelectedIndex + "&gys=" + GvData.Rows[0].Cells[5].Text + "&date1=" + UrlArg(tbBeginDate.Text) + "&date2=" + UrlArg(tbEndDate.Text) + "&agent=" + GvData.Rows[0].Cells[7].Text + "&money=" + lbOrderMoney.Text + "','650','600');";
    }

    /// <summary>
    /// URL-encodes the value, then escapes each resulting '%' as %25, so the text ends up encoded
    /// twice; null becomes empty. Example: "a/b" becomes "a%2fb" and then "a%252fb". The browser
    /// removes one layer when it decodes the javascript: link, leaving a singly encoded value in
    /// the openwin3 URL.
    /// </summary>
    private static string UrlArg(string value)
    {
        return HttpUtility.UrlEncode(value ?? "").Replace("%", "%25");
    }
}
