/*
 * Edits an existing other-inbound order that is picked by the OrderNo query value. The header row
 * from C_其它入库 fills the form controls, and the detail rows from C_其它入库_明细 fill OrderList. Row
 * buttons update or delete one detail row. The batch button writes every row and then stores the
 * recomputed totals on the header. The sort buttons change the column and direction kept in
 * ViewState. GetInfo is the shared refresh step that reloads the rows and recomputes the totals
 * after any change. Saving takes two steps: Button2 checks the form and clicks Button1 from client
 * script, and Button1 writes the header back and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_QiTaRuKuEdit : FunClass
{
    // 列表宽度
    public string MyWidth = "100%";

    /// <summary>
    /// 转义SQL字符串中的单引号
    /// </summary>
    private static string SqlText(object value)
    {
        // Doubling each single quote lets the value sit inside a quoted SQL literal, so O'Brien
        // becomes O''Brien. Convert.ToString turns null into an empty string, so a missing OrderNo
        // gives an empty literal.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// 初始化页面
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // 不使用浏览器缓冲
        Response.Buffer = true;
        // Expires is set to -1 and then to 0, so 0 is the value that stays.
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        // The login check runs on every request, before any data is loaded.
        ChkBraveroLogin();
        if (!Page.IsPostBack)
        {
            // The first sort is by ID ascending. The direction keeps its leading space because
            // GetInfo appends it straight after the column name in the ORDER BY clause.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";

            // GetGroup runs first to fill the header controls. GetInfo then overwrites the count
            // and amount with sums taken from the detail rows.
            GetGroup();
            GetInfo();
        }
    }

    /// <summary>
    /// 获取下拉及对象列表属性值
    /// </summary>
    protected void GetGroup()
    {
        // 经手人下拉
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // The current user is selected first, and the order's own 经手人 value replaces this
        // selection further down.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Users without the AllRecord session flag cannot change the selected handler.
        if (!Convert.ToBoolean(Session["AllRecord"]))
            ddlUser.Enabled = false;

        // 获取订单信息
        DataRow dr = RunDataRow("Select * From C_其它入库 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        lbOrderIndex.Text = dr["订单号"].ToString();
        tbDate.Text = StrToDate(dr["日期"].ToString());
        lbOrderCount.Text = dr["合计数量"].ToString();
        hfOrderPrice.Value = dr["合计金额"].ToString();
        ddlType.SelectedValue = dr["类别"].ToString();
        ddlUser.SelectedValue = dr["经手人"].ToString();
        tbMemo.Text = dr["备注"].ToString();

        // The warehouse list is cut down to the one warehouse stored on the order, so Button1
        // writes that same value back.
        ddlCk.Items.Clear();
        ddlCk.Items.Add(new ListItem(dr["仓库"].ToString()));

        // 单据已审核，关闭窗口
        if (dr["State"].ToString() == "1")
            MsgBoxClose("【已入库】订单不允许编辑");
    }

    /// <summary>
    /// 获取订单列表
    /// </summary>
    protected void GetInfo()
    {
        // 清空ids
        Session["SelectCp"] = "";

        // 获取订单列表信息
        DataTable dt = RunDataTable("Select *,(Select ID From S_商品库存 Where 仓库=C_其它入库_明细.仓库 And 商品编号=C_其它入库_明细.商品编号) As CommID From C_其它入库_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        // Each detail row also gets CommID, the S_商品库存 ID that matches its warehouse and product
        // code. Rows are ordered by the ViewState column and direction, for example "商品编号 DESC".
        OrderList.DataSource = dt;
        OrderList.DataBind();

        // With 8 or more rows the list width is set to 97% instead of 100%.
        if (OrderList.Items.Count >= 8)
            MyWidth = "97%";
        else
            MyWidth = "100%";

        // 合计数量和金额
        float fcount = 0;
        float fsum = 0;
        foreach (DataRow dr in dt.Rows)
        {
            // SelectCp is rebuilt from empty as a pipe-terminated list, so rows with CommID 5 and
            // 9 give "5|9|".
            Session["SelectCp"] = Session["SelectCp"] + dr["CommID"].ToString() + "|";
            fcount += StrToFloat(dr["数量"], 0);
            fsum += StrToFloat(dr["合计"], 0);
        }
        lbOrderCount.Text = fcount.ToString();
        hfOrderPrice.Value = fsum.ToString();
        // The hidden field keeps the unrounded amount and the label shows it with two decimals, so
        // line totals of 12.5 and 25 give 37.5 and "37.50".
        lbOrderPrice.Text = fsum.ToString("F2");
        // The amount label is visible only when the ShowCpjg session flag is true.
        lbOrderPrice.Visible = Convert.ToBoolean(Session["ShowCpjg"]);
    }

    /// <summary>
    /// 更新单个商品信息
    /// </summary>
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        // The button carries the detail row ID in CommandName and its row index in CssClass.
        string ID = (sender as ImageButton).CommandName;
        int Index = StrToInt((sender as ImageButton).CssClass);

        // 验证商品数量及进货价格
        string Sn = ((OrderList.Items[Index].Controls[3].FindControl("tbSn")) as TextBox).Text;
        string Price = ((OrderList.Items[Index].Controls[4].FindControl("tbPrice")) as TextBox).Text;
        // The quantity must be greater than 0, but a price of 0 is allowed. Failing input shows an
        // alert and returns before any update.
        if (StrToFloat(Sn, 0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
            ((OrderList.Items[Index].Controls[3].FindControl("tbSn")) as TextBox).Focus();
            return;
        }
        if (StrToFloat(Price, 0) < 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
            ((OrderList.Items[Index].Controls[3].FindControl("tbPrice")) as TextBox).Focus();
            return;
        }
        // The line total is quantity times price, for example 4 × 2.5 gives 10.
        float HjP = StrToFloat(Sn, 0) * StrToFloat(Price, 0);

        // 入库明细修改
        RunSql("Update C_其它入库_明细 Set 数量=" + StrToFloat(Sn, 0) + ",价格=" + StrToFloat(Price, 0) + ",合计=" + HjP.ToString() + " Where ID=" + ID);
        // This refresh changes only the page totals. The header row is written only by the batch
        // button or by Button1.
        GetInfo();
    }

    /// <summary>
    /// 删除单个商品
    /// </summary>
    protected void ibDel_Click(object sender, EventArgs e)
    {
        // Deletion is refused when one row is left, so the order keeps at least one detail row.
        if (OrderList.Items.Count > 1)
        {
            string ID = (sender as ImageButton).CommandName;

            // 入库明细删除
            RunSql("Delete From C_其它入库_明细 Where ID=" + ID);

            GetInfo();
        }
        else
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订单不能为空');", true);
    }

    /// <summary>
    /// 刷新商品列表
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    // 选择排序
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        // Each click flips the current direction. Moving from another column keeps flipping
        // whatever direction was in use, because the direction is not reset.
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

    /// <summary>
    /// 更新订单表头信息
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The header row is reloaded by OrderNo, every form field is copied onto it, and the query
        // and the row are passed to RunDataAdapterUpdate to write back.
        string Sql = "Select * From C_其它入库 Where 订单号='" + SqlText(Request["OrderNo"]) + "'";
        DataRow dr = RunDataTable(Sql).Rows[0];
        dr["订单号"] = lbOrderIndex.Text;
        dr["日期"] = tbDate.Text;
        dr["合计数量"] = lbOrderCount.Text;
        // The amount comes from the hidden unrounded field, not from the two-decimal label.
        dr["合计金额"] = hfOrderPrice.Value;
        dr["类别"] = ddlType.SelectedValue;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["仓库"] = ddlCk.SelectedValue;
        dr["备注"] = tbMemo.Text;
        RunDataAdapterUpdate(Sql, dr);

        // Setting returnValue to 1 tells the dialog's opener that the save went through, and then
        // the window closes.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }

    /// <summary>
    /// 批量更新订单信息
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // 获取数量及进货价格
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string Sn = ((OrderList.Items[i].Controls[3].FindControl("tbSn")) as TextBox).Text;
            string Price = ((OrderList.Items[i].Controls[4].FindControl("tbPrice")) as TextBox).Text;
            // The row ID is read from the delete button's CommandName in cell 5.
            string ID = ((OrderList.Items[i].Controls[5].FindControl("ibDel")) as ImageButton).CommandName;

            // 验证商品数量及进货价格
            if (StrToFloat(Sn, 0) <= 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0！');", true);
                ((OrderList.Items[i].Controls[3].FindControl("tbSn")) as TextBox).Focus();
                // Checking stops at the first bad row, but rows before it have already been
                // written.
                return;
            }
            if (StrToFloat(Price, 0) < 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
                ((OrderList.Items[i].Controls[3].FindControl("tbPrice")) as TextBox).Focus();
                return;
            }
            float HjP = StrToFloat(Sn, 0) * StrToFloat(Price, 0);

            // 入库明细修改
            RunSql("Update C_其它入库_明细 Set 数量=" + StrToFloat(Sn, 0) + ",价格=" + StrToFloat(Price, 0) + ",合计=" + HjP.ToString() + " Where ID=" + ID);
        }

        // GetInfo has to run here, because it recomputes the totals that the header update reads
        // from the hidden field and the count label.
        GetInfo();

        // 更新入库订单合计金额与数量
        RunSql("Update C_其它入库 Set 合计金额=" + hfOrderPrice.Value + ",合计数量=" + lbOrderCount.Text + " Where 订单号='" + lbOrderIndex.Text + "'");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品批量更新完成！');", true);
    }

    /// <summary>
    /// 保存并退出
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder item, so it means no handler was chosen.
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }

        // The count label holds the quantity summed by the last GetInfo.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }

        // 避免重复点击
        Button2.Enabled = false;

        // Clicking Button1 from client script runs the header save as a separate postback after
        // this response.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "document.all('Button1').click();", true);
    }
}
