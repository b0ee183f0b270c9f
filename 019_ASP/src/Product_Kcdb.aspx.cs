/*
 * Lists stock-transfer orders for a date range and lets the user settle, unsettle, delete and
 * export them, moving quantities between two warehouses in the stock table. GetInfo and
 * LinkButton10_Click build the same filtered query on the order table, bind it to the grid and
 * total its quantity column. Most handlers end by calling GetInfo so the grid shows the change.
 * Each row's state button carries the order number in CommandName and its rendered state in
 * CommandArgument, and buttState_Click checks these against the database before moving stock.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class Product_Kcdb : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //权限动态验证
        ChkBraveroLogin();
        // The login and permission checks run on every request, postbacks included, before any
        // data is loaded.
        UserAuthorized("库存调拨");

        if (!IsPostBack)
        {
            // Defaults are set only on the first request so that postbacks keep the dates and
            // warehouses the user picked.
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetUserCK(ddlCkDc, 0);
            GetUserCK(ddlCkDr, 0);
            GetInfo();	//读取列表
        }
    }

    //SQL字符串值转义
    private static string SqlSafe(string Value)
    {
        // Doubling single quotes keeps a value inside its quoted SQL literal; null becomes an
        // empty string.
        return Value == null ? "" : Value.Replace("'", "''");
    }

    //SQL日期值转义
    private static string SqlDate(string Value)
    {
        // Dates are wrapped in # delimiters in the queries, so any # in the text box is stripped
        // rather than escaped.
        return Value == null ? "" : Value.Replace("#", "");
    }

    protected void GetInfo()
    {
        string Sqlstr = "";

        string Cons = "";
        // Index 0 is treated as "no filter"; only a later entry adds a warehouse condition.
        if (ddlCkDc.SelectedIndex > 0)
        {
            // Each condition ends with "And " so it chains straight into the date clause that
            // always follows.
            Cons = " 调出仓库='" + SqlSafe(ddlCkDc.SelectedValue) + "' And ";
        }
        if (ddlCkDr.SelectedIndex > 0)
        {
            Cons = Cons + " 调入仓库='" + SqlSafe(ddlCkDr.SelectedValue) + "' And ";
        }

        // When the session flag is false, the list is limited to orders whose handler equals the
        // session user name.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sqlstr = "Select * From S_调拨单 Where " + Cons +
                     " 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            Sqlstr = "Select * From S_调拨单 Where " + Cons +
                     " 经手人='" + SqlSafe(Convert.ToString(Session["UserName"])) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) +
                     "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }

        DataTable DT;
        DT = RunDataTable(Sqlstr);		//读取列表

        GvData.DataSource = DT;
        GvData.DataBind();

        // The full query text is handed to the pager control along with the grid binding.
        MyPage.Total = 1;
        MyPage.Query = Sqlstr;

        float SumNum = 0;
        foreach (DataRow Dr in DT.Rows)
        {
            // Quantities are summed as floats with 0 passed as the fallback, so an order row with
            // a blank quantity adds 0 to the total shown in lbCount.
            SumNum = SumNum + StrToFloat(Dr["数量"].ToString(), 0);
        }

        lbCount.Text = SumNum.ToString();
    }
    #region GridView行绑定
    //设置结算状态按钮及双击查看
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //状态
            ImageButton BS = e.Row.Cells[5].FindControl("buttState") as ImageButton;
            // CommandArgument "0" marks an unsettled order, so the button offers settling; any
            // other value offers unsettling. The client confirm hides the button on OK to block a
            // second click and returns false on Cancel to stop the postback.
            if (BS.CommandArgument == "0")
            {
                BS.ImageUrl = "~/Images/01/sh2.gif";
                BS.OnClientClick = "if(confirm('确定【结算】订单吗？\\r\\r同时将更新商品库存数！')){ this.style.display='none' }else {return false;}";
            }
            else
            {
                BS.ImageUrl = "~/Images/01/sh1.gif";
                BS.OnClientClick = "if(confirm('确定【反结算】订单吗？\\r\\r同时将更新商品库存数！')){ this.style.display='none' }else {return false;}";
            }

            //双击查看
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('KcdbPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }
    #endregion


    #region 列表操作：删除
    //删除调拨单操作
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool Deleted = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox CB = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (CB.Checked)
            {
                // The checkbox's ToolTip holds the order state and its CssClass the order number;
                // only orders in state "0" are deleted, header first and then all detail lines.
                if (CB.ToolTip == "0")
                {
                    //删除订单基本信息
                    RunSql("Delete From S_调拨单 Where 订单号='" + CB.CssClass.ToString() + "'");

                    //删除订单所有商品记录
                    RunSql("Delete From S_调拨单_明细 Where 订单号='" + CB.CssClass.ToString() + "'");

                    Deleted = true;
                }
                else
                {
                    MsgBox("已结算调拨单，不允许直接删除。");
                }
            }
        }
        // The grid is reloaded only if at least one order was removed, so a refused settled order
        // leaves the list as it was.
        if (Deleted)
        {
            GetInfo();		//读取列表
        }
    }
    #endregion

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        // The export reads S_调拨, not the order table, and filters by date only, ignoring the
        // warehouse selections and the per-user restriction.
        string Sqlstr = "Select 日期 As 调拨日期,商品编号,商品名称,调出仓库,调入仓库,单位,数量,经手人,备注 As 调拨原因 From S_调拨 Where 日期>=#" + SqlDate(tbBeginDate.Text) +
                        "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        DataTable DT = RunDataTable(Sqlstr);

        DataTableToExcel(DT, "仓库调拨记录");
    }

    protected void buttState_Click(object sender, EventArgs e)
    {
        string OrderNo = (sender as ImageButton).CommandName;    //订单号

        DataRow DrOrder = RunDataRow("Select * From S_调拨单 Where 订单号='" + OrderNo + "'");
        // If the database state differs from the state the button was rendered with, another
        // request has already changed the order, so the list is refreshed and nothing is moved.
        if ((sender as ImageButton).CommandArgument != DrOrder["State"].ToString())
        {
            GetInfo();    //订单状态已变更，刷新列表
            return;
        }
        string CK_From = DrOrder["调出仓库"].ToString();    //调出仓库
        string CK_To = DrOrder["调入仓库"].ToString();      //调入仓库


        if ((sender as ImageButton).CommandArgument == "0")  //结算
        {
            //---------------- 更新库存 begin-----------------//
            string ErrStr = "";    //定义错误操作提示记录

            //先检查库存
            DataTable DTOrder = RunDataTable("Select * From S_调拨单_明细 Where 订单号='" + OrderNo + "'");
            // First pass only checks; a missing source stock row stops the whole settlement before
            // any stock is changed.
            foreach (DataRow DROrder in DTOrder.Rows)
            {
                //检查调出仓库商品库存
                DataRow DRCK_From = RunDataRow("Select * From S_商品库存 Where 仓库='" + CK_From + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
                if (DRCK_From == null)
                {
                    MsgBox("调出(发货)仓库未找到调拨商品(" + DROrder["商品名称"].ToString() + ")，请检查是否存在。");
                    return;
                }

                if (StrToFloat(DRCK_From["库存数"].ToString(), 0) < StrToFloat(DROrder["数量"].ToString(), 0))
                {
                    // The shortage text shows stock minus requested quantity, e.g. stock 3 and
                    // quantity 5 gives -2.
                    ErrStr = ErrStr + "调出(发货)仓库商品(" + DROrder["商品名称"].ToString() + ")当前库存数不足" + (StrToFloat(DRCK_From["库存数"].ToString(), 0) - StrToFloat(DROrder["数量"].ToString(), 0)).ToString() + "\\r\\r";
                }

            }

            //检查库存
            if (Convert.ToBoolean(Session["负库存数"]) && ErrStr.Trim() != "")
            {
                MsgBox(" ==========  库存调拨失败，调出仓库库存不足  ==========\\r\\r" + ErrStr);
                return; //终止调拨操作
            }

            //循环更新调拨商品库存
            foreach (DataRow DROrder in DTOrder.Rows)
            {
                //---将商品从调出仓库减去，并增加到调入仓库
                DataRow DRCK_From = RunDataRow("Select * From S_商品库存 Where 仓库='" + CK_From + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
                string Cons_CK_To = "Select * From S_商品库存 Where 仓库='" + CK_To + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'";
                DataRow DRCK_To = RunDataRow(Cons_CK_To);
                // A missing destination stock row is created with count 0 by copying the source
                // row's product fields, so the increment below has a row to update.
                if (DRCK_To == null)
                {
                    //若没有该商品，将新加入一条库存记录
                    DataRow DrNew = RunDataTable(Cons_CK_To).NewRow();      //生成新行实体

                    DrNew["商品编号"] = DRCK_From["商品编号"].ToString();
                    DrNew["商品名称"] = DRCK_From["商品名称"].ToString();
                    DrNew["规格"] = DRCK_From["规格"].ToString();
                    DrNew["品牌"] = DRCK_From["品牌"].ToString();
                    DrNew["计量单位"] = DRCK_From["计量单位"].ToString();
                    DrNew["成本价格"] = DRCK_From["成本价格"].ToString();
                    DrNew["销售价格"] = DRCK_From["销售价格"].ToString();
                    DrNew["库存上限"] = DRCK_From["库存上限"].ToString();
                    DrNew["库存下限"] = DRCK_From["库存下限"].ToString();
                    DrNew["图片"] = DRCK_From["图片"].ToString();
                    DrNew["缩略图"] = DRCK_From["缩略图"].ToString();
                    DrNew["备注"] = DRCK_From["备注"].ToString();
                    DrNew["商品类别"] = DRCK_From["商品类别"].ToString();
                    DrNew["库存数"] = 0;
                    DrNew["仓库"] = CK_To;
                    DrNew["点击量"] = 0;
                    DrNew["起订量"] = DRCK_From["起订量"].ToString();
                    DrNew["限购数量"] = DRCK_From["限购数量"].ToString();
                    DrNew["会员价格1"] = DRCK_From["会员价格1"].ToString();
                    DrNew["会员价格2"] = DRCK_From["会员价格2"].ToString();
                    DrNew["会员价格3"] = DRCK_From["会员价格3"].ToString();
                    DrNew["会员价格4"] = DRCK_From["会员价格4"].ToString();
                    DrNew["积分"] = 0;
                    DrNew["条码"] = DRCK_From["条码"].ToString();

                    RunDataAdapterInsert(Cons_CK_To, DrNew);
                }

                // Subtraction from the source and addition to the destination run as separate
                // statements per detail line.
                RunSql("Update S_商品库存 Set 库存数=库存数-" + DROrder["数量"].ToString() + " Where 仓库='" + CK_From + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
                RunSql("Update S_商品库存 Set 库存数=库存数+" + DROrder["数量"].ToString() + " Where 仓库='" + CK_To + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
            }

            //结算订单
            RunSql("Update S_调拨单 Set State=1 Where 订单号='" + OrderNo + "'");
            //---------------- 更新订单状态 End-----------------//

            GetInfo();
            MsgBox("调拨完成！");

        }
        else  //反结算
        {
            #region 更新库存

            string ErrStr = "";    //定义错误操作提示记录

            //先检查库存
            DataTable DTOrder = RunDataTable("Select * From S_调拨单_明细 Where 订单号='" + OrderNo + "'");
            foreach (DataRow DROrder in DTOrder.Rows)
            {
                //检查调入仓库商品库存
                DataRow DRCK_To = RunDataRow("Select * From S_商品库存 Where 仓库='" + CK_To + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
                // Unsettling checks the destination warehouse, since that is where the stock is
                // taken back from; a missing row stops before any change.
                if (DRCK_To == null)
                {
                    MsgBox("(" + CK_To + ")仓库未找到调拨商品(" + DROrder["商品名称"].ToString() + ")，请检查是否存在。");
                    return;
                }

                if (StrToFloat(DRCK_To["库存数"].ToString(), 0) < StrToFloat(DROrder["数量"].ToString(), 0))
                {
                    ErrStr = ErrStr + "(" + CK_To + ")仓库商品(" + DROrder["商品名称"].ToString() + ")当前库存数不足" + (StrToFloat(DRCK_To["库存数"].ToString(), 0) - StrToFloat(DROrder["数量"].ToString(), 0)).ToString() + "\\r\\r";
                }
            }

            //检查库存
            if (Convert.ToBoolean(Session["负库存数"]) && ErrStr.Trim() != "")
            {
                MsgBox(" ==========  反结算失败，调入仓库库存不足  ==========\\r\\r" + ErrStr);
                return; //终止反结算操作
            }

            //循环更新调拨商品库存
            DTOrder = RunDataTable("Select * From S_调拨单_明细 Where 订单号='" + OrderNo + "'");
            foreach (DataRow DROrder in DTOrder.Rows)
            {
                //1---将商品从调入仓库减去，并返回调出仓库
                RunSql("Update S_商品库存 Set 库存数=库存数+" + DROrder["数量"].ToString() + " Where 仓库='" + CK_From + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
                RunSql("Update S_商品库存 Set 库存数=库存数-" + DROrder["数量"].ToString() + " Where 仓库='" + CK_To + "' And 商品编号='" + DROrder["商品编号"].ToString() + "'");
            }

            //取消调拨完成
            RunSql("Update S_调拨单 Set State=0 Where 订单号='" + OrderNo + "'");
            //----- End----//
            GetInfo();
            MsgBox("调拨退回完成！");
            #endregion
        }


    }


    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void buttExcel_Click(object sender, EventArgs e)
    {
        // The export button's CommandName carries the order number, which also names the exported
        // sheet.
        string Sqlstr = "Select 调出仓库,调入仓库,商品编号,商品名称,规格,单位,数量 From S_调拨单_明细 Where 订单号='" + (sender as ImageButton).CommandName + "'";
        DataTable DT = RunDataTable(Sqlstr);

        DataTableToExcel(DT, "调拨单" + (sender as ImageButton).CommandName);
    }
    #region 单据检索
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        string Sqlstr = "";

        string Cons = "";

        if (tbKey.Text.Trim() != "")
        {
            string Key = SqlSafe(tbKey.Text);
            // The keyword matches orders that have any detail line whose product code, name or
            // specification contains it; the rest of the query mirrors GetInfo.
            Cons = Cons + " ( 订单号 in (Select 订单号 From S_调拨单_明细 Where 商品编号 like ('%" + Key + "%') or 商品名称 like ('%" + Key + "%') or 规格 like ('%" + Key + "%') ) ) And ";
        }
        if (ddlCkDc.SelectedIndex > 0)
        {
            Cons = Cons + " 调出仓库='" + SqlSafe(ddlCkDc.SelectedValue) + "' And ";
        }
        if (ddlCkDr.SelectedIndex > 0)
        {
            Cons = Cons + " 调入仓库='" + SqlSafe(ddlCkDr.SelectedValue) + "' And ";
        }

        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sqlstr = "Select * From S_调拨单 Where " + Cons +
                     " 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            Sqlstr = "Select * From S_调拨单 Where " + Cons +
                     " 经手人='" + SqlSafe(Convert.ToString(Session["UserName"])) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) +
                     "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }

        DataTable DT;
        DT = RunDataTable(Sqlstr);		//读取列表

        GvData.DataSource = DT;
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = Sqlstr;

        float SumNum = 0;
        foreach (DataRow Dr in DT.Rows)
        {
            SumNum = SumNum + StrToFloat(Dr["数量"].ToString(), 0);
        }

        lbCount.Text = SumNum.ToString();
    }

    #endregion
}
