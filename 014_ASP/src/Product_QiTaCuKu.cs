/*
 * Lists C_其它出库 orders within a date range, filtered by keyword, warehouse and the session's
 * warehouse and record rights, and shows the order count, total quantity and total amount. Users
 * with the 库存出入审核 right can delete an unshipped order or switch its State between 0 and 1.
 * Switching to 1 checks S_商品库存 for every detail line, subtracts the quantities and copies the
 * header's 日期 and 经手人 onto the details; switching to 0 adds the quantities back. GetInfo and
 * LinkButton10_Click build the same query but match the keyword differently, and every action
 * handler ends by calling GetInfo to refresh the grid and totals.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Product_QiTaCuKu : FunClass
{
    /// <summary>
    /// Login and permission checks run on every request, postbacks included; defaults are filled
    /// only on first load so filters the user typed survive postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("库存报损");
        if (!IsPostBack)
        {
            GetUserCK(ddlCk, 0);
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }
    /// <summary>
    /// Doubles single quotes so the value can sit inside a '...' SQL literal; null becomes an empty
    /// string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Strips '#' because dates are placed between # delimiters in the query text.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "");
    }
    #region //页面访问=================================
    /// <summary>
    /// Each WHERE fragment ends in " And " so it can be joined directly before the fixed date
    /// clause. The finished query is handed to MyPage and also run here, so the totals cover every
    /// matching row, not just the visible page.
    /// </summary>
    protected void GetInfo()
    {
        string sqlc = "";
        string sqlw = "";
        string key = SqlText(tbKey.Text);
        // The keyword is matched as a substring on 订单号, 经手人 and 备注, but must equal 类别 exactly.
        if (tbKey.Text.Trim() != "")
        {
            sqlw += " ((订单号 like ('%" + key + "%')) or (经手人 like ('%" + key + "%')) or (备注 like ('%" + key + "%'))  or (类别='" + key + "')) And ";
        }
        // Index 0 in ddlCk means no warehouse filter.
        if (ddlCk.SelectedIndex > 0) sqlw += "  仓库='" + SqlText(ddlCk.SelectedValue) + "' And ";
       
        // UserCK is a comma list turned into an IN list: "A,B" becomes 仓库 in ('A','B').
        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            sqlw += " 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ";
        }
        // Without AllRecord, only orders whose 经手人 equals the session's UserName are listed.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            sqlc = "Select * From C_其它出库 Where " + sqlw + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            sqlc = "Select * From C_其它出库 Where " + sqlw + "经手人='" + Session["UserName"] + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }

        MyPage.Total = 1;
        MyPage.Query = sqlc;
        float sn = 0;
        float sl = 0;
        float sm = 0;
        DataTable dt = RunDataTable(sqlc);
        // sn counts rows; values that don't parse add 0 through StrToFloat's default argument.
        foreach (DataRow row in dt.Rows)
        {
            sn++;
            sl += FunClass.StrToFloat(row["合计数量"].ToString(), 0);
            sm += FunClass.StrToFloat(row["合计金额"].ToString(), 0);
        }
        lbOrderCount.Text = sn.ToString();
        lbOrderSn.Text =sl.ToString();
        // Formats with the current culture's currency pattern, then removes the ¥ sign.
        lbOrderMoney.Text = sm.ToString("c").Replace("¥", "");

    }
    #endregion
    #region //数据操作======================
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // For PageIndex 1 and PageSize 20, lastRowIndex is 39, so items 19 to 39 are styled.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                ImageButton bt = e.Row.Cells[2].FindControl("buttState") as ImageButton;
                // CommandArgument holds the order's State: "0" gets the outbound prompt, anything
                // else the reverse prompt.
                if (bt.CommandArgument == "0")
                {
                    bt.ImageUrl = "~/Images/01/sh2.gif";
                    bt.OnClientClick = "return confirm('确定商品【出库】吗？');";
                }
                else
                {
                    bt.ImageUrl = "~/Images/01/sh1.gif";
                    bt.OnClientClick = "return confirm('确定商品【反出库】吗？');";
                }
               
                // Double-clicking a row opens the print page for the order number shown in cell 1.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('QiTaCuKuPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
            }
        }
    }
    /// <summary>
    /// CommandName carries the order number and CommandArgument its State; orders in State "1" are
    /// refused, otherwise the header and then its detail lines are deleted.
    /// </summary>
    protected void buttDel_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存出入审核")) { MsgBox("没有使用权限！"); return; }
        if ((sender as ImageButton).CommandArgument == "1")
        {
            MsgBox("已出库订单不允许删除！");
            return;
        }
        RunSql("Delete From C_其它出库 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        RunSql("Delete From C_其它出库_明细 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        GetInfo();
    }
    //订单状态设置
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("库存出入审核"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        // Re-reads State so a change made by another request since the grid was drawn stops the
        // toggle and refreshes the list.
        DataRow drState = RunDataRow("Select State From C_其它出库 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        if (drState == null || Convert.ToString(drState["State"]) != (sender as ImageButton).CommandArgument)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单状态已变更！');", true);
            GetInfo();
            return;
        }
        DataTable dt = RunDataTable("Select 商品编号,商品名称,仓库,数量,价格,单位 From C_其它出库_明细 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        if ((sender as ImageButton).CommandArgument == "0")
        {
            #region//判断库存数量
            string err = "";
            // All lines are checked before any stock is changed, so a missing stock row aborts the
            // whole order with nothing updated.
            foreach (DataRow row in dt.Rows)
            {
                DataRow drCk = RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + SqlText(row["仓库"].ToString()) + "' And 商品编号='" + SqlText(row["商品编号"].ToString()) + "'");
                if (drCk == null)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('(" + row["仓库"] + ")仓库未找到商品(" + row["商品名称"].ToString() + ")，请检查是否存在。');", true);
                    return;
                }
                if (FunClass.StrToFloat(drCk["库存数"], 0) < FunClass.StrToFloat(row["数量"], 0))
                {
                    // The shortfall is stock minus quantity, e.g. stock 3 and quantity 5 give -2
                    // followed by the unit.
                    err += "(" + row["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(drCk["库存数"], 0) - FunClass.StrToFloat(row["数量"], 0)) + row["单位"] + "\\r\\r";
                }
            }
            // Blocks only when the 负库存数 session flag is true; otherwise the collected text is not
            // shown and the updates below still run.
            if (Convert.ToBoolean(Session["负库存数"]) && err.Trim() != "")
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert(' ==========  出库失败，库存不足  ==========\\r\\r" + err + "');", true);
                return;
            }
            #endregion
            foreach (DataRow row in dt.Rows)
            {
                RunSql("UpDate S_商品库存 Set 库存数=库存数-" + row["数量"] + " Where 仓库='" + SqlText(row["仓库"].ToString()) + "' And 商品编号='" + SqlText(row["商品编号"].ToString()) + "'");
            }
            RunSql("Update C_其它出库 Set State=1 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            // The header is read again so its 日期 and 经手人 can be copied onto every detail line.
            DataRow dr = RunDataRow("Select 日期,经手人 From C_其它出库 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            RunSql("Update C_其它出库_明细 Set State=1,日期='" + SqlText(dr["日期"].ToString()) + "',经手人='" + SqlText(dr["经手人"].ToString()) + "' Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单【出库】完成！');", true);
            GetInfo();
        }
        else
        {
            // Reversal adds each line's quantity back with no stock check.
            foreach (DataRow row in dt.Rows)
            {
                RunSql("UpDate S_商品库存 Set 库存数=库存数+" + row["数量"] + " Where 仓库='" + SqlText(row["仓库"].ToString()) + "' And 商品编号='" + SqlText(row["商品编号"].ToString()) + "'");
            }
            RunSql("Update C_其它出库 Set State=0 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            RunSql("Update C_其它出库_明细 Set State=0 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单【反出库】完成！');", true);
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {

    }
    #endregion

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Same query as GetInfo, except the keyword selects orders that have a detail line whose 商品编号,
    /// 商品名称 or 规格 contains it.
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        string sqlc = "";
        string sqlw = "";
        string key = SqlText(tbKey.Text);
        if (tbKey.Text.Trim() != "")
        {
            sqlw += " ( 订单号 in (Select 订单号 From C_其它出库_明细 Where 商品编号 like ('%" + key + "%') or 商品名称 like ('%" + key + "%') or 规格 like ('%" + key + "%') ) ) And ";
        }
        if (ddlCk.SelectedIndex > 0) sqlw += "  仓库='" + SqlText(ddlCk.SelectedValue) + "' And ";
        
        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            sqlw += " 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            sqlc = "Select * From C_其它出库 Where " + sqlw + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            sqlc = "Select * From C_其它出库 Where " + sqlw + "经手人='" + Session["UserName"] + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        MyPage.Total = 1;
        MyPage.Query = sqlc;
        float sn = 0;
        float sl = 0;
        float sm = 0;
        DataTable dt = RunDataTable(sqlc);
        foreach (DataRow row in dt.Rows)
        {
            sn++;
            sl += FunClass.StrToFloat(row["合计数量"].ToString(), 0);
            sm += FunClass.StrToFloat(row["合计金额"].ToString(), 0);
        }
        lbOrderCount.Text = sn.ToString();
        lbOrderSn.Text = sl.ToString();
        lbOrderMoney.Text = sm.ToString("c").Replace("¥", "");
    }
}
