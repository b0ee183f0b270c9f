/*
 * Prints a shop order and, on the print button, posts it out of stock and awards member points.
 * Page_Load runs only on the first request and turns the page away while the order's State is "0".
 * MyPrint_Click marks the order printed and, while State is still "0", optionally checks stock,
 * then deducts stock per order line. It then closes the order, sale and detail rows, credits the
 * customer's and referrer's points, and can mark the order shipped. Every database step builds its
 * SQL by hand, passing text values through SqlText and alert text through JsText.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class Shop_OrderPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is disabled so each visit rereads the order's current state instead of showing a
        // stored copy.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack)
        {
            //检测订单的状态是否允许出库——未出库
            DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            // A State of "0" stops the load before GetInfo runs.
            if (dr["State"].ToString() == "0")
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
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Escapes quotes and backslashes so database text can be embedded inside a quoted JavaScript
    /// alert string; null becomes empty.
    /// </summary>
    private static string JsText(object value)
    {
        return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
    }

    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
        // The preview script is registered before any stock work, so it is still emitted when a
        // later alert returns early.
        cbPic.Visible = false;
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();", true); 

        // The printed flag is set whatever the order's state, even when the posting below is
        // skipped.
        RunSql("Update S_订购单 Set 订单打印=true Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

        //订单状态,如果是已出库，就不能再操作
        DataRow dr = RunDataRow("Select State From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        if (dr["State"].ToString() == "0")
        {
            float 数量 = 0;
            string 文本 = "";
            //检测商品库存是否够
            DataTable dt = RunDataTable("Select 商品编号,仓库,数量,商品名称,单位 From S_订购单_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

            // The stock pre-check runs only when this session flag is true; when it is false,
            // deduction goes ahead unchecked.
            if (Convert.ToBoolean(Session["负库存数"]))//允许出现负库存
            {
                foreach (DataRow d in dt.Rows)
                {
                    DataRow d1 = RunDataRow("Select ID,库存数,组装 From S_商品库存  Where 仓库='" + SqlText(d["仓库"]) + "' And 商品编号='" + SqlText(d["商品编号"]) + "'");
                    if (d1 != null)
                    {
                        if (Convert.ToBoolean(d1["组装"]))//组装
                        {
                            DataTable dtz = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + d1["ID"].ToString());
                            foreach (DataRow dz in dtz.Rows)//组装体
                            {
                                // Needed component count is per-assembly quantity times ordered
                                // quantity, e.g. 2 per unit × 3 ordered = 6.
                                数量 = StrToFloat(dz["数量"].ToString(), 0) * StrToFloat(d["数量"].ToString(), 0);
                                DataRow partDr = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + SqlText(d["仓库"]) + "' And 商品编号='" + SqlText(dz["商品编号"]) + "'");
                                // A component with no stock row in this warehouse counts as 0, so
                                // it is reported as short.
                                float partNum = partDr == null ? 0 : StrToFloat(partDr["库存数"], 0);
                                if (partNum < 数量)
                                {
                                    // The shortfall is stock minus need, so it shows as negative:
                                    // stock 4 against need 6 gives -2. The escaped \r\r becomes
                                    // line breaks inside the alert.
                                    文本 += "(" + JsText(d["商品名称"]) + ")-(组件:" + JsText(dz["商品名称"]) + ")库存数不足：" + (partNum - 数量).ToString() + JsText(d["单位"]) + "\\r\\r";
                                }
                            }
                        }
                        else
                        {
                            // Plain items compare their own stock with the ordered quantity, e.g.
                            // stock 4, ordered 6 reports -2.
                            if (StrToFloat(d1["库存数"], 0) < StrToFloat(d["数量"], 0))
                            {
                                文本 += "(" + JsText(d["商品名称"]) + ")库存数不足：" + (StrToFloat(d1["库存数"], 0) - StrToFloat(d["数量"], 0)).ToString() + JsText(d["单位"]) + "\\r\\r";
                            }
                        }
                    }
                    else
                    {
                        // The alert uses its own key, so it is registered alongside the preview
                        // script. Returning here leaves stock untouched.
                        ScriptManager.RegisterStartupScript(this, GetType(), "err", "alert('(" + JsText(d["商品名称"]) + ")在仓库(" + JsText(d["仓库"]) + ")中不存在，请检查是否已删除。');", true); 
                        return;
                    }
                }
                // Any collected shortage aborts the posting before any stock is changed.
                if (文本.Trim() != "")
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "err", "alert(' ==========  出库失败，库存预警  ==========\\r\\r" + 文本 + "');", true); 
                    return;
                }
            }

            //先出库
            float 积分 = 0;
            // Lines whose product has no stock row are skipped here without a message.
            foreach (DataRow d in dt.Rows)
            {
                DataRow d1 = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + SqlText(d["仓库"]) + "' And 商品编号='" + SqlText(d["商品编号"]) + "'");
                if (d1 != null)
                {
                    if (Convert.ToBoolean(d1["组装"]))//组装
                    {
                        DataTable dtz = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + d1["ID"].ToString());
                        foreach (DataRow dz in dtz.Rows)//组装体
                        {
                            数量 = StrToFloat(dz["数量"].ToString(), 0) * StrToFloat(d["数量"].ToString(), 0);
                            // Assemblies deduct their components only; the assembly row's own
                            // stock and 累计销售 are left as they are.
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + 数量.ToString() + " Where 仓库='" + SqlText(d["仓库"]) + "' And 商品编号='" + SqlText(dz["商品编号"]) + "'");
                        }
                    }
                    else
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + d["数量"] + ",累计销售=累计销售+" + d["数量"] + " Where 仓库='" + SqlText(d["仓库"]) + "' And 商品编号='" + SqlText(d["商品编号"]) + "'");

                    // Points add per-unit 累计积分 times quantity for plain and assembled items alike,
                    // e.g. 5 × 3 = 15.
                    积分 += StrToFloat(d1["累计积分"], 0) * StrToFloat(d["数量"], 0);//计算积分
                }
            }

            //订购单完成
            RunSql("Update S_订购单 Set State=1,订单打印=true Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

            //销售单完成
            RunSql("Update S_销售单 Set State=1 Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");

            //完善销售数据
            DataRow dr1 = RunDataRow("Select 销售日期,经手人,客户名称,订单金额 From S_销售单 Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");
            if (dr1 != null)
                RunSql("Update S_销售单_明细 Set State=1,日期='" + SqlText(dr1["销售日期"]) + "',经手人='" + SqlText(dr1["经手人"]) + "',客户='" + SqlText(dr1["客户名称"]) + "' Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");

            // dr1 is reloaded from the order table; the customer name, amount and state used below
            // come from this row.
            dr1 = RunDataRow("Select 订单号,销售日期,经手人,客户名称,订单金额,状态 From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            RunSql("Update S_订购单_明细 Set State=1,经手人='" + SqlText(dr1["经手人"]) + "',日期='" + SqlText(dr1["销售日期"]) + "',状态='" + SqlText(dr1["状态"]) + "' Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

            //计算客户的会员积分
            if (RunDataTrue("Select * From Client Where 公司='" + SqlText(dr1["客户名称"]) + "'"))
            {
                // Per-product mode credits the 积分 summed in the deduction loop.
                if (Convert.ToBoolean(Session["商品积分"].ToString()))//如果积分是按商品积分 
                {
                    string sql;
                    // Math.Round with 0 digits rounds halves to even, so 14.5 becomes 14 and 15.5
                    // becomes 16.
                    sql = "Update Client Set 会员积分=会员积分+" + Math.Round(积分, 0) + ",累计消费=累计消费+" + dr1["订单金额"] + " Where 公司='" + SqlText(dr1["客户名称"]) + "'";
                    RunSql(sql);

                    //积分明细
                    sql = "Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + SqlText(dr1["订单号"]) + "','+" + Math.Round(积分, 0).ToString() + "',now(),'销售','" + SqlText(dr1["客户名称"]) + "')";
                    RunSql(sql);

                    //计算推荐人积分
                    DataRow dr2 = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(dr1["客户名称"]) + "'");
                    if (dr2 != null && dr2["推荐人"].ToString() != "")
                    {
                        // The referrer receives order amount divided by this ratio, e.g. 500 / 50
                        // = 10; a ratio of 0 or less gives no referral points.
                        float 比例 = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                        if (比例 > 0)
                        {
                            RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(dr1["订单金额"], 0) / 比例, 0) + " Where 公司='" + SqlText(dr2["推荐人"]) + "'");

                            //积分明细
                            sql = "Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + SqlText(dr1["订单号"]) + "','+" + Math.Round(StrToFloat(dr1["订单金额"], 0) / 比例, 0).ToString() + "',now(),'提成积分','" + SqlText(dr2["推荐人"]) + "','推荐客户：" + SqlText(dr1["客户名称"]) + "')";
                            RunSql(sql);
                        }
                    }
                }
                else
                {
                    // Here points come from the order amount instead of per-item points. For
                    // example, 300 with a setting of 10 gives 30; a setting of 0 gives none.
                    float 积分设置 = StrToFloat(Session["积分设置"].ToString(), 0);

                    string sql;
                    // With 积分设置 at 0 or less, no points are added, but 累计消费 still grows and a "+0"
                    // detail row is still written.
                    sql = "Update Client Set 会员积分=会员积分+" + (积分设置 > 0 ? Math.Round(StrToFloat(dr1["订单金额"], 0) / 积分设置, 0) : 0) + ",累计消费=累计消费+" + dr1["订单金额"] + " Where 公司='" + SqlText(dr1["客户名称"]) + "'";
                    RunSql(sql);

                    //积分明细
                    sql = "Insert Into 积分明细 (订单号,积分,日期,类别,客户名称) values ('" + SqlText(dr1["订单号"]) + "','+" + (积分设置 > 0 ? Math.Round(StrToFloat(dr1["订单金额"], 0) / 积分设置, 0) : 0).ToString() + "',now(),'销售','" + SqlText(dr1["客户名称"]) + "')";
                    RunSql(sql);

                    //计算推荐人积分
                    DataRow dr2 = RunDataRow("Select 推荐人 From Client Where 公司='" + SqlText(dr1["客户名称"]) + "'");
                    if (dr2 != null && dr2["推荐人"].ToString() != "")
                    {
                        积分设置 = StrToFloat(Session["推荐消费积分"].ToString(), 0);
                        if (积分设置 > 0)
                        {
                            RunSql("Update Client Set 会员积分=会员积分+" + Math.Round(StrToFloat(dr1["订单金额"], 0) / 积分设置, 0) + " Where 公司='" + SqlText(dr2["推荐人"]) + "'");

                            //积分明细
                            sql = "Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('" + SqlText(dr1["订单号"]) + "','+" + Math.Round(StrToFloat(dr1["订单金额"], 0) / 积分设置, 0).ToString() + "',now(),'提成积分','" + SqlText(dr2["推荐人"]) + "','推荐客户：" + SqlText(dr1["客户名称"]) + "')";
                            RunSql(sql);
                        }
                    }
                }
            }

            //订单标签为未发货时，自动把状态改变
            if ((sender as ImageButton).CssClass != "已完成")
            {
                RunSql("Update S_订购单 Set 状态='已发货' Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
                RunSql("Update S_订购单_明细 Set 状态='已发货' Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            }
        }
    }
}
