/*
 * Builds a sales order from draft line items kept in T_销售明细 under the current user's name, then
 * turns them into a saved order. On first load it clears that user's draft rows, issues an order
 * number and fills the handler, delivery and warehouse lists. GetInfo rebinds the draft grid and
 * its totals after every edit, delete or sort. Saving copies each draft row into S_订购单_明细, writes
 * the S_订购单 header and a status entry, then clears the draft and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_SellAdd : FunClass
{
    /// <summary>
    /// Set by GetInfo: "97%" once the grid has eight or more rows, otherwise "100%".
    /// </summary>
    public string MyWidth;
    protected void Page_Load(object sender, EventArgs e)
    {
        // These headers stop the browser from reusing a cached copy, so the draft grid always
        // reflects the database.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        // The login and permission checks run on every request, including postbacks, before any
        // data is read or written.
        ChkBraveroLogin();

        UserAuthorized("销售订单添加");

        if (!IsPostBack)
        {
            Session["SelectCp"] = "";
            // Sort column and direction live in ViewState across postbacks; the direction keeps
            // its leading space because GetInfo appends it straight after the column name.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            lbOrderIndex.Text = GetOrderCode("DH");
            // Each fresh visit starts with an empty draft: any rows this user left in T_销售明细 are
            // deleted before the grid is bound.
            RunSql("Delete From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
            tbDate.Text = FunClass.GetDate();
            GetInfo();
            GetGroup();
        }
    }
    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil becomes
    /// O''Neil; a null value becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void GetGroup()
    {
        // With the AllRecord flag every staff member is listed; otherwise only staff whose 部门
        // matches the session's UserBm.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        }
        else
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + Session["UserBm"] + "' Order By ID");
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder sits at index 0 with an empty value; Button1_Click refuses to save while
        // it is selected.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only users with the BmAdmin flag may pick a different handler; everyone else is fixed to
        // themselves.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        ddlEms.DataSource = RunDataTable("Select 配送方式 From 配送方式 Order By ID");
        ddlEms.DataTextField = "配送方式";
        ddlEms.DataValueField = "配送方式";
        ddlEms.DataBind();
        ddlEms.Items.Insert(0, new ListItem(" - 选择物流公司 - ", ""));

        GetUserCK(ddlCk, 1);
    }
    protected void GetInfo()
    {
        string sortOrder = Convert.ToString(ViewState["SortOrder"]);
        // The ViewState values are checked against a fixed set: any other column falls back to ID
        // and any other direction to ASC.
        if (sortOrder != "商品编号" && sortOrder != "商品名称" && sortOrder != "规格")
            sortOrder = "ID";
        string orderDire = Convert.ToString(ViewState["OrderDire"]) == " DESC" ? " DESC" : " ASC";
        DataTable dt = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["UserName"] + "' Order By " + sortOrder + orderDire);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        if(OrderList.Items.Count>=8)
            MyWidth = "97%";
        else
            MyWidth = "100%";

        // Sums quantity and line total over the draft rows; a value that does not parse counts as
        // 0.
        float xd_xj = 0F, xj_xj = 0F;
        foreach (DataRow dr in dt.Rows)
        {
            xd_xj += FunClass.StrToFloat(dr["数量"], 0F);
            xj_xj += FunClass.StrToFloat(dr["合计"], 0F);
        }
        lbOrderCount.Text = xd_xj.ToString();
        // The hidden field keeps the raw total, while the label shows two decimals, e.g. 12.5
        // becomes "12.50".
        hfOrderPrice.Value = xj_xj.ToString();
        lbOrderPrice.Text = xj_xj.ToString("F2").Replace("¥", "");
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The delete button's CommandName holds the draft row's ID.
        string id = (sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + FunClass.StrToInt(id));
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string id = (sender as ImageButton).CommandName;
        // CssClass carries the repeater item index, used to reach that row's text boxes.
        int listID = FunClass.StrToInt((sender as ImageButton).CssClass);
        string 数量 = ((OrderList.Items[listID].Controls[3].FindControl("tbSn")) as TextBox).Text;
        string 价格 = ((OrderList.Items[listID].Controls[4].FindControl("tbPrice")) as TextBox).Text;
        string 折扣 = ((OrderList.Items[listID].Controls[5].FindControl("tbZq")) as TextBox).Text;
        // A row needs quantity above 0, a price of 0 or more, and a discount in (0, 1]; the first
        // failing check shows a message and stops without saving.
        if (FunClass.StrToFloat(数量, 0F) <= 0)
        {
            MsgBox("商品数量不能小于0");
            ((OrderList.Items[listID].Controls[3].FindControl("tbSn")) as TextBox).Focus();
            return;
        }
        if (FunClass.StrToFloat(价格, 0F) < 0)
        {
            MsgBox("商品价格不能小于0");
            ((OrderList.Items[listID].Controls[3].FindControl("tbPrice")) as TextBox).Focus();
            return;
        }
        if (FunClass.StrToFloat(折扣, 0F) > 1F || FunClass.StrToFloat(折扣, 0F) <= 0F)
        {
            MsgBox("商品打折错误，如：8.5折 = 0.85");
            ((OrderList.Items[listID].Controls[3].FindControl("tbZq")) as TextBox).Focus();
            return;
        }

        // Line total is quantity × price × discount, e.g. 3 × 20 × 0.85 = 51.
        float hj = FunClass.StrToFloat(数量, 0F)* FunClass.StrToFloat(价格, 0F)* FunClass.StrToFloat(折扣, 0F);
        RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(数量, 0F) + ",销售价=" + FunClass.StrToFloat(价格, 0F) + ",折扣=" + FunClass.StrToFloat(折扣, 0F) + ",合计=" + hj + " Where ID=" + FunClass.StrToInt(id));

        GetInfo();
    }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // An order needs a chosen handler, a warehouse and a positive total quantity before
        // anything is written.
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }
        if (ddlCk.SelectedValue == "")
        {
            MsgBox("请选出货仓库！");
            return;
        }
        if (FunClass.StrToFloat(lbOrderCount.Text,0F) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }
        // "1" means each draft row keeps its own discount.
        string 折扣 = "1";
        if (tbCo.Text.Trim() != "")
        {
            // The customer's member-level discount is looked up by company name; if no row
            // matches, the default of 1 stays.
            DataRow dr = RunDataRow("Select A_会员等级.折扣 As 销售折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + SqlText(tbCo.Text.Trim()) + "'");
            if (dr == null)
                折扣 = "1";
            else
            {
                float xszk = FunClass.StrToFloat(dr["销售折扣"].ToString(), 1F);
                折扣 = xszk.ToString();
            }
        }
        string 数量 = "";
        string 销售价 = "";
        string ZK = "";
        string Hj = "";
        float ddje = 0F;
        DataTable dt = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
        foreach (DataRow d in dt.Rows)
        {
            数量 = d["数量"].ToString();
            销售价 = d["销售价"].ToString();
            ZK = d["折扣"].ToString();
            Hj = d["合计"].ToString();
            // A customer discount other than 1 replaces every row's discount and recomputes its
            // total, e.g. quantity 2 × price 50 × 0.9 = 90.
            if (折扣 != "1")
            {
                ZK = 折扣;
                float sl = FunClass.StrToFloat(数量, 0F);
                float dj = FunClass.StrToFloat(销售价,0F);
                float zk = FunClass.StrToFloat(ZK, 0F);
                Hj = (sl * dj * zk).ToString();
            }
            // The order amount is built from these possibly recomputed line totals.
            ddje += FunClass.StrToFloat(Hj, 0F);
            string sql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
            // Numeric columns go in unquoted, while text columns are escaped and quoted.
            sql = string.Format(sql, SqlText(lbOrderIndex.Text), SqlText(d["商品编号"]), SqlText(d["商品名称"]), SqlText(d["规格"]), SqlText(d["仓库"]), SqlText(d["单位"]), d["数量"], d["销售价"], ZK, Hj, d["成本价"], SqlText(tbCo.Text), SqlText(tbDate.Text));
            RunSql(sql);
        }
        // ID=0 is used so the query yields the header table's columns, giving NewRow a matching
        // schema for RunDataAdapterInsert.
        string sql1 = "Select * From S_订购单 Where ID=0";
        DataRow dr1 = RunDataTable(sql1).NewRow();
        dr1["订单号"] = lbOrderIndex.Text;           //动态获取ID编号						
        dr1["客户名称"] = tbCo.Text;         //公司
        dr1["联系人"] = tbMan.Text;
        dr1["客户电话"] = tbTel.Text;
        dr1["交货地址"] =tbAddr.Text;
        dr1["销售日期"] = tbDate.Text;
        dr1["数量"] = lbOrderCount.Text;
        // Order amount is line totals plus freight minus the discount amount, e.g. 200 + 10 − 15 =
        // 195.
        dr1["订单金额"] = ddje + FunClass.StrToFloat(tbYF.Text, 0F) - FunClass.StrToFloat(优惠金额.Text, 0F);
        dr1["优惠金额"] = FunClass.StrToFloat(优惠金额.Text, 0F);
        dr1["经手人"] = ddlUser.SelectedValue;
        dr1["备注"] = tbMemo.Text;
        dr1["仓库"] = ddlCk.SelectedValue;
        dr1["运费"] = FunClass.StrToFloat(tbYF.Text, 0F).ToString();
        dr1["快递公司"] = ddlEms.SelectedValue;                              //物流单位	
        dr1["快递单号"] = tbKddh.Text;
        // A new order starts unpaid, pending and not yet received.
        dr1["已收款"] = "0";
        dr1["State"] = "0";
        dr1["状态"] = "待处理";
        dr1["收货状态"] = "未收货";
        // If the header insert fails, the detail lines already written under this order number are
        // removed and the draft is kept.
        if (!RunDataAdapterInsert(sql1, dr1))
        {
            RunSql("Delete From S_订购单_明细 Where 订单号='" + SqlText(lbOrderIndex.Text) + "'");
            MsgBox("订单保存失败，请重试。");
            return;
        }
        // Logs the submission in the order's status history with the current time.
        RunSql("Insert Into S_订购单_状态 (订单号,日期,描述,经手人) values ('" + SqlText(lbOrderIndex.Text) + "','" + FunClass.GetDateTime() + "','您提交了订单，请等待系统确认','客户')");

        // The draft is cleared only after the header row was inserted, so a failed save leaves the
        // items for another try.
        RunSql("Delete From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
        // Sets the dialog's return value to 1 and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        // Each click flips the direction, even when the previous sort used another column.
        ViewState["SortOrder"] = "商品编号";
        if (ViewState["OrderDire"].ToString() == " DESC")
            ViewState["OrderDire"] = " ASC";
        else
            ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品名称";
        if (ViewState["OrderDire"].ToString() == " DESC")
            ViewState["OrderDire"] = " ASC";
        else
            ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "规格";
        if (ViewState["OrderDire"].ToString() == " DESC")
            ViewState["OrderDire"] = " ASC";
        else
            ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Validates and saves rows one by one; the first invalid row stops the loop, leaving
        // earlier rows already updated. Unlike ibEdit_Click, a price of 0 is rejected here.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string 数量 = ((OrderList.Items[i].Controls[3].FindControl("tbSn")) as TextBox).Text;
            string 价格 = ((OrderList.Items[i].Controls[4].FindControl("tbPrice")) as TextBox).Text;
            string 折扣 = ((OrderList.Items[i].Controls[5].FindControl("tbZq")) as TextBox).Text;
            // The row ID comes from the delete button's CommandName in the same item.
            string id=((OrderList.Items[i].Controls[7].FindControl("ibDel")) as ImageButton).CommandName;
            if (FunClass.StrToFloat(数量, 0F) <= 0)
            {
                MsgBox("商品数量不能小于0");
                ((OrderList.Items[i].Controls[3].FindControl("tbSn")) as TextBox).Focus();
                return;
            }
            if (FunClass.StrToFloat(价格, 0F) <= 0)
            {
                MsgBox("商品销售价格不能小于0");
                ((OrderList.Items[i].Controls[3].FindControl("tbPrice")) as TextBox).Focus();
                return;
            }
            if (FunClass.StrToFloat(折扣, 0F) > 1F || FunClass.StrToFloat(折扣, 0F) <= 0F)
            {
                MsgBox("商品打折错误，如：8.5折 = 0.85");
                ((OrderList.Items[i].Controls[3].FindControl("tbZq")) as TextBox).Focus();
                return;
            }


            float hj = FunClass.StrToFloat(数量, 0F) * FunClass.StrToFloat(价格, 0F) * FunClass.StrToFloat(折扣, 0F);
            RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(数量, 0F) + ",销售价=" + FunClass.StrToFloat(价格, 0F) + ",折扣=" + FunClass.StrToFloat(折扣, 0F) + ",合计=" + hj + " Where ID=" + FunClass.StrToInt(id));
        }
        GetInfo();
    }
    protected void OrderList_ItemDataBound1(object sender, RepeaterItemEventArgs e)
    {
    }
}
