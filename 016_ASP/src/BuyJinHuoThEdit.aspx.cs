/*
 * Edits one existing order in S_进货退货, chosen by the OrderNo query value. On first load it checks
 * the user's permission and refuses orders whose State is "1" or whose 已退款 is above zero. For
 * other orders it fills the header fields and binds the detail rows. GetInfo rebinds those rows
 * and sums their quantities and amounts into labels. The row edit, row delete and sort handlers
 * change data or ViewState and then call GetInfo. Button1_Click then writes the header back using
 * the label totals.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_BuyJhThEdit : FunClass
{
    /// <summary>
    /// GetInfo sets this to "97%" when the detail list has 8 or more rows and to "100%" otherwise.
    /// </summary>
    public string MyWidth = "100%";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true; Response.Expires = -1; Response.Expires = 0; Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("采购订单添加");
            // The direction keeps a leading space because it is appended straight after the column
            // name, giving "Order By ID ASC".
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // The placeholder sits at index 0 with an empty value, and Button1_Click reads
            // SelectedIndex < 1 as meaning no handler was chosen.
            ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
            // A missing AllRecord session value converts to false, so the handler list is locked
            // in that case too.
            if (Convert.ToBoolean(Session["AllRecord"]) == false)
            {
                ddlUser.Enabled = false;
            }
            // This preselects the signed-in user, but the order's stored 经手人 replaces it a few
            // steps below.
            ddlUser.SelectedValue = Session["UserName"].ToString();

            DataRow myRow = RunDataRow("Select * From S_进货退货 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            // Each guard shows a message and ends the response, so no later code runs for such
            // orders.
            if (myRow["State"].ToString() == "1") { MsgBoxClose("已结算订单不允许编辑"); Response.End(); return; }
            if (StrToFloat(myRow["已退款"].ToString(), 0) > 0) { MsgBoxClose("已退款订单不允许编辑"); Response.End(); return; }
            lbOrderIndex.Text = myRow["订单号"].ToString();
            tbDate.Text = StrToDate(myRow["日期"].ToString());
            ddlUser.SelectedValue = myRow["经手人"].ToString();
            tbCo.Text = myRow["供应商"].ToString();
            // The stored warehouse is added as an item so that ddlCk.SelectedValue can return it
            // when Button1_Click saves.
            ddlCk.Items.Add(new ListItem(myRow["仓库"].ToString()));
            tbMemo.Text = myRow["备注"].ToString();
            GetInfo();
        }
    }
    protected static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void GetInfo()
    {
        // The sort column and direction come from ViewState, which Page_Load sets and the column
        // click handlers toggle.
        OrderList.DataSource = RunDataTable("Select * From S_进货退货_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();
        //活动页边距		
        if (OrderList.Items.Count >= 8) { MyWidth = "97%"; }
        else { MyWidth = "100%"; }
        // Totals are summed from the text boxes of the bound rows. For example, rows with quantity
        // and price (2, 3.5) and (4, 1) give a count of 6 and an amount of 2×3.5 + 4×1 = 11.
        float fSn = 0; float fPrice = 0;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            String tbSn = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).Text;
            String tbPrice = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbPrice")).Text;
            fSn = fSn + StrToFloat(tbSn, 0);
            fPrice = (fPrice + StrToFloat(tbSn, 0) * StrToFloat(tbPrice, 0));
        }
        lbOrderCount.Text = fSn.ToString();
        // ToolTip keeps the unrounded amount, which Button1_Click saves, while Text shows two
        // decimals, such as "11.00".
        lbOrderPrice.ToolTip = fPrice.ToString();
        lbOrderPrice.Text = fPrice.ToString("F2");
        lbOrderPrice.Visible = Convert.ToBoolean(Session["ShowCpjg"]);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex < 1) { MsgBox("请选择经手人"); ddlUser.Focus(); return; }
        // lbOrderCount holds the quantity summed by the last GetInfo, so an order with no rows or
        // only zero quantities is not saved.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0) { MsgBox("订单数量不能为空！"); return; }
        string strSql = "Select * From S_进货退货 Where 订单号='" + SqlText(Request["OrderNo"]) + "'";
        // The header row is reloaded with the same query that RunDataAdapterUpdate receives below,
        // and the form fields are then copied into it.
        DataRow myRow = RunDataTable(strSql).Rows[0];
        myRow["订单号"] = lbOrderIndex.Text;
        myRow["日期"] = tbDate.Text;
        myRow["供应商"] = tbCo.Text;
        myRow["数量"] = lbOrderCount.Text;
        myRow["订单金额"] = lbOrderPrice.ToolTip;
        myRow["经手人"] = ddlUser.SelectedValue;
        myRow["备注"] = tbMemo.Text;
        myRow["仓库"] = ddlCk.SelectedValue;
        DataRow CoRow = RunDataRow("Select 付款方式 From 供应商 Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
        // 付款方式 is copied from the supplier whose 公司 equals the trimmed supplier text; when there
        // is no match, the stored value is kept.
        if (CoRow != null) { myRow["付款方式"] = CoRow[0].ToString(); }
        RunDataAdapterUpdate(strSql, myRow);
        // A caller that opened this page as a dialog gets 1 back before the window closes.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        // The direction flips on every click, whichever column is clicked: starting from " ASC",
        // the first click gives " DESC", and a click on another column next gives " ASC" again.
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
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string DotID = (sender as ImageButton).CommandName;
        int i = StrToInt((sender as ImageButton).CssClass);
        string tbSn = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).Text;
        string tbPrice = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbPrice")).Text;
        // Quantities of zero or less stop the edit before any update runs.
        if (StrToFloat(tbSn, 0) <= 0) { MsgBox("商品数量不能小于0"); ((TextBox)OrderList.Items[i].Controls[5].FindControl("tbSn")).Focus(); return; }
        // The line total is stored as 合计; for example, quantity 3 at price 2.5 gives 7.5.
        float Hj = StrToFloat(tbSn, 0) * StrToFloat(tbPrice, 0);
        RunSql("Update S_进货退货_明细 Set 数量=" + StrToFloat(tbSn, 0) + ",价格=" + StrToFloat(tbPrice, 0) + ",合计=" + Hj.ToString() + " Where ID=" + StrToInt(DotID));
        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string DotID = (sender as ImageButton).CommandName;
        // Only the detail row is removed; the header's 数量 and 订单金额 change only when Button1_Click
        // saves again.
        RunSql("Delete From S_进货退货_明细 Where ID=" + StrToInt(DotID));
        GetInfo();
    }
}
