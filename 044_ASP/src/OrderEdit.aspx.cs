/*
 * Lets a logged-in mobile customer edit one of their own orders while it is still pending and
 * unpaid. Page_Load checks the ordering-hours window, fills the header fields, rejects orders that
 * are not editable, and fills the delivery list. GetInfo rebinds the line items and puts the
 * quantity and money totals into labels. The line edit and delete handlers rewrite a detail row,
 * call GetInfo, and then copy those label values into the order header. Button1_Click saves the
 * contact and delivery details and recomputes freight and the order total. Every order query is
 * limited to the order number in the request and the company held in session.
 */
using System.Data;
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class Wap_OrderEdit : FunClass
{

    /// <summary>
    /// Doubles single quotes in the OrderNo request value so it can sit inside a quoted SQL
    /// literal. A missing value becomes an empty string.
    /// </summary>
    private string SafeOrderNo()
    {
        return (Request["OrderNo"] ?? "").Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before any order data is read.
        ChkWapLogin();
        if (!IsPostBack)
        {
            DataRow dr1 = RunDataRow("Select 起始时间,结束时间,免运费金额 From 销售设置 Where ID=1");
            // An hour of "00" at either end turns the time window off. With 08 and 20, today's
            // 08:00:00 to 20:00:00 is allowed, and both ends are excluded because the comparisons
            // are strict.
            if (dr1["起始时间"].ToString() != "00" && dr1["结束时间"].ToString() != "00")
            {
                string t1 = dr1["起始时间"].ToString() + ":00:00"; string t2 = dr1["结束时间"].ToString() + ":00:00";
                DateTime Dt1 = Convert.ToDateTime(t1); DateTime Dt2 = Convert.ToDateTime(t2);
                DateTime Time = DateTime.Now;
                if (!(Time > Dt1 && Time < Dt2))
                {
                    MsgBox("请在" + dr1["起始时间"] + "点-" + dr1["结束时间"] + "点期间下订单，暂时不能提交新订单，谢谢合作！");
                    // Only the final save is blocked. Line edits and deletes still work.
                    Button1.Enabled = false;
                }
            }
            // The raw threshold is kept in the ToolTip so that Button1_Click can read it on
            // postback.
            if (StrToFloat(dr1["免运费金额"], 0) > 0)
            {
                lb免运费金额.Text = "订单满(" + dr1["免运费金额"] + ")元免运费！";
                lb免运费金额.ToolTip = dr1["免运费金额"].ToString();
            }
            

            DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + SafeOrderNo() + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
            lbOrderNo.Text = dr["订单号"].ToString();
            lbDate.Text = StrToDate(dr["销售日期"].ToString());
            tbCo.Text = dr["客户名称"].ToString();
            tbMan.Text = dr["联系人"].ToString();
            tbTel.Text = dr["客户电话"].ToString();
            tbAddr.Text = dr["交货地址"].ToString();
            tbMemo.Text = dr["备注"].ToString();

            // The header fields are already filled at this point. Returning skips the delivery
            // list and GetInfo, so no line items are shown.
            if (dr["状态"].ToString() != "待处理")
            {
                MsgBoxUrl("订单" + dr["状态"].ToString() + "，不允许修改。", "OrderList.aspx");
                return;
            }
            if (StrToFloat(dr["已收款"],0) > 0)
            {
                MsgBoxUrl("订单已付款，不允许修改。", "OrderList.aspx");
                return;
            }
            ddlEMS.Items.Clear();//绑定快递方式
            DataTable dt = RunDataTable("Select * From 配送方式 Order By ID");
            foreach (DataRow m in dt.Rows) {
                // The item text is the method name followed by its freight in two decimals, so
                // 12.5 is shown as 12.50. The item value is the method ID.
                ddlEMS.Items.Add(new System.Web.UI.WebControls.ListItem(m["配送方式"].ToString() + " " + StrToFloat((m["运费"].ToString()), 0.00f).ToString("F2").Replace("¥", ""), m["ID"].ToString()));
                // The order stores the method name, not its ID, so the list item is matched by
                // name to preselect it.
                if (dr["快递公司"].ToString() == m["配送方式"].ToString())
                {
                    ddlEMS.Items[ddlEMS.Items.Count - 1].Selected = true;
                }
            }
            // The fallback has value 0. Button1_Click treats a failed lookup of that ID as zero
            // freight.
            if (ddlEMS.Items.Count == 0)
            {
                ddlEMS.Items.Add(new System.Web.UI.WebControls.ListItem("免运费 ￥0.00", "0"));
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        string SqlStr = "";
        // Detail rows are joined to stock on both 商品编号 and 仓库. The subquery limits the rows to
        // orders that belong to the session company.
        SqlStr="Select S_订购单_明细.*,S_商品库存.ID As CommID,S_商品库存.图片,S_商品库存.缩略图,S_商品库存.销售价格,S_商品库存.起订量,S_商品库存.限购数量,S_商品库存.重量 From S_订购单_明细,S_商品库存 Where S_商品库存.商品编号=S_订购单_明细.商品编号 And S_商品库存.仓库=S_订购单_明细.仓库 And 订单号='"+SafeOrderNo()+"' And 订单号 In (Select 订单号 From S_订购单 Where 客户名称='"+Convert.ToString(Session["公司"]).Replace("'", "''")+"')";
        DataTable dt = RunDataTable(SqlStr);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        float sm, sn,smok;
        sm = 0;sn = 0;smok = 0;
        foreach (DataRow dr in dt.Rows)
        {
            // sn adds up the quantities and smok adds up the stored line totals (合计).
            sn =sn  +StrToFloat(dr["数量"], 0);
            sm = sm +StrToFloat(dr["销售价格"], 0) * StrToInt(dr["数量"], 0);
            smok = smok + StrToFloat(dr["合计"], 0);
        }
        lbSnCount.Text = sn.ToString();
        // Text is the rounded display, so 123.456 shows as 123.46. ToolTip keeps the unrounded
        // value, which the header updates and Button1_Click use.
        lbMoneyOK.Text = smok.ToString("F2").Replace("¥", "");
        lbMoneyOK.ToolTip = smok.ToString();
    }

    /// <summary>
    /// When the session discount is 1 or missing, member levels 1 to 4 get their member price if it
    /// is nonzero, and all others get 销售价格. Otherwise the price is 销售价格 times the discount, so 100
    /// at 0.9 gives 90.
    /// </summary>
    public string GetPrice(string MyID)
    {
        DataRow dr = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4 From S_商品库存 Where ID=" + MyID);
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1": if (StrToFloat((dr["会员价格1"].ToString()), 0) != 0) { return dr["会员价格1"].ToString(); } break;
                case "2": if (StrToFloat((dr["会员价格2"].ToString()), 0) != 0) { return dr["会员价格2"].ToString(); } break;
                case "3": if (StrToFloat((dr["会员价格3"].ToString()), 0) != 0) { return dr["会员价格3"].ToString(); } break;
                case "4": if (StrToFloat((dr["会员价格4"].ToString()), 0) != 0) { return dr["会员价格4"].ToString(); } break;
            }
            return dr["销售价格"].ToString();
        }
        else
        {
            return (StrToFloat((dr["销售价格"].ToString()), 0 ) * StrToFloat((Session["销售折扣"].ToString()), 1)).ToString();
        }
    }
    /// <summary>
    /// A positive quantity is returned as is. Otherwise the minimum order quantity is returned, or
    /// 1 if that is missing.
    /// </summary>
    public string GetCartSn(string MySn,string MyQdl)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        else
        {
            return StrToFloat(MyQdl, 1).ToString();
        }
    }
    /// <summary>
    /// Positive quantities are shown in red and all others in black.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        // The button carries the detail-row ID in CommandName, the row index in CssClass and the
        // stock ID in CommandArgument.
        string ID = (sender as System.Web.UI.WebControls.LinkButton).CommandName;
        int  num = StrToInt((sender as System.Web.UI.WebControls.LinkButton).CssClass);
        string sn = (OrderList.Items[num].Controls[1].FindControl("tbSn") as TextBox).Text;
        // The line total is the quantity times the per-unit value stored in the text box's
        // ValidationGroup, so 3 at 2.5 gives 7.5.
        float qdl = StrToFloat((OrderList.Items[num].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup, 0);qdl = StrToFloat(sn, 0) * qdl;
        if (StrToFloat(sn,0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true); //解决ajax不支持弹框问题
            return;
        }
        DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + (sender as System.Web.UI.WebControls.LinkButton).CommandArgument);
        // The purchase limit applies only when it is positive.
        if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(sn, 0) > StrToFloat(dr["限购数量"], 0))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！');", true); //解决ajax不支持弹框问题
            return;
        }
        // A missing minimum order quantity defaults to 1.
        if (StrToFloat(sn, 0) < StrToFloat(dr["起订量"], 1))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！');", true); //解决ajax不支持弹框问题
            return;
        }

        RunSql("Update S_订购单_明细 Set 数量=" + StrToFloat(sn, 0) + ",合计=" + qdl + " Where ID=" + ID);

        // GetInfo must run before the header update, because the update reads the refreshed
        // labels. The new total adds the existing freight, and a null freight counts as 0.
        GetInfo();
        RunSql("Update S_订购单 Set 订单金额=" + lbMoneyOK.ToolTip + "+IIf(IsNull(运费),0,运费),数量=" + lbSnCount.Text + " Where 订单号='" + SafeOrderNo() + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        MsgBox("修改成功！");


    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        // At least one line must stay in the order.
        if (OrderList.Items.Count <= 1)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单不能为空，不允许再删除！');", true); //解决ajax不支持弹框问题
            return;
        }
        string ID = (sender as System.Web.UI.WebControls.LinkButton).CommandName;
        int num = StrToInt((sender as System.Web.UI.WebControls.LinkButton).CssClass);
        RunSql("Delete From S_订购单_明细 Where ID=" + ID);
        GetInfo();
        RunSql("Update S_订购单 Set 订单金额=" + lbMoneyOK.ToolTip + "+IIf(IsNull(运费),0,运费),数量=" + lbSnCount.Text + " Where 订单号='" + SafeOrderNo() + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Empties the session client's shopping cart and leaves the order rows untouched.
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"]);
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
        // Relies on lbSnCount, which was set by the most recent GetInfo.
        if (StrToFloat(lbSnCount.Text, 0) <= 0)
        {
            MsgBox("订单不能为空！");
            return;
        }

        string SqlStr = "Select * From S_订购单 Where 订单号='" + SafeOrderNo() + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'";
        // The row is read through a table so that RunDataAdapterUpdate can write the changed row
        // back.
        DataRow dr = RunDataTable(SqlStr).Rows[0];

            dr["客户名称"] = tbCo.Text;
            dr["联系人"] = tbMan.Text;
            dr["客户电话"] = tbTel.Text;
            dr["交货地址"] = tbAddr.Text;
            dr["数量"] = lbSnCount.Text;
            dr["备注"] = tbMemo.Text;
            dr["优惠金额"] = 0;
            // This temporary ID is replaced by the method name when the lookup finds a row.
            dr["快递公司"] = ddlEMS.SelectedValue;
            DataRow dr2 = RunDataRow("Select 运费,配送方式 From 配送方式 Where ID=" + ddlEMS.SelectedValue);
            if (dr2 != null)
            {
                dr["快递公司"] = dr2["配送方式"].ToString();
                // Freight is zero when the threshold is positive and the items total reaches it.
                // With a threshold of 200, a total of 250 gives 250, while 150 with freight 10
                // gives 160.
                dr["运费"] = (StrToFloat(lb免运费金额.ToolTip, 0) > 0 && StrToFloat(lbMoneyOK.ToolTip, 0) >= StrToFloat(lb免运费金额.ToolTip, 0)) ? "0" : dr2["运费"].ToString();
                dr["订单金额"] = (StrToFloat(lbMoneyOK.ToolTip, 0) + StrToFloat(dr["运费"].ToString(), 0)).ToString();
            }
            else {
                // With no matching delivery row, the order total is the items total alone.
                dr["运费"] = 0;
                dr["订单金额"] = lbMoneyOK.ToolTip;
            }


        RunDataAdapterUpdate(SqlStr, dr);
        MsgBoxUrl("订单修改成功！", "OrderList.aspx");
        GetInfo();
    }
}
