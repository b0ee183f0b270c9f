/*
 * Builds a purchase-return order from staging rows in T_进货明细 that belong to the logged-in user,
 * matched by 经手人 against the session user name. First load clears those rows, creates a "JT" order
 * number and fills the handler and warehouse lists. GetInfo reloads the rows in the ViewState sort
 * order and writes the quantity and amount totals into labels. Saving reads those labels, inserts
 * a header into S_进货退货, copies each staging row into S_进货退货_明细, then clears the staging rows. The
 * edit, delete and sort handlers change staging rows or sort state, then call GetInfo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_BuyJhThAdd : FunClass
{
    public string MyWidth = "100%";

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;//清除缓存
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";  

        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("采购订单添加");

            Session["SelectCp"] = "";
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            // Removes this user's leftover staging rows so a new order starts empty; the user name
            // is the only key tying staging rows to this page.
            RunSql("Delete From T_进货明细 Where 经手人='" + EscapeSql(Session["UserName"]) + "'");
            lbOrderIndex.Text = GetOrderCode("JT");
            tbDate.Text = GetDate();

            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
            // Without the AllRecord session flag the handler list is locked, so the order is
            // always made under the user's own name.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlUser.Enabled = false;
            }
            // Picks the entry whose 姓名 value equals the session user name.
            ddlUser.SelectedValue = Session["UserName"].ToString(); //这样一来就会选中当前项

            GetUserCK(ddlCk, 1);

            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal; a null value becomes
    /// an empty string.
    /// </summary>
    private static string EscapeSql(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetInfo()
    {
        // Sort column and direction are joined straight into the SQL; direction values carry a
        // leading space, e.g. "ID" + " ASC".
        DataTable dtOrder = RunDataTable("Select * From T_进货明细 Where 经手人='" + EscapeSql(Session["UserName"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataSource = dtOrder;
        OrderList.DataBind();

        // From 8 bound rows on, MyWidth becomes 97%; fewer rows give 100%.
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {            
            MyWidth = "100%";
        }

        // Values that fail to parse count as 0, so rows of quantity 2 and 3 with totals 10 and 7.5
        // give 5 and 17.5.
        float Count = 0;
        float Cost = 0;
        foreach (DataRow dr in dtOrder.Rows)
        {
            Count += StrToFloat(dr["数量"], 0);   
            Cost += StrToFloat(dr["合计"], 0);
        }

        lbOrderCount.Text = Count.ToString();
        // The ToolTip keeps the unrounded total, which the save handler writes as the order
        // amount; the Text shows two decimals, e.g. 17.5 as "17.50".
        lbOrderPrice.ToolTip = Cost.ToString();
        lbOrderPrice.Text = Cost.ToString("F2");

        // Only the label's visibility depends on ShowCpjg; the total is still computed and saved.
        lbOrderPrice.Visible = Convert.ToBoolean(Session["ShowCpjg"]);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder item, so an index below 1 means no handler was chosen.
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        // Relies on the count label set by the last GetInfo, not on a fresh query.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单数量不能为空！");
            return;
        }

        // 订单添加
        string sql = "Select * From S_进货退货 Where ID=0";
        // The query serves only to get S_进货退货's column layout, so NewRow yields an empty row of
        // that shape.
        DataRow dr = RunDataTable(sql).NewRow();

        dr["订单号"] = lbOrderIndex.Text;
        dr["日期"] = tbDate.Text;
        dr["供应商"] = tbCo.Text;
        dr["数量"] = lbOrderCount.Text;
        dr["订单金额"] = lbOrderPrice.ToolTip;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["备注"] = tbMemo.Text;
        dr["仓库"] = ddlCk.SelectedValue;
        // New return orders start with State and 已退款 both "0".
        dr["State"] = "0";
        dr["已退款"] = "0";  

        // Detail rows are written only after the header insert reports success; on failure the
        // staging rows stay for another try.
        if (RunDataAdapterInsert(sql, dr))
        {
            // 订单明细
            DataTable dt = RunDataTable("Select * From T_进货明细 Where 经手人='" + EscapeSql(Session["UserName"]) + "'");

            foreach (DataRow dr2 in dt.Rows)
            {
                sql = "Insert Into S_进货退货_明细 (订单号,商品编号,商品名称,规格,单位,数量,价格,合计,仓库) values ('{0}','{1}','{2}','{3}','{4}',{5},{6},{7},'{8}')";
                // Quantity, price and total go in unquoted as numbers and text columns are
                // escaped; the staging 进货价 fills the detail 价格 column.
                sql = string.Format(sql, EscapeSql(lbOrderIndex.Text), EscapeSql(dr2["商品编号"]), EscapeSql(dr2["商品名称"]), EscapeSql(dr2["规格"]), EscapeSql(dr2["单位"]), dr2["数量"], dr2["进货价"], dr2["合计"], EscapeSql(dr2["仓库"]));
                RunSql(sql);
            }
        }
        else
        {
            MsgBox("订单保存失败！");
            return;
        }
        // Staging rows are cleared only once the header and details have been written.
        RunSql("Delete From T_进货明细 Where 经手人='" + EscapeSql(Session["UserName"]) + "'");

        // Hands 1 back to the opening dialog through window.returnValue and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }

    /// <summary>
    /// 列表排序
    /// </summary>
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";

        // The direction flips on every click whatever column was sorted before, so after 商品编号 ASC,
        // clicking 商品名称 sorts it DESC.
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

    /// <summary>
    /// 刷新一次列表
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// 修改
    /// </summary>
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        // The row's database ID travels in CommandName and its index within the list travels in
        // CssClass.
        string id = ((ImageButton)sender).CommandName;
        int ir = StrToInt(((ImageButton)sender).CssClass);

        string sn = ((TextBox)OrderList.Items[ir].Controls[2].FindControl("tbSn")).Text;
        string price = ((TextBox)OrderList.Items[ir].Controls[2].FindControl("tbPrice")).Text;

        // A quantity that is zero, negative or not a number parses to 0 or less and is rejected.
        if (StrToFloat(sn, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            ((TextBox)OrderList.Items[ir].Controls[5].FindControl("tbSn")).Focus();
            return;
        }

        // The line total is recomputed from the edited values, e.g. 3 × 2.5 stores 合计 7.5.
        float Cost = StrToFloat(sn, 0) * StrToFloat(price, 0);

        RunSql("Update T_进货明细 Set 数量=" + StrToFloat(sn, 0) + ",进货价=" + StrToFloat(price, 0) + ",合计=" + Cost + " Where ID=" + id);
        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string id = ((ImageButton)sender).CommandName;
        // Removes one staging row by its ID and refreshes the list and totals.
        RunSql("Delete From T_进货明细 Where ID=" + id);
        GetInfo();
    }
}
