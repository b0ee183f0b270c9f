/*
 * Lists the C_其它入库 orders for one date range and totals them, and lets the user delete an order or
 * move it in or out of stock. GetInfo and LinkButton10_Click build the same list query from the
 * keyword, the warehouse and the Session flags AllCK, UserCK, AllRecord and UserName. Each row's
 * state button carries the order number in CommandName and the state in CommandArgument, where "0"
 * means not yet in stock and "1" means in stock. buttState_Click uses that state to add the
 * order's C_其它入库_明细 quantities to S_商品库存 or to take them off again. Session["CbJsType"] decides
 * how the cost price changes on the way.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_QiTaRuKu : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks run on every request, postbacks included, before any data is loaded.
        ChkBraveroLogin();

        UserAuthorized("库存报损");

        if (!IsPostBack)
        {
            // SelectedIndex 0 of this list is treated as "no warehouse filter" by the list
            // queries.
            GetUserCK(ddlCk, 0);

            // The defaults are set only on the first load, so dates the user edits survive
            // postbacks.
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();

            GetInfo();
        }
    }


    //SQL 字符串转义
    private static string EscapeSql(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    //SQL 日期转义
    private static string EscapeDate(string value)
    {
        return value == null ? "" : value.Replace("#", "").Replace("'", "''");
    }


    protected void GetInfo()
    {
        string query = "";

        string Key = "";
         

        if (tbKey.Text.Trim() != "")
        {
            // Every filter fragment ends in " And ", so the WHERE clause is always completed by
            // the date conditions added after it.
            Key = Key + " ((订单号 like ('%" + EscapeSql(tbKey.Text) + "%')) or (经手人 like ('%" + EscapeSql(tbKey.Text) + "%')) or (备注 like ('%" + EscapeSql(tbKey.Text) + "%')) or (类别='" + EscapeSql(tbKey.Text) + "')) And ";
        }
         

        if (ddlCk.SelectedIndex > 0)
        {
            Key = Key + "  仓库='" + EscapeSql(ddlCk.SelectedValue) + "' And ";
        }

        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            // The comma-separated UserCK list becomes a quoted IN list: for example "A,B" gives 仓库
            // in ('A','B').
            Key = Key + " 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ";
        }


        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            // Dates are written as #...# literals, and EscapeDate strips any '#' in the input so
            // it cannot close the literal early.
            query = "Select * From C_其它入库 Where " + Key + "日期>=#" + EscapeDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            //不允许查看所有订单
            query = "Select * From C_其它入库 Where " + Key + "经手人='" + Session["UserName"] + "' And 日期>=#" + EscapeDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }



        MyPage.Total = 1;
        MyPage.Query = query;
         
        //统计
        float xcount = 0f;
        float xsn = 0f;
        float xcash = 0f;

        // The totals come from running the whole query again, so they cover every matching order,
        // not just the page being shown.
        DataTable dt = RunDataTable(query);

        foreach (DataRow dr in dt.Rows)
        {

            xcount = xcount + 1;

            xsn = xsn + StrToFloat(dr["合计数量"].ToString(), 0f);
            xcash = xcash + StrToFloat(dr["合计金额"].ToString(), 0f);
        }

        lbOrderCount.Text = xcount.ToString();
        lbOrderSn.Text = xsn.ToString();
        // Formats the total as currency, then removes the yuan sign so only the number is shown.
        lbOrderMoney.Text = xcash.ToString("c").Replace("¥", "");

    }


    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // This is the index of the last item on the current page: page 0 with PageSize 20
            // gives 19, and the check below accepts items -1 to 19.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;


            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {

                ImageButton div = e.Row.Cells[2].FindControl("buttState") as ImageButton;


                // CommandArgument "0" means the order is not yet in stock, so the button offers
                // the move into stock; otherwise it offers the reversal.
                if (div.CommandArgument == "0")
                {
                    div.ImageUrl = "~/Images/01/sh2.gif";

                    div.OnClientClick = "return confirm('确定商品【入库】吗？');";
                }
                else
                {
                    div.ImageUrl = "~/Images/01/sh1.gif";

                    div.OnClientClick = "return confirm('确定商品【反入库】吗？');";
                }


                // The order number is read from the text of cell 1 and passed to the print page,
                // which opens on a double-click of the row.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('QiTaRuKuPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");

            }
        }

    }


    protected void buttDel_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存出入审核"))
        {
            MsgBox("没有使用权限！");

            return;
        }

        // Only orders whose state is still "0" can be deleted.
        if ((sender as ImageButton).CommandArgument == "1")
        {
            MsgBox("已入库订单不允许删除！");

            return;
        }



        // The order row is removed first and then its detail rows, both matched on the order
        // number in the button's CommandName.
        RunSql("Delete From C_其它入库 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");


        RunSql("Delete From C_其它入库_明细 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");



        GetInfo();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        //查询
        GetInfo();

    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
    }
    
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {

        if (!UserAuthorizedBool("库存出入审核"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }


        // These detail lines are loaded once and drive both the move into stock and the reversal.
        DataTable dt = RunDataTable("Select 商品编号,商品名称,仓库,数量,价格,单位 From C_其它入库_明细 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");



        //正向
        if ((sender as ImageButton).CommandArgument == "0")
        {
            DataRow drs;
            float money;

            // 判断当前库存数与成本价格是否为空？
            foreach (DataRow dr in dt.Rows)
            {

            
                // Mode "1" recomputes a weighted average cost and mode "2" overwrites the cost
                // with the line price. Any other value leaves the cost unchanged. The cost is
                // updated before the quantity because the average must read the stock count as it
                // was before this order.
                if (Session["CbJsType"].ToString() == "1")
                {
                    //计算成本价格
                    drs = RunDataRow("Select 库存数,成本价格 From S_商品库存 Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");
                    


                    if (drs != null)
                    {

                        // Weighted average: stock 10 at 5 and an incoming 10 at 8 give (10×5 +
                        // 10×8) / (10 + 10) = 6.5.
                        money = (StrToFloat(drs["库存数"].ToString(), 0f) * StrToFloat(drs["成本价格"].ToString(), 0f) + StrToFloat(dr["数量"].ToString(), 0f) * StrToFloat(dr["价格"].ToString(), 0f)) / (StrToFloat(dr["数量"].ToString(), 0f) + StrToFloat(drs["库存数"].ToString(), 0f));

                        
                        



                        // The computed money is passed back through StrToFloat with the current
                        // cost price as the fallback.
                        RunSql("UpDate S_商品库存 Set 成本价格 = " + StrToFloat(money.ToString(), StrToFloat(drs["成本价格"].ToString(), 0f)) + " Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");

                    }

                }
                else if (Session["CbJsType"].ToString() == "2")
                {
                    //更新成本价格
                    RunSql("UpDate S_商品库存 Set 成本价格 = " + dr["价格"] + " Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");
                }




                //更新库存数

                RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr["数量"] + " Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");

            }


            //修改订单状态为入库完成
            RunSql("Update C_其它入库 Set State=1 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");
            

            //更新订单明细表状态
            DataRow dr1 = RunDataRow("Select 日期,经手人 From C_其它入库 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");
            
            
            // Copies the order's date and 经手人 onto every detail line while marking them as in
            // stock.
            RunSql("Update C_其它入库_明细 Set State=1,日期='" + EscapeSql(dr1["日期"].ToString()) + "',经手人='" + EscapeSql(dr1["经手人"].ToString()) + "' Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");


            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单【入库】完成！');", true);
            return;
        }
        
        
        
        //逆向
        string bl = "";

        // 判断当前库存数与成本价格是否为空？
        foreach (DataRow dr in dt.Rows)
        {
 
            // All lines are checked before any stock changes, so a missing stock row stops the
            // whole reversal with nothing written.
            DataRow drs1 = RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");

            if (drs1 == null)
            {

                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('(" + HttpUtility.JavaScriptStringEncode(dr["仓库"].ToString()) + ")仓库未找到商品(" + HttpUtility.JavaScriptStringEncode(dr["商品名称"].ToString()) + ")，请检查是否存在。');", true);

                return;
            }


            //库存数是否充足

            if (StrToFloat(drs1["库存数"], 0f) < StrToFloat(dr["数量"], 0f))
            {
              

                // The figure shown is stock minus quantity, so it is negative: stock 3 and
                // quantity 5 give -2. The doubled backslashes become \r line breaks inside the
                // JavaScript string.
                bl = bl + "(" + HttpUtility.JavaScriptStringEncode(dr["商品名称"].ToString()) + ")库存数不足：" + (StrToFloat(drs1["库存数"], 0f) - StrToFloat(dr["数量"], 0f)).ToString() + HttpUtility.JavaScriptStringEncode(dr["单位"].ToString()) + "\\r\\r";

            }

        }



        // The reversal is refused only when Session["负库存数"] is true and at least one line is
        // short. Otherwise it goes ahead even if stock ends up negative.
        if (Convert.ToBoolean(Session["负库存数"]) && bl.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert(' ==========  反结算失败，库存不足  ==========\\r\\r" + bl + "');", true);
            return;
        }


        foreach (DataRow dr in dt.Rows)
        {
          



            if (Session["CbJsType"].ToString() == "1")
            {
                //反算成本价格
                DataRow drs = RunDataRow("Select 库存数,成本价格 From S_商品库存 Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");



                if (drs != null)
                {

                    // Reversing the average: stock 20 at 6.5, removing 10 at 8, gives (20×6.5 −
                    // 10×8) / (20 − 10) = 5.
                    float money = (StrToFloat(drs["库存数"].ToString(), 0f) * StrToFloat(drs["成本价格"].ToString(), 0f) - StrToFloat(dr["数量"].ToString(), 0f) * StrToFloat(dr["价格"].ToString(), 0f)) / (StrToFloat(drs["库存数"].ToString(), 0f) - StrToFloat(dr["数量"].ToString(), 0f));



                    RunSql("UpDate S_商品库存 Set 成本价格 = " + StrToFloat(money.ToString(), StrToFloat(drs["成本价格"].ToString(), 0f)) + " Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");

                }

            }
        



            //更新库存数

            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr["数量"] + " Where 仓库='" + EscapeSql(dr["仓库"].ToString()) + "' And 商品编号='" + EscapeSql(dr["商品编号"].ToString()) + "'");


        }


        //修改订单状态
        RunSql("Update C_其它入库 Set State=0 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");
        

        // The reversal only resets the state. The date and 经手人 copied at posting stay on the
        // detail lines.
        RunSql("Update C_其它入库_明细 Set State=0 Where 订单号='" + EscapeSql((sender as ImageButton).CommandName) + "'");



        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单【反入库】完成！');", true);

    }
    /// <summary>
    /// Builds the same list as GetInfo, but the keyword is matched against the item code, name and
    /// 规格 of the detail lines through a subquery on the order number.
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {

        string query = "";

        string Key = "";


        //关键字词
        if (tbKey.Text.Trim() != "")
        {
            Key = Key + " ( 订单号 in (Select 订单号 From C_其它入库_明细 Where 商品编号 like ('%" + EscapeSql(tbKey.Text) + "%') or 商品名称 like ('%" + EscapeSql(tbKey.Text) + "%') or 规格 like ('%" + EscapeSql(tbKey.Text) + "%') ) ) And ";
        }

        //仓库
        if (ddlCk.SelectedIndex > 0)
        {
            Key = Key + "  仓库='" + EscapeSql(ddlCk.SelectedValue) + "' And ";
        }

        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            Key = Key + " 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ";
        }

        //订单日期与订单明细关联
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            // The same date-literal and Session rules as GetInfo apply, so the two searches stay
            // consistent.
            query = "Select * From C_其它入库 Where " + Key + "日期>=#" + EscapeDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            //不允许查看所有订单
            query = "Select * From C_其它入库 Where " + Key + "经手人='" + Session["UserName"] + "' And 日期>=#" + EscapeDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }



        MyPage.Total = 1;
        MyPage.Query = query;
        
        
        //统计
        float xcount = 0f;
        float xsn = 0f;
        float xcash = 0f;

        DataTable dt = RunDataTable(query);

        foreach (DataRow dr in dt.Rows)
        {

            xcount = xcount + 1;

            xsn = xsn + StrToFloat(dr["合计数量"].ToString(), 0f);
            xcash = xcash + StrToFloat(dr["合计金额"].ToString(), 0f);
        }

        lbOrderCount.Text = xcount.ToString();
        lbOrderSn.Text = xsn.ToString();
        // The totals are computed exactly as in GetInfo.
        lbOrderMoney.Text = xcash.ToString("c").Replace("¥", "");

    }
}
