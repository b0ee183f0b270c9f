/*
 * Loads one sales-return order, chosen by the OrderNo request value, into an edit form with its
 * detail rows, and writes edits back. Page_Load runs only on the first request: it fills the
 * handler and warehouse lists, refuses orders whose State is "1", copies header fields and calls
 * GetInfo. GetInfo rebinds the detail Repeater using the sort column and direction kept in
 * ViewState, then sums quantities and amounts into two labels. The save handler reads those label
 * totals, so GetInfo must have run after the last detail change. Row edits and deletes go straight
 * to S_销售退货_明细 and then call GetInfo again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellXsThEdit : FunClass
{
    /// <summary>
    /// Reset by GetInfo on each rebind: "97%" once the list has eight or more rows, otherwise
    /// "100%".
    /// </summary>
    public string MyWidth = "100%";

    /// <summary>
    /// Doubles each single quote so the value can sit inside a '...' SQL literal; Convert.ToString
    /// turns null into an empty string.
    /// </summary>
    private static string SqlQuote(object value)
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
        if (!IsPostBack)
        {
            UserAuthorized("销售订单添加");
            // Default sort for GetInfo; the header click handlers later replace both keys.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            // AllRecord lists every staff member; otherwise only staff in the session user's
            // department are listed.
            if (Convert.ToBoolean(Session["AllRecord"])) ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            else ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlQuote(Session["UserBm"]) + "' Order By ID");
            ddlUser.DataTextField = "姓名"; ddlUser.DataValueField = "姓名"; ddlUser.DataBind(); ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
            // The session user is a first default, which the order's stored handler replaces
            // below; only BmAdmin users may change it.
            ddlUser.SelectedValue = Session["UserName"].ToString(); ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
            GetUserCK(ddlCk, 0);
            DataRow row = RunDataRow("Select * From S_销售退货 Where 订单号='" + SqlQuote(Request["OrderNo"]) + "'");
            // A settled order closes the dialog and ends the response before any field is filled.
            if (row["State"].ToString() == "1")
            {
                MsgBoxClose("已结算订单不允许编辑");
                Response.End();
                return;
            }
            lbOrderIndex.Text = row["订单号"].ToString();
            tbDate.Text = StrToDate(row["日期"].ToString());
            ddlUser.SelectedValue = row["经手人"].ToString();
            tbCo.Text = row["客户名称"].ToString();
            ddlCk.SelectedValue = row["仓库"].ToString();
            tbMemo.Text = row["备注"].ToString();
            ddlState.SelectedValue = row["状态"].ToString();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        OrderList.DataSource = RunDataTable("Select * From S_销售退货_明细 Where 订单号='" + SqlQuote(Request["OrderNo"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8) MyWidth = "97%";
        else MyWidth = "100%";

        // Totals come from the bound TextBoxes, so quantity 3 at 2.5 plus quantity 2 at 1.25 gives
        // a count of 5 and an amount of 10.
        float OrderCount = 0;
        float OrderPrice = 0;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string tbSn = ((TextBox)OrderList.Items[i].Controls[5].FindControl("tbSn")).Text;
            string tbPrice = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbPrice")).Text;
            OrderCount += StrToFloat(tbSn, 0);
            OrderPrice += StrToFloat(tbSn, 0) * StrToFloat(tbPrice, 0);
        }
        lbOrderCount.Text = OrderCount.ToString();
        lbOrderPrice.ToolTip = OrderPrice.ToString();
        // Text shows two decimals, while ToolTip keeps the unrounded sum for saving.
        lbOrderPrice.Text = OrderPrice.ToString("F2").Replace("¥", "");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder item inserted during Page_Load.
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人"); ddlUser.Focus();
            return;
        }
        // The count comes from the label that GetInfo last set, not from the database.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单数量不能为空！");
            return;
        }

        string selectSql = "Select * From S_销售退货 Where 订单号='" + SqlQuote(Request["OrderNo"]) + "'";
        DataRow row = RunDataTable(selectSql).Rows[0];
        row["订单号"] = lbOrderIndex.Text;
        row["日期"] = tbDate.Text;
        row["客户名称"] = tbCo.Text;
        row["数量"] = lbOrderCount.Text;
        // The unrounded ToolTip value is stored, not the two-decimal text.
        row["订单金额"] = lbOrderPrice.ToolTip;
        row["经手人"] = ddlUser.SelectedValue;
        row["备注"] = tbMemo.Text;
        row["仓库"] = ddlCk.SelectedValue;
        row["状态"] = ddlState.SelectedValue;
        RunDataAdapterUpdate(selectSql, row);
        // Returns 1 to the dialog's opener and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        // The direction flips on every header click, even when the column changes; from the
        // initial " ASC" the first click sorts descending.
        if (ViewState["OrderDire"].ToString() == " DESC") ViewState["OrderDire"] = " ASC";
        else ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品名称";
        if (ViewState["OrderDire"].ToString() == " DESC") ViewState["OrderDire"] = " ASC";
        else ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "规格";
        if (ViewState["OrderDire"].ToString() == " DESC") ViewState["OrderDire"] = " ASC";
        else ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string CmdArg = ((ImageButton)sender).CommandName;
        // CssClass carries the Repeater item index, and CommandName carries the detail row ID.
        int ID = StrToInt(((ImageButton)sender).CssClass);
        string tbSn = ((TextBox)OrderList.Items[ID].Controls[5].FindControl("tbSn")).Text;
        string tbPrice = ((TextBox)OrderList.Items[ID].Controls[6].FindControl("tbPrice")).Text;
        if (StrToFloat(tbSn, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            ((TextBox)OrderList.Items[ID].Controls[5].FindControl("tbSn")).Focus(); return;
        }
        // The line total is quantity times price, so 4 at 2.5 stores 10.
        float hj = StrToFloat(tbSn, 0) * StrToFloat(tbPrice, 0);
        RunSql("Update S_销售退货_明细 Set 数量=" + StrToFloat(tbSn, 0) + ",价格=" + StrToFloat(tbPrice, 0) + ",合计=" + hj.ToString() + " Where ID=" + CmdArg);
        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string CmdArg = ((ImageButton)sender).CommandName;
        RunSql("Delete From S_销售退货_明细 Where ID=" + CmdArg);
        GetInfo();
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //批量更新商品信息
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string tbSn = ((TextBox)OrderList.Items[i].Controls[5].FindControl("tbSn")).Text;
            string tbPrice = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbPrice")).Text;
            // The detail row ID is read from each row's delete button.
            string CmdArg = ((ImageButton)OrderList.Items[i].Controls[5].FindControl("ibDel")).CommandName;
            // The loop stops at the first non-positive quantity; earlier rows are already written,
            // and GetInfo is not called.
            if (StrToFloat(tbSn, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                ((TextBox)OrderList.Items[i].Controls[5].FindControl("tbSn")).Focus();
                return;
            }
            float hj = StrToFloat(tbSn, 0) * StrToFloat(tbPrice, 0);
            RunSql("Update S_销售退货_明细 Set 数量=" + StrToFloat(tbSn, 0) + ",价格=" + StrToFloat(tbPrice, 0) + ",合计=" + hj.ToString() + " Where ID=" + CmdArg);
        }
        GetInfo();
        // Runs only when every row passed the check.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品批量更新完成！');", true);
    }
}
