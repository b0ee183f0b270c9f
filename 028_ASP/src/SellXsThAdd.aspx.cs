/*
 * Lets a signed-in shop customer file a sales return against one of their own purchase orders. On
 * first load the page fills in defaults and a new return number. LinkButton2_Click loads the
 * order's detail lines into the repeater. Button1_Click then checks each row's return quantity
 * against the ordered quantity and writes one S_销售退货_明细 row per returned line. It then writes a
 * single S_销售退货 header with the summed quantity and amount. GetInfo, ibEdit_Click and ibDel_Click
 * instead rebind the repeater from T_销售明细 rows whose 经手人 matches the session's ShopClientID.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class Shop_SellXsThAdd : FunClass
{
    protected Label lbOrderIndex;
    protected TextBox tbDate;
    protected TextBox tbCo;
    protected TextBox tbMemo;
    protected Repeater OrderList;
    protected TextBox tbOrderNo;
    protected LinkButton LinkButton2;
    protected Button Button2;
    protected HtmlForm form1;

    /// <summary>
    /// Width read by the page markup; GetInfo switches it to 97% once eight or more rows are bound.
    /// </summary>
    public string MyWidth = "100%";

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkShopLogin();
        if (!IsPostBack)
        {
            // Pressing Enter in the order number box clicks LinkButton2 on the client and cancels
            // the normal form submit.
            tbOrderNo.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            tbDate.Text = FunClass.GetDate();
            tbCo.Text = "待审核";
            // The return number is generated only on the first request and kept in the label
            // across postbacks, so detail and header rows share it.
            lbOrderIndex.Text = FunClass.GetOrderCode("XT");
            tbOrderNo.Focus();
        }
    }

    protected void GetInfo()
    {
        // Defaults to sorting by ID; OrderDire is appended directly, so "ID" plus "" gives "Order
        // By ID".
        if (ViewState["SortOrder"] == null || ViewState["SortOrder"].ToString() == "")
        {
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = "";
        }
        OrderList.DataSource = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["ShopClientID"] + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
            return;
        }
        MyWidth = "100%";
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // This first pass checks every row before anything is written, so a rejected quantity
        // leaves the database untouched.
        float total = 0f;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            // Each row's ToolTip carries the ordered quantity and its Text carries the entered
            // return quantity; unparseable text counts as 0.
            TextBox tbThsn = OrderList.Items[i].Controls[3].FindControl("tbThsn") as TextBox;
            string orderQty = tbThsn.ToolTip;
            string returnQty = tbThsn.Text;
            // For example, ordered 5 and returning 6 shows the message, focuses that box and
            // stops.
            if (FunClass.StrToFloat(returnQty, 0f) > FunClass.StrToFloat(orderQty, 0f))
            {
                MsgBox("退货数量大于订货数量！");
                tbThsn.Focus();
                return;
            }
            total += FunClass.StrToFloat(returnQty, 0f);
        }
        if (total == 0f)
        {
            MsgBox("未添加退货商品");
            return;
        }

        float sumQty = 0f;
        float sumAmount = 0f;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string qty = (OrderList.Items[i].Controls[3].FindControl("tbThsn") as TextBox).Text;
            string id = (OrderList.Items[i].Controls[3].FindControl("hdID") as HiddenField).Value;
            if (FunClass.StrToFloat(qty, 0f) > 0f)
            {
                // Price and product fields are re-read from the order detail row named by the
                // hidden ID, not taken from the page.
                DataRow item = RunDataRow("Select * From S_订购单_明细 Where ID=" + FunClass.StrToInt(id));
                // Unit price is 销售价 times 折扣, e.g. 100 × 0.9 = 90; returning 2 gives a line total
                // of 180.
                float price = FunClass.StrToFloat(item["销售价"], 0f) * FunClass.StrToFloat(item["折扣"], 0f);
                string sql = "Insert Into S_销售退货_明细 (订单号,商品编号,商品名称,规格,单位,数量,价格,合计,仓库) values ('{0}','{1}','{2}','{3}','{4}',{5},{6},{7},'{8}')";
                sql = string.Format(sql,
                    lbOrderIndex.Text.Replace("'", "''"),
                    item["商品编号"].ToString().Replace("'", "''"),
                    item["商品名称"].ToString().Replace("'", "''"),
                    item["规格"].ToString().Replace("'", "''"),
                    item["单位"].ToString().Replace("'", "''"),
                    FunClass.StrToFloat(qty, 0f),
                    price,
                    price * FunClass.StrToFloat(qty, 0f),
                    item["仓库"].ToString().Replace("'", "''"));
                RunSql(sql);
                sumQty += FunClass.StrToFloat(qty, 0f);
                sumAmount += FunClass.StrToFloat(qty, 0f) * price;
            }
        }

        // ID=0 is used to get the table's columns for NewRow, and the same query is passed again
        // for the insert.
        string query = "Select * From S_销售退货 Where ID=0";
        DataRow dr = RunDataTable(query).NewRow();
        dr["订单号"] = lbOrderIndex.Text;
        dr["日期"] = tbDate.Text;
        dr["客户名称"] = Session["公司"];
        dr["数量"] = sumQty;
        dr["订单金额"] = sumAmount;
        dr["经手人"] = Session["经手人"];
        // The memo keeps the user's text and appends the source order number after a semicolon.
        dr["备注"] = tbMemo.Text + ";销售单：" + tbOrderNo.Text.Trim();
        dr["仓库"] = Session["销售仓库"].ToString();
        dr["State"] = "0";
        dr["状态"] = "待审核";
        dr["退货单号"] = tbOrderNo.Text.Trim();
        dr["银行帐号"] = "客户预存款";
        // Detail rows are already written at this point; only a true result triggers the parent
        // page's CloseReflesh script.
        if (RunDataAdapterInsert(query, dr))
        {
            Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
        }
    }

    protected void ibEdit_Click(object sender, EventArgs e)
    {
        // The button carries the record ID in CommandName and its repeater row index in CssClass.
        string id = (sender as ImageButton).CommandName;
        int index = FunClass.StrToInt((sender as ImageButton).CssClass);
        string qty = (OrderList.Items[index].Controls[5].FindControl("tbSn") as TextBox).Text;
        string price = (OrderList.Items[index].Controls[6].FindControl("tbPrice") as TextBox).Text;
        // Zero, negative or unparseable quantities are rejected before the update.
        if (FunClass.StrToFloat(qty, 0f) <= 0f)
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[index].Controls[5].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        float sum = FunClass.StrToFloat(qty, 0f) * FunClass.StrToFloat(price, 0f);
        // 合计 is recomputed as quantity times price, e.g. 3 × 20 = 60, and the list is then
        // rebound.
        RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(qty, 0f) + ",销售价=" + FunClass.StrToFloat(price, 0f) + ",合计=" + sum.ToString() + " Where ID=" + id);
        GetInfo();
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        string id = (sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + id);
        GetInfo();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if (tbOrderNo.Text.Trim() == "")
        {
            MsgBox("订货单号不能为空");
            tbOrderNo.Focus();
            return;
        }
        // Order lines are returned only when the order's 客户名称 matches the session's 公司, which
        // stops other customers' orders from loading.
        DataTable dt = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + tbOrderNo.Text.Trim().Replace("'", "''") + "' And 订单号 In (Select 订单号 From S_订购单 Where 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "') Order By ID");
        if (dt.Rows.Count == 0)
        {
            MsgBox("订货单内容不存在");
            return;
        }
        // Rebinding replaces any rows and entered return quantities from a previous lookup.
        OrderList.DataSource = dt;
        OrderList.DataBind();
    }
}
