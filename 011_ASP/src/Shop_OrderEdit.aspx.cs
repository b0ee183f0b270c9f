/*
 * Lets a logged-in shop customer edit one of their own orders that is still pending and unpaid.
 * The order is found by the OrderNo query value together with Session["公司"]. On first load,
 * Page_Load blocks submission outside the daily ordering hours, fills the header fields and the
 * delivery list, and calls GetInfo to bind the lines and total them. Handlers can edit, delete or
 * add lines, each followed by GetInfo, or save the header. Totals move between methods through
 * label text and ToolTips, so GetInfo must run after any line change before those labels are read.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;

public partial class Shop_OrderEdit : FunClass
{
    public StringBuilder MyTree = new StringBuilder("");

    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal, so O'Neil
    /// becomes O''Neil; null becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every load, postbacks included, before anything reads Session["公司"].
        ChkShopLogin();
        // Controls are filled only on the first request; postbacks keep their values and rely on
        // the handlers below.
        if (!IsPostBack)
        {
            DataRow dr;
            dr = RunDataRow("Select 起始时间,结束时间,免运费金额 From 销售设置 Where ID=1");
            // A value of "00" in either hour column turns the ordering window off entirely.
            if (dr["起始时间"].ToString() != "00" && dr["结束时间"].ToString() != "00")
            {
                string dt1, dt2;
                DateTime dtt1, dtt2, dtt3;
                // An hour such as "08" becomes "08:00:00", which converts to that time today. With
                // hours 08 and 18, a visit at 18:30 falls outside the window, so Button1 is
                // disabled. The comparisons are strict, so exactly 08:00:00 also counts as
                // outside.
                dt1 = dr["起始时间"].ToString() + ":00:00";
                dt2 = dr["结束时间"].ToString() + ":00:00";
                dtt1 = Convert.ToDateTime(dt1);
                dtt2 = Convert.ToDateTime(dt2);
                dtt3 = DateTime.Now;
                if (!(dtt3 > dtt1 && dtt3 < dtt2))
                {
                    lbErr.Text = "每日订货时间段：" + dr["起始时间"].ToString() + "点 - " + dr["结束时间"].ToString() + "点";
                    MsgBox("请在" + dr["起始时间"] + "点-" + dr["结束时间"] + "点期间下订单，暂时不能提交新订单，谢谢合作！");
                    Button1.Enabled = false;
                }
            }

            if (StrToFloat(dr["免运费金额"], 0) > 0)
            {
                lb免运费金额.Text = "订单金额满（" + dr["免运费金额"] + "）元免运费！";
                // The ToolTip keeps the raw threshold so Button1_Click and updata_Click can
                // compare the goods total against it.
                lb免运费金额.ToolTip = dr["免运费金额"].ToString();
            }

            // Matching on both the order number and the session company limits the lookup to this
            // customer's orders.
            dr = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "' And 客户名称='" + SqlText(Session["公司"]) + "'");
            lbOrderNo.Text = dr["订单号"].ToString();
            lbDate.Text = StrToDate(dr["销售日期"].ToString());

            tbCo.Text = dr["客户名称"].ToString();
            tbMan.Text = dr["联系人"].ToString();
            tbTel.Text = dr["客户电话"].ToString();
            tbAddr.Text = dr["交货地址"].ToString();
            tbMemo.Text = dr["备注"].ToString();

            // Only an order with status 待处理 and nothing in 已收款 can be edited; otherwise the user
            // is sent back to OrderList.aspx before the delivery list and lines are built.
            if (dr["状态"].ToString() != "待处理")
            {
                MsgBoxUrl("订单" + dr["状态"].ToString() + "，不允许修改。", "OrderList.aspx");
                return;
            }
            if (StrToFloat(dr["已收款"], 0) > 0)
            {
                MsgBoxUrl("订单已付款，不允许修改。", "OrderList.aspx");
                return;
            }

            ddlEMS.Items.Clear();
            DataTable dt = RunDataTable("Select * From 配送方式 Order By ID");
            foreach (DataRow dr1 in dt.Rows)
            {
                // The item text is the method name plus its fee in currency format with the ¥ sign
                // removed, so a fee of 10 shows as 10.00 under a culture whose symbol is ¥. The
                // item value is the 配送方式 ID.
                ddlEMS.Items.Add(new ListItem(dr1["配送方式"].ToString() + " " + StrToFloat(dr1["运费"].ToString(), 0).ToString("c").Replace("¥", ""), dr1["ID"].ToString()));
                // The method stored in the order's 快递公司 field is preselected by name.
                if(dr["快递公司"].ToString()==dr1["配送方式"].ToString())
                {
                    ddlEMS.Items[ddlEMS.Items.Count - 1].Selected = true;
                }
            }
            if (ddlEMS.Items.Count == 0)
            {
                // Placeholder used when no delivery methods exist. The save handlers charge zero
                // freight whenever no 配送方式 row is found for the selected value.
                ddlEMS.Items.Add(new ListItem("免运费 ￥0.00", "0"));
            }

            GetInfo();
        }
    }

    /// <summary>
    /// Joins the order's lines to stock on product number and warehouse, limited to orders of the
    /// session company, and binds them to the repeater. It then fills three totals: the quantity,
    /// the list value (销售价格 times quantity), and the sum of the stored 合计 values.
    /// </summary>
    private void GetInfo()
    {
        string ss;
        ss = "Select S_订购单_明细.*,S_商品库存.ID As CommID,S_商品库存.图片,S_商品库存.缩略图,S_商品库存.销售价格,S_商品库存.起订量,S_商品库存.限购数量 From S_订购单_明细,S_商品库存 Where S_商品库存.商品编号=S_订购单_明细.商品编号 And S_商品库存.仓库=S_订购单_明细.仓库 And 订单号='" + SqlText(Request["OrderNo"]) + "' And 订单号 In (Select 订单号 From S_订购单 Where 客户名称='" + SqlText(Session["公司"]) + "')";
        DataTable dt = RunDataTable(ss);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        float f1 = 0, f2 = 0, f3 = 0;
        foreach (DataRow dr in dt.Rows)
        {
            f2 = f2 + StrToFloat(dr["数量"], 0);
            // Example: quantity 2 at list 5.00 with 合计 9.00, plus quantity 1 at 3.00 with 合计 3.00,
            // gives a count of 3, lbMoney 13.00 and lbMoneyOK 12.00.
            f1 = f1 + StrToFloat(dr["销售价格"], 0) * StrToInt(dr["数量"], 0);
            f3 = f3 + StrToFloat(dr["合计"], 0);
        }
        lbSnCount.Text = f2.ToString();
        lbMoney.Text = f1.ToString("c").Replace("¥", "");
        lbMoneyOK.Text = f3.ToString("c").Replace("¥", "");
        // Text is currency-formatted, so the unformatted total is kept in the ToolTip for the save
        // handlers to parse.
        lbMoneyOK.ToolTip = f3.ToString();
    }


    /// <summary>
    /// The clicked LinkButton carries the line ID in CommandName, the stock ID in CommandArgument
    /// and the repeater row index in CssClass. The row's tbSn ValidationGroup holds the unit price,
    /// so 合计 becomes quantity × price, e.g. 3 × 4.5 = 13.5. The order header's totals are not
    /// touched here.
    /// </summary>
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string id = (sender as LinkButton).CommandName;
        int i=StrToInt((sender as LinkButton).CssClass);
        string sn = (OrderList.Items[i].Controls[1].FindControl("tbSn") as TextBox).Text;
        float cm = StrToFloat((OrderList.Items[i].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup, 0);
        cm = StrToFloat(sn, 0) * cm;
        if (StrToFloat(sn, 0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
            return;
        }

        DataRow dr = RunDataRow("Select 商品名称,库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + (sender as LinkButton).CommandArgument);
        // The stock check applies only when Session["缺货处理"] is "0". The alert shows stock minus
        // the requested amount, so 5 in stock against 8 requested shows -3.
        if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(sn,0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + dr["商品名称"] + "库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(sn,0)) + ")');", true);
            return;
        }

        // A 限购数量 of zero or less means no upper limit.
        if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(sn, 0) > StrToFloat(dr["限购数量"], 0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true);
            return;
        }

        // The default of 1 means an empty 起订量 still requires at least one unit.
        if (StrToFloat(sn, 0) < StrToFloat(dr["起订量"], 1))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true);
            return;
        }

        RunSql("Update S_订购单_明细 Set 数量=" + StrToFloat(sn, 0) + ",合计=" + cm + " Where ID=" + id);
        // Refreshes the repeater and the total labels from the database after the update.
        GetInfo();
    }

    /// <summary>
    /// Removes the line whose ID is in CommandName, then recomputes the totals through GetInfo.
    /// </summary>
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string id = (sender as LinkButton).CommandName;
        int i=StrToInt((sender as LinkButton).CssClass);
        RunSql("Delete From S_订购单_明细 Where ID=" + id);
        GetInfo();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbMan.Text.Trim() == "")
        {
            MsgBox("联系人不能为空！");
            tbMan.Focus();
            return;
        }
        if (tbTel.Text.Trim() == "")
        {
            MsgBox("联系电话不能为空！");
            tbTel.Focus();
            return;
        }
        if (tbAddr.Text.Trim() == "")
        {
            MsgBox("送货地址不能为空！");
            tbAddr.Focus();
            return;
        }
        // lbSnCount holds the quantity from the last GetInfo, so an order with all lines deleted
        // cannot be saved.
        if(StrToFloat(lbSnCount.Text, 0)<=0)
        {
            MsgBox("订单不能为空！");
            return;
        }

        string ss = "Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "' And 客户名称='" + SqlText(Session["公司"]) + "'";
        // The header is loaded as an editable row and written back through RunDataAdapterUpdate
        // using the same select text.
        DataRow dr = RunDataTable(ss).Rows[0];
        dr["客户名称"] = tbCo.Text;
        dr["联系人"] = tbMan.Text;
        dr["客户电话"] = tbTel.Text;
        dr["交货地址"] = tbAddr.Text;
        dr["数量"] = lbSnCount.Text;
        dr["备注"] = tbMemo.Text;
        dr["优惠金额"] = 0;

        DataRow dr2 = RunDataRow("Select 运费,配送方式 From 配送方式 Where ID=" + ddlEMS.SelectedValue);
        if (dr2 == null)
        {
            dr["运费"] = 0;
            dr["订单金额"] = lbMoneyOK.ToolTip;
        }
        else
        {
            dr["快递公司"] = dr2["配送方式"].ToString();
            dr["运费"] = dr2["运费"].ToString();
            // Order amount is the goods total plus freight, e.g. 180 + 15 = 195.
            dr["订单金额"] = (StrToFloat(lbMoneyOK.ToolTip, 0) + StrToFloat(dr2["运费"].ToString(), 0)).ToString();
        }

        // At or above the free-shipping threshold freight is waived. With a threshold of 200,
        // goods of 220 save as 220 with freight 0.
        if (StrToFloat(lb免运费金额.ToolTip, 0) > 0 && StrToFloat(lbMoneyOK.ToolTip, 0) >= StrToFloat(lb免运费金额.ToolTip, 0))
        {
            dr["运费"] = 0;
            dr["订单金额"] = lbMoneyOK.ToolTip;
        }

        RunDataAdapterUpdate(ss, dr);

        MsgBoxUrl("订单修改成功！", "OrderList.aspx");
        GetInfo();
        return;
    }

    /// <summary>
    /// Fired by the onblur script on each quantity box. It validates and rewrites every line with
    /// the same rules as ibEdit_Click. The first failing row alerts and returns, leaving earlier
    /// rows already updated and the header unchanged.
    /// </summary>
    protected void updata_Click(object sender, EventArgs e)
    {

        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            OrderList.Items[i].Controls[2].FindControl("tbSn");
            // The row's ibDel button supplies the line ID through CommandName and the stock ID
            // through CommandArgument.
            string id = (OrderList.Items[i].Controls[2].FindControl("ibDel") as LinkButton).CommandName;
            string comm = (OrderList.Items[i].Controls[2].FindControl("ibDel") as LinkButton).CommandArgument;
            int j=i;
            string sn = (OrderList.Items[j].Controls[1].FindControl("tbSn") as TextBox).Text;
            float cm = StrToFloat((OrderList.Items[j].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup, 0);
            cm = StrToFloat(sn, 0) * cm;
            if (StrToFloat(sn, 0) <= 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
                return;
            }

            DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + comm);
            if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(sn, 0))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(sn, 0)) + ")');", true);
                return;
            }
            if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(sn, 0) > StrToFloat(dr["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true);
                return;
            }

            if (StrToFloat(sn, 0) < StrToFloat(dr["起订量"], 1))
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true);
                return;
            }

            RunSql("Update S_订购单_明细 Set 数量=" + StrToFloat(sn, 0) + ",合计=" + cm + " Where ID=" + id);
        }

        // GetInfo must run before the header update so that lbMoneyOK.ToolTip and lbSnCount
        // reflect the rewritten lines.
        GetInfo();
        DataRow dr2 = RunDataRow("Select 运费,配送方式 From 配送方式 Where ID=" + ddlEMS.SelectedValue);
        if (dr2 == null)
        {
            RunSql("Update S_订购单 Set 订单金额=" + lbMoneyOK.ToolTip + ",数量=" + lbSnCount.Text + " Where 订单号='" + lbOrderNo.Text + "'");
        }
        else
        {
            // Freight is added unless the free-shipping threshold is set and met, matching the
            // rule in Button1_Click.
            RunSql("Update S_订购单 Set 订单金额=" + (StrToFloat(lbMoneyOK.ToolTip, 0) + ((StrToFloat(lb免运费金额.ToolTip, 0) > 0 && StrToFloat(lbMoneyOK.ToolTip, 0) >= StrToFloat(lb免运费金额.ToolTip, 0)) ? 0 : StrToFloat(dr2["运费"].ToString(), 0))) + ",数量=" + lbSnCount.Text + " Where 订单号='" + lbOrderNo.Text + "'");
        }
    }

    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        TextBox tb = e.Item.Controls[0].FindControl("tbSn") as TextBox;
        // Leaving any quantity box clicks the element with id updata, which posts back to
        // recalculate the whole order.
        tb.Attributes["onblur"] = "document.getElementById('updata').click();";
    }

    /// <summary>
    /// Looks up a product by product number or barcode, limited to Session["销售仓库"] when that is not
    /// empty. It then either adds one unit to an existing line or inserts a new line priced by
    /// GetPrice.
    /// </summary>
    protected void buttAdd_Click(object sender, EventArgs e)
    {
        lbErr.Text = "";
        if (tbCommBh.Text.Trim() == "")
        {
            lbErr.Text = "商品编号不能为空！";
            tbCommBh.Focus();
            return;
        }

        string ss = "";
        if (Session["销售仓库"].ToString() == "")
        {
            ss = "Select * From S_商品库存 Where (商品编号='" + SqlText(tbCommBh.Text.Trim()) + "' or 条码='" + SqlText(tbCommBh.Text.Trim()) + "')";
        }
        else
        {
            ss = "Select * From S_商品库存 Where (商品编号='" + SqlText(tbCommBh.Text.Trim()) + "' or 条码='" + SqlText(tbCommBh.Text.Trim()) + "') And 仓库='" + Session["销售仓库"] + "'";
        }

        DataRow dr = RunDataRow(ss);
        if (dr == null)
        {
            lbErr.Text = "该商品编号不存在！";
            return;
        }

        string price = GetPrice(dr["ID"].ToString());


        // An existing line is matched by comparing the typed text against 商品编号.
        ss = "Select * From S_订购单_明细 Where 订单号='" + lbOrderNo.Text + "' And 商品编号='" + SqlText(tbCommBh.Text.Trim()) + "'";
        DataRow dr2 = RunDataRow(ss);
        string num;
        if (dr2 != null)
        {
            num = (StrToFloat(dr2["数量"], 0) + 1).ToString();
            // The whole line is repriced at the current price, so quantity 2 becomes 3 and at
            // price 4 the total is 12.
            ss = "Update S_订购单_明细 Set 数量=" + num + ",销售价=" + price + ",合计=" + (StrToFloat(num, 1) * StrToFloat(price, 0)) + " Where 订单号='" + lbOrderNo.Text + "' And 商品编号='" + SqlText(tbCommBh.Text.Trim()) + "'";
            RunSql(ss);
        }
        else
        {
            // The ID=0 query is used to get the detail table's columns for building a new row.
            ss = "Select * From S_订购单_明细 Where ID=0";
            DataTable DTab1 = RunDataTable(ss);
            DataRow newDr = DTab1.NewRow();
            newDr["订单号"] = lbOrderNo.Text;
            newDr["商品编号"] = dr["商品编号"].ToString();
            newDr["商品名称"] = dr["商品名称"].ToString();
            newDr["规格"] = dr["规格"].ToString();
            newDr["单位"] = dr["计量单位"].ToString();
            newDr["数量"] = "1";
            newDr["销售价"] = price;
            newDr["折扣"] = 1;
            newDr["合计"] = price;
            newDr["仓库"] = dr["仓库"].ToString();
            newDr["成本价"] = dr["成本价格"].ToString();
            newDr["库存状态"] = "有货";
            RunDataAdapterInsert(ss, newDr);
        }

        GetInfo();
        tbCommBh.Text = "";
        tbCommBh.Focus();
        lbErr.Text = "已加入购物车！";
    }

    /// <summary>
    /// Returns the unit price as a string for the session customer. A client-specific price above
    /// zero wins. Otherwise, when Session["销售折扣"] is 1 or empty, levels 1 to 4 use their member
    /// price if it is nonzero, and other levels use 销售价格.
    /// </summary>
    public string GetPrice(string MyID)
    {
        DataRow dr2 = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + MyID);
        
        
        //指定价格优先
        if(StrToFloat(dr2["指定价"],0)>0)
        {
            return dr2["指定价"].ToString();
        }
        //打折优先（会员价格和打折只存在一个，不能同时存在）
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    if (StrToFloat(dr2["会员价格1"].ToString(), 0) != 0) { return dr2["会员价格1"].ToString(); } else { return dr2["销售价格"].ToString(); }
                case "2":
                    if (StrToFloat(dr2["会员价格2"].ToString(), 0) != 0) { return dr2["会员价格2"].ToString(); } else { return dr2["销售价格"].ToString(); }
                case "3":
                    if (StrToFloat(dr2["会员价格3"].ToString(), 0) != 0) { return dr2["会员价格3"].ToString(); } else { return dr2["销售价格"].ToString(); }
                case "4":
                    if (StrToFloat(dr2["会员价格4"].ToString(), 0) != 0) { return dr2["会员价格4"].ToString(); } else { return dr2["销售价格"].ToString(); }
                default://5和6目前没用。
                    return dr2["销售价格"].ToString();
            }
        }
        else
        {
            // A discount other than 1 multiplies the list price, e.g. 100 × 0.9 = 90.
            return (StrToFloat(dr2["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        }
    }
}
