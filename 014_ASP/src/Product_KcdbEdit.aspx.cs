/*
 * Edits an existing stock-transfer order whose order number comes from the OrderNo request value,
 * covering the S_调拨单 header and its S_调拨单_明细 items. On first load it fills the handler list,
 * warehouses, date, memo and handler from the header row, refusing orders whose State is "1".
 * GetInfo then binds the items and totals their quantities. Each item edit, delete or bulk save
 * first checks OrderEditable, writes, then calls GetInfo to rebind and recount. Button1_Click
 * validates the header and writes it back with that total.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_KcdbEdit : FunClass
{
    /// <summary>
    /// Set by GetInfo to 97% when eight or more rows are bound, otherwise 100%.
    /// </summary>
    public string MyWidth = "100%";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffering, immediate expiry and no-cache headers keep the browser from reusing a stale
        // copy of the order.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("库存调拨");

        if (!IsPostBack)
        {
            // Default sort is ID ascending; the leading space in " ASC" lets GetInfo append the
            // direction straight after the column name.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // Placeholder at index 0, so Button1_Click treats SelectedIndex below 1 as no handler
            // chosen.
            ddlUser.Items.Insert(0, new ListItem("-- 选择经手人 --"));
            // Without a true AllRecord session flag the handler list is disabled; a missing flag
            // converts to false.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlUser.Enabled = false;
            }
            DataRow dr = RunDataRow("Select * From S_调拨单 Where 订单号='" + SafeOrderNo() + "'");
            // A settled order (State "1") shows a message, closes the window and ends the response
            // before any field is filled.
            if (dr["State"].ToString() == "1")
            {
                MsgBoxClose("已结算完成调拨单不允许编辑");
                Response.End();
                return;
            }
            lbOrderIndex.Text = dr["订单号"].ToString();
            ddlDcCk.Items.Add(new ListItem(dr["调出仓库"].ToString()));
            ddlDrCk.Items.Add(new ListItem(dr["调入仓库"].ToString()));
            tbDate.Text = StrToDate(dr["日期"].ToString());
            tbMemo.Text = dr["备注"].ToString();
            ddlUser.SelectedValue = dr["经手人"].ToString();
            GetInfo();
        }
    }

    private string SafeOrderNo()
    {
        // Doubling single quotes lets the number sit inside a quoted SQL literal; a missing
        // OrderNo becomes an empty string.
        return (Request["OrderNo"] ?? "").Replace("'", "''");
    }

    private bool OrderEditable()
    {
        DataRow dr = RunDataRow("Select State From S_调拨单 Where 订单号='" + SafeOrderNo() + "'");
        // False both when no header row matches and when the order is settled, so every caller
        // rejects edits in either case.
        return dr != null && dr["State"].ToString() != "1";
    }

    protected void GetInfo()
    {
        OrderList.DataSource = RunDataTable("Select * From S_调拨单_明细 Where 订单号='" + SafeOrderNo() + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();
        // Example: 8 rows give 97%, 7 rows give 100%.
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
        float OrderCount = 0;		//累计合计变量
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            // Controls[3] is the cell holding the row's quantity box; the running sum becomes
            // lbOrderCount, which Button1_Click later saves.
            string Sn = ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbSn")).Text;
            OrderCount = OrderCount + StrToFloat(Sn, 0);
        }
        lbOrderCount.Text = OrderCount.ToString();
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        if (!OrderEditable())
        {
            MsgBox("已结算完成调拨单不允许编辑");
            return;
        }
        // The button carries the item ID in CommandName and its row index in CssClass.
        string di_id = ((ImageButton)sender).CommandName;
        int OrderIndex = StrToInt(((ImageButton)sender).CssClass);
        string Sn = ((TextBox)OrderList.Items[OrderIndex].Controls[3].FindControl("tbSn")).Text;
        // A zero or negative quantity is rejected and focus returns to that row's box.
        if (StrToFloat(Sn, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            ((TextBox)OrderList.Items[OrderIndex].Controls[3].FindControl("tbSn")).Focus();
            return;
        }
        // Matching 订单号 as well as ID keeps the update to items of this order.
        RunSql("Update S_调拨单_明细 Set 数量=" + StrToFloat(Sn, 0) + " Where ID=" + di_id + " And 订单号='" + SafeOrderNo() + "'");
        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        if (!OrderEditable())
        {
            MsgBox("已结算完成调拨单不允许编辑");
            return;
        }
        string di_id = ((ImageButton)sender).CommandName;
        RunSql("Delete From S_调拨单_明细 Where ID=" + di_id + " And 订单号='" + SafeOrderNo() + "'");
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        // Only rebinds and recounts the items.
        GetInfo();
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        // Direction is shared by all columns: DESC flips to ASC, anything else to DESC, so the
        // first header click after the default ID ASC sorts descending.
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
        protected void Button1_Click(object sender, EventArgs e)
        {
            string strSql;
            DataTable dt;
            DataRow dr;
            // Checks run in order (same warehouse, no handler, zero total, settled order); the
            // first failure shows a message and stops.
            if (ddlDcCk.SelectedValue == ddlDrCk.SelectedValue)
            {
                MsgBox("调出与调入仓库不能相同");
                return;
            }
            if (ddlUser.SelectedIndex < 1)
            {
                MsgBox("请选择经手人");
                ddlUser.Focus();
                return;
            }
            // Uses the total last written by GetInfo rather than recomputing it.
            if (StrToFloat(lbOrderCount.Text, 0) <= 0)
            {
                MsgBox("调拨单数量不能为空！");
                return;
            }
            if (!OrderEditable())
            {
                MsgBox("已结算完成调拨单不允许编辑");
                return;
            }
            strSql = "Select * From S_调拨单 Where 订单号='" + SafeOrderNo() + "'";
            dt = RunDataTable(strSql);
            // OrderEditable has just confirmed a header row exists, so Rows[0] is present.
            dr = dt.Rows[0];
            dr["订单号"] = lbOrderIndex.Text;
            dr["日期"] = tbDate.Text;
            dr["调出仓库"] = ddlDcCk.SelectedValue;
            dr["调入仓库"] = ddlDrCk.SelectedValue;
            dr["数量"] = lbOrderCount.Text;
            dr["经手人"] = ddlUser.SelectedValue;
            dr["备注"] = tbMemo.Text;
            RunDataAdapterUpdate(strSql, dr);
            // Removes T_销售明细 rows whose 经手人 equals the session UserName, with quotes doubled.
            RunSql("Delete From T_销售明细 Where 经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "'");
            // Returns 1 to the opening window through window.returnValue and closes this dialog.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (!OrderEditable())
        {
            MsgBox("已结算完成调拨单不允许编辑");
            return;
        }
        // Rows are saved one at a time; a nonpositive quantity stops the loop, leaving earlier
        // rows already updated and skipping GetInfo.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string Sn = ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbSn")).Text;
            // Controls[5] holds the delete button, whose CommandName is the item ID used in the
            // update.
            string di_id = ((ImageButton)OrderList.Items[i].Controls[5].FindControl("ibDel")).CommandName;
            if (StrToFloat(Sn, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbSn")).Focus();
                return;
            }
            RunSql("Update S_调拨单_明细 Set 数量=" + StrToFloat(Sn, 0) + " Where ID=" + di_id + " And 订单号='" + SafeOrderNo() + "'");

        }
        GetInfo();
    }
}
