/*
 * Serves a page for printing one shop order, named by the OrderNo request value. The print
 * button's handler works only on orders whose State is "0". It can first check stock, then takes
 * the ordered quantities out of S_商品库存 and marks the order and its sales records as State 1. It
 * then credits points to the customer and to any referrer, writing each credit to 积分明细, and can
 * finally set both order tables to '已发货'. Every query is built by joining strings, and values are
 * passed through SqlText first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;


public partial class Shop_OrderPrintPhd : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setting Expires to -1 and then 0, plus no-cache, stops the browser from reusing an older
        // copy of the page, so the order state it shows is current.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        // The State check runs only on the first request; postbacks such as the print click skip
        // it.
        if (!IsPostBack)
        {
            DataRow orderStateDr = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            // An order whose State is "0" gets the message box and return, so GetInfo is not
            // called for it.
            if (orderStateDr["State"].ToString() == "0")
            {
                MsgBoxClose("订单状态未出库，不允许打印。");
                return;
            }

            GetInfo();
        }
    }

    protected void GetInfo()
    {

    }

    /// <summary>
    /// Null becomes an empty string. Backslashes and single quotes are doubled so a value fits
    /// inside a quoted SQL literal; for example, a'b\c becomes a''b\\c.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
    }

    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
        // The picture control is hidden and the client preview() script is registered before the
        // State check, so the preview runs even when no stock is moved.
        cbPic.Visible = false;
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "preview();", true);
        DataRow orderStateDr = RunDataRow("Select State From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        // The stock and points steps below run only while State is "0". Because they set State to
        // 1, a second click leaves the data unchanged.
        if (orderStateDr["State"].ToString() == "0")
        {
            float SumNum = 0;
            string errprStr = "";
            DataTable dtGoodsNum = RunDataTable("Select 商品编号,仓库,数量,商品名称,单位 From S_订购单_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            // When the 负库存数 session flag is true, every line is checked before anything is
            // written, so a shortage blocks the whole order.
            if (Convert.ToBoolean(Session["负库存数"]))
            {
                foreach (DataRow GoodsRow in dtGoodsNum.Rows)
                {
                    DataRow GoodsNumDr = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + SqlText(GoodsRow["仓库"]) + "' And 商品编号='" + SqlText(GoodsRow["商品编号"]) + "'");
                    if (GoodsNumDr != null)
                    {
                        // An assembled product is checked through its parts. With 2 of a part per
                        // unit and 3 units ordered, 6 are needed; if 4 are in stock, the message
                        // shows -2.
                        if (Convert.ToBoolean(GoodsNumDr["组装"]))
                        {
                            DataTable dtAssemble = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + GoodsNumDr["ID"].ToString());
                            foreach (DataRow dr in dtAssemble.Rows)
                            {
                                SumNum = StrToFloat(dr["数量"].ToString(), 0) * StrToFloat(GoodsRow["数量"].ToString(), 0);
                                DataRow partDr = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + SqlText(GoodsRow["仓库"]) + "' And 商品编号='" + SqlText(dr["商品编号"]) + "'");
                                float partNum = partDr == null ? 0 : StrToFloat(partDr["库存数"], 0);
                                if (partNum < SumNum)
                                {
                                    // The escaped \\r\\r becomes \r\r inside the JavaScript
                                    // string, so each shortage shows on its own lines in the
                                    // alert.
                                    errprStr = errprStr + "(" + GoodsRow["商品名称"] + ")-(组件:" + dr["商品名称"] + ")库存数不足：" + (partNum - SumNum).ToString() + GoodsRow["单位"] + "\\r\\r";
                                }
                            }
                        }
                        else
                        {
                            if (StrToFloat(GoodsNumDr["库存数"], 0) < StrToFloat(GoodsRow["数量"], 0))
                            {
                                errprStr = errprStr + "(" + GoodsRow["商品名称"] + ")库存数不足：" + (StrToFloat(GoodsNumDr["库存数"], 0) - StrToFloat(GoodsRow["数量"], 0)).ToString() + GoodsRow["单位"] + "\\r\\r";

                            }
                        }
                    }
                    else
                    {
                        // A line with no stock row ends the handler at once, before any update,
                        // and shows an alert for that product only.
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "err", "alert('(" + GoodsRow["商品名称"] + ")在仓库(" + GoodsRow["仓库"] + ")中不存在，请检查是否已删除。');", true);
                        return;
                    }
                }
                // All shortages are gathered first and shown in one alert; returning here leaves
                // stock, state and points unchanged.
                if (errprStr.Trim() != "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "err", "alert(' ==========  出库失败，库存预警  ==========\\r\\r" + errprStr + "');", true);
                    return;
                }
            }
            float GoodsIntegral = 0;
            foreach (DataRow dgv in dtGoodsNum.Rows)
            {
                // Lines with no matching stock row are skipped here without an error; that case is
                // reached only when the check above is off.
                DataRow GoodsNumDr = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + SqlText(dgv["仓库"]) + "' And 商品编号='" + SqlText(dgv["商品编号"]) + "'");
                if (GoodsNumDr != null)
                {
                    if (Convert.ToBoolean(GoodsNumDr["组装"]))
                    {
                        DataTable dtAssemble = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + GoodsNumDr["ID"].ToString());
                        foreach (DataRow dr in dtAssemble.Rows)
                        {
                            SumNum = StrToFloat(dr["数量"].ToString(), 0) * StrToFloat(dgv["数量"].ToString(), 0);
                            // For assembled goods only the parts' stock is reduced, by part
                            // quantity times ordered quantity; 累计销售 is not changed.
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + SumNum + " Where 仓库='" + SqlText(dgv["仓库"]) + "' And 商品编号='" + SqlText(dr["商品编号"]) + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dgv["数量"] + ",累计销售=累计销售+" + dgv["数量"] + " Where 仓库='" + SqlText(dgv["仓库"]) + "' And 商品编号='" + SqlText(dgv["商品编号"]) + "'");
                    }
                    // Points are added for every line that has a stock row, assembled or not, as
                    // 累计积分 times the ordered quantity.
                    GoodsIntegral += StrToFloat(GoodsNumDr["累计积分"], 0) * StrToFloat(dgv["数量"], 0);
                }
            }

            RunSql("Update S_订购单 Set State=1,订单打印=true Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            // The order number is also used as the 销售单号, so the matching sales record is updated
            // with the same value.
            RunSql("Update S_销售单 Set State=1 Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");

            DataRow dr1 = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_销售单 Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");
            if (dr1 != null)
            {
                RunSql("Update S_销售单_明细 Set State=1,日期='" + SqlText(dr1["销售日期"]) + "',经手人='" + SqlText(dr1["经手人"]) + "',客户='" + SqlText(dr1["客户名称"]) + "' Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");
            }

            // dr1 is loaded again from S_订购单, so the detail rows and the points below use the
            // order's own handler, date, customer and amount.
            dr1 = RunDataRow("Select 订单号,销售日期,经手人,客户名称,订单金额,状态 From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            RunSql("Update S_订购单_明细 Set State=1,经手人='" + SqlText(dr1["经手人"]) + "',日期='" + SqlText(dr1["销售日期"]) + "',状态='" + SqlText(dr1["状态"]) + "' Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

            // Points are given only when a Client row's 公司 equals the order's customer name.
            if (RunDataTrue("Select * From Client Where 公司='" + SqlText(dr1["客户名称"]) + "'"))
            {
                if (Convert.ToBoolean(Session["商品积分"].ToString()))
                {
                    // Math.Round here rounds halves to even, so a total of 12.5 gives 12 points.
                    string sqlstr="Update Client Set 会员积分=会员积分+" + Math.Round(GoodsIntegral, 0).ToString() + ",累计消费=累计消费+" + dr1["订单金额"] + " Where 公司='" + SqlText(dr1["客户名称"]) + "'";
                    RunSql(sqlstr);
                    RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + SqlText(dr1["订单号"]) + "','+" + Math.Round(GoodsIntegral, 0).ToString() + "',now(),'销售','" + SqlText(dr1["客户名称"]) + "')");
                    DataRow pDr = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(dr1["客户名称"]) + "'");
                    if ((pDr != null) && (pDr["推荐人"].ToString() != ""))
                    {
                        float Proportion = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                        if (Proportion > 0)
                        {
                            // Referrer points are the order amount divided by the 推荐消费积分 setting;
                            // for example, 250 / 100 = 2.5 rounds to 2. A setting of zero or less
                            // gives none.
                            RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(dr1["订单金额"], 0) / Proportion, 0) + " Where 公司='" + SqlText(pDr["推荐人"]) + "'");
                            RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + SqlText(dr1["订单号"]) + "','+" + Math.Round(StrToFloat(dr1["订单金额"], 0) / Proportion, 0) + "',now(),'提成积分','" + SqlText(pDr["推荐人"]) + "','推荐客户：" + SqlText(dr1["客户名称"]) + "')");
                        }
                    }
                }
                else
                {
                    // Without goods-based points, the customer earns the order amount divided by
                    // 积分设置, or 0 when that setting is zero or less. The amount is still added to
                    // 累计消费.
                    float IntegralSetting = StrToFloat(Session["积分设置"].ToString(), 0);
                    string sqlstr="Update Client Set 会员积分=会员积分+" + (IntegralSetting > 0 ? Math.Round(StrToFloat(dr1["订单金额"], 0) / IntegralSetting, 0) : 0) + ",累计消费=累计消费+" + dr1["订单金额"] + " Where 公司='" + SqlText(dr1["客户名称"]) + "'";
                    RunSql(sqlstr);
                    RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + SqlText(dr1["订单号"]) + "','+" + (IntegralSetting > 0 ? Math.Round(StrToFloat(dr1["订单金额"], 0) / IntegralSetting, 0) : 0) + "',now(),'销售','" + SqlText(dr1["客户名称"]) + "')");
                    DataRow pDr = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(dr1["客户名称"]) + "'");
                    if ((pDr != null) && (pDr["推荐人"].ToString() != ""))
                    {
                        IntegralSetting = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                        if (IntegralSetting > 0)
                        {
                            RunSql("Update Client Set 会员积分=会员积分+" + Math.Round((StrToFloat(dr1["订单金额"], 0) / IntegralSetting), 0) + " Where 公司='" + SqlText(pDr["推荐人"]) + "'");
                            RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + SqlText(dr1["订单号"]) + "','+" + Math.Round((StrToFloat(dr1["订单金额"], 0) / IntegralSetting), 0) + "',now(),'提成积分','" + SqlText(pDr["推荐人"]) + "','推荐客户：" + SqlText(dr1["客户名称"]) + "')");
                        }
                    }
                }
            }

            // The sender is read as an ImageButton; unless its CssClass is "已完成", both order
            // tables are also set to the '已发货' status.
            if ((sender as ImageButton).CssClass != "已完成")
            {
                RunSql("Update S_订购单 Set 状态='已发货' Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
                RunSql("Update S_订购单_明细 Set 状态='已发货' Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            }
        }
    }
}
