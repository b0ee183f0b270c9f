/*
 * Records the split of one stocked product into several other products. The current user's rows in
 * T_销售明细 act as a staging list of the products the split produces. Page load clears that list. The
 * grid handlers edit, delete, re-sort or refill it. LinkButton2 can reload it from the latest
 * split of the same product in the same warehouse. Button1 saves a C_商品拆分 header and one C_商品拆分_明细
 * row per staged item, and moves stock from the source product to each target product. It then
 * clears the staging list and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_ChaiFenAdd : FunClass
{
    /// <summary>
    /// Set by GetInfo: 97% once the grid holds 8 or more rows, otherwise 100%.
    /// </summary>
    public string MyWidth = "100%";

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal; a null value becomes
    /// an empty string through Convert.ToString.
    /// </summary>
    private static string SqlEscape(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("库存添加");
        if (!IsPostBack)
        {
            Session["SelectCp"] = "";  //添加商品清零
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            // Empties this user's staging rows on first load, so every new split starts with an
            // empty product list.
            RunSql("Delete From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
            lbOrderIndex.Text = GetOrderCode("CF");
            tbDate.Text = GetDate();
            GetUserCK(ddlCk, 1);
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem("-- 选择经手人 --"));
            //默认为当前登录人
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Unless Session["AllRecord"] is true, the handler list stays locked to the logged-in
            // user.
            if (!Convert.ToBoolean(Session["AllRecord"])) ddlUser.Enabled = false;
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // Staging rows are always filtered by the session user, and the sort column and direction
        // come from ViewState, set up on first load as ID ASC.
        OrderList.DataSource = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["UserName"] + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8)
            MyWidth = "97%";
        else
            MyWidth = "100%";
    }

    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string SnID = (sender as ImageButton).CommandName;
        // The row index is carried in the button's CssClass and is used to find that row's tbSn
        // box inside Controls[3].
        int ibH = FunClass.StrToInt((sender as ImageButton).CssClass);
        TextBox tb = OrderList.Items[ibH].Controls[3].FindControl("tbSn") as TextBox;
        if (FunClass.StrToFloat(tb.Text, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            tb.Focus();
            return;
        }
        RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(tb.Text, 0) + " Where ID=" + FunClass.StrToInt(SnID) + " And 经手人='" + SqlEscape(Session["UserName"]) + "'");
        GetInfo();
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        string SnID = (sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + FunClass.StrToInt(SnID) + " And 经手人='" + SqlEscape(Session["UserName"]) + "'");
        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        // The direction flips on every header click, even when the column changes; from ID ASC,
        // clicking 商品编号 gives 商品编号 DESC.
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

    #region    库存拆分追加属性

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder entry in each list, so anything below 1 means nothing was
        // chosen.
        if (ddlCk.SelectedIndex < 1)
        {
            MsgBox("未选择商品仓库");
            ddlCk.Focus();
            return;
        }
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        if (tbCommBh.Text == "")
        {
            MsgBox("未选择被拆分商品");
            return;
        }
        if (OrderList.Items.Count <= 0)
        {
            MsgBox("未选择拆分后商品！");
            return;
        }
        if (FunClass.StrToFloat(tbCfSn.Text, 0) <= 0)
        {
            MsgBox("被拆分商品数量不能为空！");
            return;
        }
        DataRow DrRk = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + SqlEscape(ddlCk.SelectedValue) + "' And 商品编号='" + SqlEscape(tbCommBh.Text) + "'");
        // A missing stock row is treated like too little stock, so a product with no S_商品库存 record
        // in this warehouse can never be split.
        if (DrRk == null || FunClass.StrToFloat(tbCfSn.Text, 0) > FunClass.StrToFloat(DrRk["库存数"], 0))
        {
            MsgBox("被拆分商品数量大于库存数量");
            return;
        }
        string myselect = "Select * From C_商品拆分 Where ID=0";
        // The query matches no rows and only supplies the table schema, so NewRow gets the right
        // columns for RunDataAdapterInsert.
        DataRow Dr = RunDataTable(myselect).NewRow();
        Dr["订单号"] = lbOrderIndex.Text;
        Dr["日期"] = tbDate.Text;
        Dr["商品编号"] = tbCommBh.Text;
        Dr["商品名称"] = tbCommMc.Text;
        Dr["单位"] = tbCommDw.Value;
        Dr["数量"] = tbCfSn.Text;
        Dr["仓库"] = ddlCk.SelectedValue;
        Dr["经手人"] = ddlUser.SelectedValue;
        Dr["备注"] = tbMemo.Text;
        // When the insert returns false, no stock or detail rows change, yet the staging rows are
        // still cleared and the window closed below.
        if (RunDataAdapterInsert(myselect, Dr) == true)
        {
            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + FunClass.StrToFloat(tbCfSn.Text, 0) + " Where 仓库='" + SqlEscape(ddlCk.SelectedValue) + "' And 商品编号='" + SqlEscape(tbCommBh.Text) + "'");
            DataTable DtOrder = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
            foreach (DataRow DrOrder in DtOrder.Rows)
            {
                // Each staged quantity is per unit of the split product. With 2 units split, a
                // staged quantity of 5 gives 10 added to that target's stock, and a cost price of
                // 3 gives a total of 30.
                float sCountSn = FunClass.StrToFloat(DrOrder["数量"], 0) * FunClass.StrToFloat(tbCfSn.Text, 1);
                float dhCostPrice = FunClass.StrToFloat(DrOrder["成本价"], 1) * sCountSn;
                myselect = "Insert Into C_商品拆分_明细 (订单号,商品编号,商品名称,规格,单位,数量,总数,价格,合计,仓库) values ('{0}','{1}','{2}','{3}','{4}',{5},{6},{7},{8},'{9}')";
                myselect = string.Format(myselect, SqlEscape(lbOrderIndex.Text), SqlEscape(DrOrder["商品编号"]), SqlEscape(DrOrder["商品名称"]), SqlEscape(DrOrder["规格"]), SqlEscape(DrOrder["单位"]), DrOrder["数量"], sCountSn, DrOrder["成本价"], dhCostPrice, SqlEscape(DrOrder["仓库"]));
                RunSql(myselect);
                RunSql("UpDate S_商品库存 Set 库存数=库存数+" + sCountSn + " Where 仓库='" + SqlEscape(DrOrder["仓库"]) + "' And 商品编号='" + SqlEscape(DrOrder["商品编号"]) + "'");
            }
        }
        RunSql("Delete From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
        // Sends the dialog result 1 back to the opener and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    #endregion
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Rows are saved one at a time, so when a later row fails the check, the rows before it
        // are already updated.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            TextBox tb = OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox;
            // The row's ID is read from the delete button's CommandName in Controls[5].
            string SnID = (OrderList.Items[i].Controls[5].FindControl("ibDel") as ImageButton).CommandName;
            if (FunClass.StrToFloat(tb.Text, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                tb.Focus();
                return;
            }
            RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(tb.Text, 0) + " Where ID=" + FunClass.StrToInt(SnID) + " And 经手人='" + SqlEscape(Session["UserName"]) + "'");
        }
        GetInfo();
    }

    /// <summary>
    /// 查询最近一次被拆分商品
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if (tbCommBh.Text.Trim() == "")
        {
            MsgBox("未选择拆分商品！");
            return;
        }
        // Sorted by descending ID, so the first row is the most recent split of this product in
        // the chosen warehouse.
        DataRow Dr = RunDataRow("Select * From C_商品拆分 Where 商品编号='" + SqlEscape(tbCommBh.Text.Trim()) + "' And 仓库='" + SqlEscape(ddlCk.SelectedValue) + "' Order By ID Desc");
        if (Dr == null)
        {
            MsgBox("未查询到(" + tbCommMc.Text + ")最近拆分记录！");
            return;
        }
        // Staging is cleared only after a previous split is found, so a failed lookup leaves the
        // current list untouched.
        RunSql("Delete From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
        DataTable DtOrder = RunDataTable(@"Select * From C_商品拆分_明细 Where 订单号='" + SqlEscape(Dr["订单号"]) + "'");
        foreach (DataRow DrFen in DtOrder.Rows)
        {
            string myselect = "Select * From T_销售明细 Where ID=0";
            DataRow Dr2 = RunDataTable(myselect).NewRow();
            Dr2["商品编号"] = DrFen["商品编号"].ToString();
            Dr2["商品名称"] = DrFen["商品名称"].ToString();
            Dr2["规格"] = DrFen["规格"].ToString();
            Dr2["单位"] = DrFen["单位"].ToString();
            Dr2["仓库"] = DrFen["仓库"].ToString();
            Dr2["数量"] = DrFen["数量"];
            // The detail row's 价格 fills both price columns, with 折扣 set to 1, so a later save
            // through Button1 reuses the earlier cost.
            Dr2["销售价"] = DrFen["价格"];
            Dr2["成本价"] = DrFen["价格"];
            Dr2["折扣"] = 1;
            Dr2["合计"] = DrFen["合计"];
            Dr2["经手人"] = Session["UserName"];
            RunDataAdapterInsert(myselect, Dr2);
        }
        GetInfo();
    }
}
