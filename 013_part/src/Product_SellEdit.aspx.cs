/*
 * Builds a new sales order from per-user staging rows in T_销售明细, keyed by 经手人 = the session user
 * name. The first request clears that user's staging rows, assigns an order number and fills the
 * lists, and the user then edits quantity, price and discount in the repeater. GetInfo rebinds the
 * rows and recomputes the totals after every change. The sort handlers share ViewState
 * "SortOrder"/"OrderDire" with GetInfo. Button1_Click copies the staging rows into S_订购单_明细,
 * inserts the header into S_订购单, and then empties the staging rows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using System.Data;

public partial class ShopAdmin_SellAdd : FunClass
{
    /// <summary>
    /// Set by GetInfo to "97%" when eight or more rows are bound and to "100%" otherwise; no other
    /// code in this class reads it.
    /// </summary>
    public string MyWidth;    
    /// <summary>
    /// Doubles every apostrophe so the value can sit inside single quotes in the SQL text;
    /// Convert.ToString turns null into an empty string.
    /// </summary>
    private static string Quote(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        // The second assignment replaces the first, so the response goes out with Expires 0 and
        // no-cache.
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // Runs on every request, postbacks included, before any event handler.
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("销售订单添加");
            Session["SelectCp"] = "";
            ViewState["SortOrder"] = "ID";
            // The leading space matters because GetInfo appends this directly after the column
            // name, giving "ID ASC".
            ViewState["OrderDire"] = " ASC";
            // Set only once; the label keeps the number across postbacks, and Button1_Click writes
            // every row under it.
            lbOrderIndex.Text = FunClass.GetOrderCode("XS");            
            // Removes any staging rows left under this user name, so each new order starts empty.
            RunSql("Delete From T_销售明细 Where 经手人='" + Quote(Session["UserName"]) + "'");
            tbDate.Text = FunClass.GetDate();
            GetInfo();
            GetGroup();
        }
    }
    protected void GetGroup()
    {
        // With AllRecord every staff member is listed; otherwise only those whose 部门 matches the
        // session's UserBm.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        }
        else
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + Quote(Session["UserBm"]) + "' Order By ID");
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // Item 0 is a placeholder with an empty value; Button1_Click rejects SelectedIndex 0.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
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
        // The sort clause comes from ViewState, e.g. "商品编号 DESC" after one click on that header.
        DataTable dt = RunDataTable("Select * From T_销售明细 Where 经手人='" + Quote(Session["UserName"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
        // Values that do not parse count as 0. Rows with 数量 2 and 3 and 合计 170 and 60 give a count
        // of 5 and a price of 230.
        float count = 0;
        float price = 0;
        foreach (DataRow dr in dt.Rows)
        {
            count += FunClass.StrToFloat(dr["数量"], 0);
            price += FunClass.StrToFloat(dr["合计"], 0);
        }
        lbOrderCount.Text = count.ToString();
        // The hidden field holds the unrounded sum and the label shows two decimals, e.g. 230.00.
        // The label appears only when ShowXsjg is set.
        hfOrderPrice.Value = price.ToString();
        lbOrderPrice.Text = price.ToString("F2");
        lbOrderPrice.Visible = Convert.ToBoolean(Session["ShowXsjg"]);
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName carries the staging row's ID.
        string CurrentID = (sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + FunClass.StrToInt(CurrentID));
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string CurrentID = (sender as ImageButton).CommandName;
        // CssClass carries the repeater item index, which is used to find that row's text boxes.
        int i = FunClass.StrToInt((sender as ImageButton).CssClass);
        string Count = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
        string Price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
        string Zq = (OrderList.Items[i].Controls[3].FindControl("tbZq") as TextBox).Text;
        // Requires a quantity above 0, a price of at least 0 and a discount in (0, 1]; the first
        // failure stops without any update.
        if (FunClass.StrToFloat(Count, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        if (FunClass.StrToFloat(Price, 0) < 0)
        {
            MsgBox("商品价格不能小于0");
            (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
            return;
        }
        if (FunClass.StrToFloat(Zq, 0) > 1 || FunClass.StrToFloat(Zq, 0) <= 0)
        {
            MsgBox("商品打折错误，如：8.5折 = 0.85");
            (OrderList.Items[i].Controls[3].FindControl("tbZq") as TextBox).Focus();
            return;
        }
        // Count 2, Price 100 and Zq 0.85 give 170, which is stored as 合计.
        float all = FunClass.StrToFloat(Count, 0) * FunClass.StrToFloat(Price, 0) * FunClass.StrToFloat(Zq, 0);
        RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(Count, 0) + ",销售价=" + FunClass.StrToFloat(Price, 0) + ",折扣=" + FunClass.StrToFloat(Zq, 0) + ",合计=" + all.ToString() + " Where ID=" + FunClass.StrToInt(CurrentID));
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
        // lbOrderCount holds the total from the last GetInfo call, so an order whose quantities
        // sum to 0 cannot be saved.
        if (FunClass.StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }
        string dz = "";
        string je = "";
        float all = 0;
        // Reads the staging table, not the repeater, so text box edits count only after
        // ibEdit_Click or LinkButton1_Click has written them.
        DataTable temp = RunDataTable("Select * From T_销售明细 Where 经手人='" + Quote(Session["UserName"]) + "'");
        foreach (DataRow dr in temp.Rows)
        {
            string sl = dr["数量"].ToString();
            string xsjg = dr["销售价"].ToString();
            // dz and je are overwritten on each row; only all accumulates, summing every row's 合计.
            dz = dr["折扣"].ToString();
            je = dr["合计"].ToString();

            all += FunClass.StrToFloat(je, 0);
            // Placeholders 6 to 10 have no quotes, so those values go into the SQL as numbers.
            string SQL = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
            SQL = string.Format(SQL, Quote(lbOrderIndex.Text), Quote(dr["商品编号"]), Quote(dr["商品名称"]), Quote(dr["规格"]), Quote(dr["仓库"]), Quote(dr["单位"]), dr["数量"], dr["销售价"],dz,dr["合计"], dr["成本价"], tbCo.Text.Replace("'", "''"), tbDate.Text.Replace("'", "''"));
            RunSql(SQL);
        }
        // Run only for its column schema, so NewRow gets the S_订购单 columns.
        string SQL1 = "Select * From S_订购单 Where ID=0";
        DataRow trow1 = RunDataTable(SQL1).NewRow();
        trow1["订单号"] = lbOrderIndex.Text;
        trow1["客户名称"] = tbCo.Text;
        trow1["联系人"] = tbMan.Text;
        trow1["客户电话"] = tbTel.Text;
        trow1["交货地址"] = tbAddr.Text;
        trow1["销售日期"] = tbDate.Text;
        trow1["数量"] = lbOrderCount.Text;
        // With all 170, 运费 10 and 优惠金额 5, 订单金额 is 175.
        trow1["订单金额"] = all + FunClass.StrToFloat(tbYF.Text, 0) - FunClass.StrToFloat(优惠金额.Text, 0);
        trow1["优惠金额"] = FunClass.StrToFloat(优惠金额.Text, 0);
        trow1["经手人"] = ddlUser.SelectedValue;
        trow1["备注"] = tbMemo.Text;
        trow1["仓库"] = ddlCk.SelectedValue;
        trow1["运费"] = FunClass.StrToFloat(tbYF.Text, 0).ToString();
        trow1["快递公司"] = ddlEms.SelectedValue;
        trow1["快递单号"] = tbKddh.Text;
        trow1["已收款"] = "0";
        trow1["State"] = "0";
        trow1["状态"] = ddlState.SelectedValue;
        trow1["收货状态"] = "未收货";
        // On success it adds a status entry, clears this user's staging rows and returns 1 to the
        // opener before closing the window. On failure the detail rows already written under this
        // order number are deleted and the staging rows are kept.
        if (RunDataAdapterInsert(SQL1, trow1) == true)
        {
            RunSql("Insert Into S_订购单_状态 (订单号,日期,描述,经手人) values ('" + Quote(lbOrderIndex.Text) + "','" + FunClass.GetDateTime() + "','您提交了订单，请等待系统确认','客户')");
            RunSql("Delete From T_销售明细 Where 经手人='" + Quote(Session["UserName"]) + "'");
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
        else
        {
            MsgBox("订单添加失败！");
            RunSql("Delete From S_订购单_明细 Where 订单号='" + Quote(lbOrderIndex.Text) + "'");
        }
    }    
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        // Every header shares one direction flag, so a click flips ASC and DESC even when the
        // column changes.
        ViewState["SortOrder"] = "商品编号";
        if (ViewState["OrderDire"].ToString() == " DESC")
        {
            ViewState["OrderDire"] = " ASC";
        }
        else
        {
            ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品名称";
        if (ViewState["OrderDire"].ToString() == " DESC")
        {
            ViewState["OrderDire"] = " ASC";
        }
        else
        {
            ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "规格";
        if (ViewState["OrderDire"].ToString() == " DESC")
        {
            ViewState["OrderDire"] = " ASC";
        }
        else
        {
            ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Writes every row back. It stops at the first invalid row, and rows before it are already
        // updated. Unlike ibEdit_Click, a price of 0 is rejected here.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string Count = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string Price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            string Zq = (OrderList.Items[i].Controls[3].FindControl("tbZq") as TextBox).Text;
            // The row ID is read from the delete button's CommandName.
            string CurrentID = (OrderList.Items[i].Controls[3].FindControl("ibDel") as ImageButton).CommandName;
            if (FunClass.StrToFloat(Count, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }
            if (FunClass.StrToFloat(Price, 0) <= 0)
            {
                MsgBox("商品销售价格不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
                return;
            }
            if (FunClass.StrToFloat(Zq,0)>1 || FunClass.StrToFloat(Zq,0) <= 0)
            {
                MsgBox("商品打折错误，如：8.5折 = 0.85");
                (OrderList.Items[i].Controls[3].FindControl("tbZq") as TextBox).Focus();
                return;
            }
            float all = FunClass.StrToFloat(Count, 0) * FunClass.StrToFloat(Price, 0) * FunClass.StrToFloat(Zq, 0);
            RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(Count, 0) + ",销售价=" + FunClass.StrToFloat(Price, 0) + ",折扣=" + FunClass.StrToFloat(Zq, 0) + ",合计=" + all.ToString() + " Where ID=" + FunClass.StrToInt(CurrentID));
        }
        GetInfo();
    }
    protected void OrderList_ItemDataBound1(object sender, RepeaterItemEventArgs e)
    {
    }
}
