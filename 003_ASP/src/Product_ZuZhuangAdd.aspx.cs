/*
 * Builds one product assembly: component lines are staged in the temporary table T_销售明细, filtered
 * by the session user's name, and the page edits, re-sorts and lists them until the save. On save,
 * it checks component stock, writes a C_商品组装 header and one C_商品组装_明细 row per component, raises
 * the assembled product's stock and lowers each component's stock. The staged rows are cleared
 * when the page first loads and after a successful save. LinkButton2 can refill the staged list
 * from the latest earlier assembly of the same product.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
/// <summary>
/// 组装
/// </summary>
public partial class Product_ZuZhuangAdd : FunClass
{
    /// <summary>
    /// Grid width that GetInfo sets from the number of staged rows.
    /// </summary>
    public string MyWidth = "100%";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off response caching so every visit builds the page again.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        UserAuthorized("库存添加");

        if (!IsPostBack)
        {
            Session["SelectCp"] = "";
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";

            // Removes this user's leftover staged lines so each new assembly starts with an empty
            // list.
            RunSql("Delete From T_销售明细 Where 经手人='" + SqlEscape(Session["UserName"]) + "'");

            lbOrderIndex.Text = GetOrderCode("ZZ");
            tbDate.Text = GetDate();

            GetUserCK(ddlCk, 1);

            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem("-- 选择经手人 --"));
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Users without the AllRecord flag stay fixed to themselves as handler.
            if (!Convert.ToBoolean(Session["AllRecord"])) { ddlUser.Enabled = false; }

            GetInfo();
        }
    }
    /// <summary>
    /// Doubles single quotes so values can sit inside quoted SQL literals; null becomes an empty
    /// string.
    /// </summary>
    private static string SqlEscape(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    protected void GetInfo()
    {
        // Sort column and direction come from ViewState, so the list keeps its order across
        // postbacks.
        OrderList.DataSource = RunDataTable("Select * From T_销售明细 Where 经手人='" + SqlEscape(Session["UserName"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();

        // A list of 8 or more rows gets 97% width, a shorter one 100%.
        if (OrderList.Items.Count >= 8) { MyWidth = "97%"; } else { MyWidth = "100%"; }
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string cmdName = (sender as ImageButton).CommandName;
        // The row index travels in the button's CssClass and the record ID in its CommandName.
        int i = FunClass.StrToInt((sender as ImageButton).CssClass);
        string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;

        // A non-positive or non-numeric quantity is rejected and the row is left unchanged.
        if (FunClass.StrToFloat(sn, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }

        RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(sn, 0) + " Where ID=" + cmdName);
        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string cmdName = (sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + cmdName);

        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Each header click sets its own column and flips the shared direction, even when the column
    /// changes. Starting from " ASC", the first click sorts descending.
    /// </summary>
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        if (ViewState["OrderDire"].ToString() == " DESC") { ViewState["OrderDire"] = " ASC"; } else { ViewState["OrderDire"] = " DESC"; }
        GetInfo();
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品名称";
        if (ViewState["OrderDire"].ToString() == " DESC") { ViewState["OrderDire"] = " ASC"; } else { ViewState["OrderDire"] = " DESC"; }
        GetInfo();
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "规格";
        if (ViewState["OrderDire"].ToString() == " DESC") { ViewState["OrderDire"] = " ASC"; } else { ViewState["OrderDire"] = " DESC"; }
        GetInfo();
    }
    /// <summary>
    /// Checks run in order: warehouse, handler, assembled product, at least one component, then the
    /// assembled quantity.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlCk.SelectedIndex < 1)
        {
            MsgBox("未选择商品仓库"); ddlCk.Focus(); return;
        }
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        if (tbCommBh.Text == "") { MsgBox("未选择被组装商品"); return; }

        if (OrderList.Items.Count <= 0)
        {
            MsgBox("未选择组装商品！");
            return;
        }
        if (FunClass.StrToFloat(tbCfSn.Text, 1) <= 0)
        {
            MsgBox("被组装商品数量不能为空！");
            return;
        }

        string mag = "";
        //保存前检查商品库存信息
        float zzsn;
        DataRow row1;
        DataTable dt1 = RunDataTable("Select * From T_销售明细 Where 经手人='" + SqlEscape(Session["UserName"]) + "'");
        foreach (DataRow row in dt1.Rows)
        {
            // Stock needed is the per-unit component quantity times the assembled quantity. For
            // example, 2 × 5 = 10.
            zzsn = FunClass.StrToFloat(row["数量"], 0) * FunClass.StrToFloat(tbCfSn.Text, 1);
            row1 = RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + SqlEscape(row["仓库"]) + "' And 商品编号='" + SqlEscape(row["商品编号"]) + "'");
            if (FunClass.StrToFloat(row1["库存数"], 0) < zzsn)
            {
                // Shows the shortfall as a negative amount. For example, stock 7 − 10 gives -3
                // followed by the unit.
                mag += "(" + row["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(row1["库存数"], 0) - zzsn).ToString() + row["单位"] + "\\r\\r";
            }
        }

        // A shortage blocks the save only when the session's 负库存数 flag is true. Otherwise the save
        // goes ahead and stock may drop below zero.
        if (Convert.ToBoolean(Session["负库存数"]) == true && mag.Trim() != "")
        {
            MsgBox(" ==========  保存失败，组装商品库存不足  ==========" + "\\r\\r" + mag); return;
        }

        string cmdText;
        cmdText = "Select * From C_商品组装 Where ID=0";
        // The query result is used only for its columns, so the new header row has the table's
        // layout.
        DataRow row2 = RunDataTable(cmdText).NewRow();
        row2["订单号"] = lbOrderIndex.Text;
        row2["日期"] = tbDate.Text;
        row2["商品编号"] = tbCommBh.Text;
        row2["商品名称"] = tbCommMc.Text;
        row2["单位"] = tbCommDw.Value;
        row2["数量"] = tbCfSn.Text;
        row2["仓库"] = ddlCk.SelectedValue;
        row2["经手人"] = ddlUser.SelectedValue;
        row2["备注"] = tbMemo.Text;

        //开始保存数据
        if (RunDataAdapterInsert(cmdText, row2) == true)
        {
            //商品库存中商品数量增
            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + FunClass.StrToFloat(tbCfSn.Text, 1) + " Where 仓库='" + SqlEscape(ddlCk.SelectedValue) + "' And 商品编号='" + SqlEscape(tbCommBh.Text) + "'");

            float sn0;
            float cb;
            foreach (DataRow row0 in dt1.Rows)
            {
                // Total amount taken from stock for this component. It is the per-unit quantity
                // times the number of units assembled.
                sn0 = FunClass.StrToFloat(row0["数量"], 0) * FunClass.StrToFloat(tbCfSn.Text, 1);//库存减少的数输
                // Line cost is the unit cost times the total deducted. For example, 3.5 × 10 = 35.
                cb = FunClass.StrToFloat(row0["成本价"], 1) * sn0;

                //开始记录被组装信息
                cmdText = "Insert Into C_商品组装_明细 (订单号,商品编号,商品名称,规格,单位,数量,总数,价格,合计,仓库) values ('{0}','{1}','{2}','{3}','{4}',{5},{6},{7},{8},'{9}')";
                // The detail row keeps both the per-unit quantity (数量) and the total deducted
                // (总数).
                cmdText = string.Format(cmdText, SqlEscape(lbOrderIndex.Text), SqlEscape(row0["商品编号"]), SqlEscape(row0["商品名称"]), SqlEscape(row0["规格"]), SqlEscape(row0["单位"]), row0["数量"], sn0, FunClass.StrToFloat(row0["成本价"].ToString(), 0), cb, SqlEscape(row0["仓库"]));
                RunSql(cmdText);


                //被组装商店库存减少
                RunSql("UpDate S_商品库存 Set 库存数=库存数-" + sn0 + " Where 仓库='" + SqlEscape(row0["仓库"]) + "' And 商品编号='" + SqlEscape(row0["商品编号"]) + "'");
            }
        }
        else
        {
            // Returns before the staged lines are cleared, so the user can retry with the same
            // list.
            MsgBox("保存失败！"); return;
        }

        // Clears the staged lines only after the header and all component updates have run.
        RunSql("Delete From T_销售明细 Where 经手人='" + SqlEscape(Session["UserName"]) + "'");
        // Sets the window's return value to 1 and closes it.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //保存数量信息
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string id = (OrderList.Items[i].Controls[5].FindControl("ibDel") as ImageButton).CommandName;
            // Rows are written one by one. An invalid quantity stops the loop, and rows before it
            // stay updated.
            if (FunClass.StrToFloat(sn, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }

            RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(sn, 0) + " Where ID=" + id);
        }
        GetInfo();

    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if (tbCommBh.Text.Trim() == "") { MsgBox("未选择组装商品！"); return; }

        DataRow row1;
        string cmdText;
        // Descending ID order puts the most recent assembly of this product in this warehouse
        // first.
        row1 = RunDataRow("Select * From C_商品组装 Where 商品编号='" + SqlEscape(tbCommBh.Text.Trim()) + "' And 仓库='" + SqlEscape(ddlCk.SelectedValue) + "' Order By ID Desc");
        if (row1 == null) { MsgBox("未查询到(" + tbCommMc.Text + ")最近组装记录！"); return; }

        // Replaces, rather than adds to, the current staged list.
        RunSql("Delete From T_销售明细 Where 经手人='" + SqlEscape(Session["UserName"]) + "'");
        DataTable dt = RunDataTable("Select * From C_商品组装_明细 Where 订单号='" + SqlEscape(row1["订单号"]) + "'");
        foreach (DataRow row in dt.Rows)
        {
            //保存进入临时列表
            cmdText = "Select * From T_销售明细 Where ID=0";
            DataRow row2 = RunDataTable(cmdText).NewRow();
            row2["商品编号"] = row["商品编号"].ToString();
            row2["商品名称"] = row["商品名称"].ToString();
            row2["规格"] = row["规格"].ToString();
            row2["单位"] = row["单位"].ToString();
            row2["仓库"] = row["仓库"].ToString();
            // Copies the per-unit quantity, so the next save multiplies it by the new assembled
            // quantity again.
            row2["数量"] = row["数量"];
            row2["销售价"] = row["价格"];
            // The stored price fills both the sale and cost price fields, with discount 1.
            row2["成本价"] = row["价格"];
            row2["折扣"] = 1;
            row2["合计"] = row["合计"];
            row2["经手人"] = Session["UserName"];
            RunDataAdapterInsert(cmdText, row2);
        }

        GetInfo();
    }
}
