/*
 * Builds a sales return from an existing order. An order number is typed in, and that order's
 * lines and customer are loaded. The user enters a return quantity per line. Saving writes one
 * return detail row per returned line, then a header row carrying the totals. Page_Load prepares
 * the form once: it clears the current user's T_销售明细 rows and fills the handler and warehouse
 * lists. The edit and delete handlers change T_销售明细 rows by ID and rebind through GetInfo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
public partial class Product_SellXsThAdd2 : FunClass
{    
    /// <summary>
    /// GetInfo sets this to 97% when eight or more rows are listed, otherwise 100%.
    /// </summary>
    public string MyWidth = "100%";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffers the response and marks it expired and not cacheable, so the browser asks for the
        // page afresh.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("销售订单添加");
            // Enter in the order number box clicks LinkButton2 to load that order, and returning
            // false stops the key submitting the form itself.
            tbOrderNo.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            tbDate.Text = GetDate();
            lbOrderIndex.Text = GetOrderCode("XT");
            tbOrderNo.Focus();
            // Removes T_销售明细 rows left under the current user's name; quotes are doubled for the
            // SQL literal.
            RunSql("Delete From T_销售明细 Where 经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "'");

            lbOrderIndex.Text = GetOrderCode("XT");
            tbDate.Text = GetDate();
            // With AllRecord every person is listed, otherwise only those in the user's department
            // (UserBm).
            if (Convert.ToBoolean(Session["AllRecord"]) == true)
            {
                ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            }
            else
            {
                ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + Convert.ToString(Session["UserBm"]).Replace("'", "''") + "' Order By ID");
            }
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // Placeholder at index 0; Button1_Click treats SelectedIndex below 1 as no handler
            // chosen.
            ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Only BmAdmin users may pick another handler than themselves.
            ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
            GetUserCK(ddlCk, 1);
        }
    }
    protected void GetInfo()
    {
        // Sorts by ViewState SortOrder with OrderDire appended, or by ID when unset.
        OrderList.DataSource = RunDataTable("Select * From T_销售明细 Where 经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' Order By " + (ViewState["SortOrder"] == null ? "ID" : Convert.ToString(ViewState["SortOrder"]) + ViewState["OrderDire"]));
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
    }
    #region 保存销售单
    /// <summary>
    /// 保存销售单
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }
        float tj = 0;
        int i;
        string kc,s;
        // First pass only validates: each row's ToolTip value is the limit for its return
        // quantity, and the sum rejects a save with nothing returned before anything is written.
        for (i = 0; i < OrderList.Items.Count; i++)
        {
           kc= ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbThsn")).ToolTip;
            s= ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbThsn")).Text;
            string id = ((HiddenField)OrderList.Items[i].Controls[3].FindControl("hdID")).Value;

            if (StrToFloat(s,0)> StrToFloat(kc,0))
            {
                MsgBox("退货数量大于订货数量！");
                ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbThsn")).Focus();
                return;
            }
            tj = tj + StrToFloat(s, 0);
        }
        if (tj == 0)
        {
            MsgBox("未添加退货商品");
            return;
        }

        float sl = 0, jg = 0;
        // Second pass writes a detail for each row with a positive quantity, copying product data
        // from the order line found by the hidden ID.
        for (i = 0; i < OrderList.Items.Count; i++)
        {
            s = ((TextBox)OrderList.Items[i].Controls[3].FindControl("tbThsn")).Text;
            string id = ((HiddenField)OrderList.Items[i].Controls[3].FindControl("hdID")).Value;
            if (StrToFloat(s, 0) > 0)
            {
                DataRow dr  = RunDataRow("Select * From S_订购单_明细 Where ID=" + StrToInt(id));
                // Unit price is sale price times discount, e.g. 10 × 0.9 = 9, so returning 3 gives
                // a line total of 27, added to jg while sl gains 3.
                float price = StrToFloat(dr["销售价"], 0) * StrToFloat(dr["折扣"], 0);
                // The ID=0 query serves only to get a row shaped like the table to fill and
                // insert.
                string detailSql = "Select * From S_销售退货_明细 Where ID=0";
                DataRow detailRow = RunDataTable(detailSql).NewRow();
                detailRow["订单号"] = lbOrderIndex.Text;
                detailRow["商品编号"] = dr["商品编号"];
                detailRow["商品名称"] = dr["商品名称"];
                detailRow["规格"] = dr["规格"];
                detailRow["单位"] = dr["单位"];
                detailRow["数量"] = StrToFloat(s, 0);
                detailRow["价格"] = price;
                detailRow["合计"] = price * StrToFloat(s, 0);
                detailRow["仓库"] = dr["仓库"];
                RunDataAdapterInsert(detailSql, detailRow);
                sl = sl + StrToFloat(s, 0);
                jg = jg + StrToFloat(s, 0)*price;
            }
        }
        // Header is written after the details, with the same order code and the accumulated
        // quantity and amount.
        string strSql = "Select * From S_销售退货 Where ID=0";
        DataRow dataRow = RunDataTable(strSql).NewRow();
        dataRow["订单号"] = lbOrderIndex.Text;
        dataRow["日期"] = tbDate.Text;
        dataRow["客户名称"] = tbCo.Text;
        dataRow["数量"] = sl;
        dataRow["订单金额"] = jg;
        dataRow["已退款"] = 0;
        dataRow["经手人"] = ddlUser.SelectedValue;
        dataRow["备注"] = tbMemo.Text;
        dataRow["仓库"] = ddlCk.SelectedValue;
        dataRow["State"] = "0";
        if (RunDataAdapterInsert(strSql, dataRow))
        {
            // Sets window.returnValue to 1 and closes the window.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    }
    #endregion
    /// <summary>
    /// 修改数量，价格等
    /// </summary>
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string id = ((ImageButton)sender).CommandName;
        // The row index rides in the button's CssClass, the record ID in CommandName.
        int index = StrToInt(((ImageButton)sender).CssClass);
        string sn = ((TextBox)OrderList.Items[index].Controls[5].FindControl("tbSn")).Text;
        string price = ((TextBox)OrderList.Items[index].Controls[6].FindControl("tbPrice")).Text;
        string hj;
        if (StrToFloat(sn, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            ((TextBox)OrderList.Items[index].Controls[5].FindControl("tbSn")).Focus();
            return;
        }
        // Total is quantity times price, e.g. 4 × 2.5 = 10.
        hj = (StrToFloat(sn, 0) * StrToFloat(price, 0)).ToString();
        RunSql("Update T_销售明细 Set 数量=" + StrToFloat(sn, 0) + ",销售价=" + StrToFloat(price, 0) + ",合计=" + hj + " Where ID=" + StrToInt(id));
        GetInfo();
    }
    /// <summary>
    /// 删除明细
    /// </summary>
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string id = ((ImageButton)sender).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + StrToInt(id));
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
        string orderNo = tbOrderNo.Text.Trim().Replace("'", "''");
        DataTable dt = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + orderNo + "' Order By ID");
        if (dt.Rows.Count == 0)
        {
            MsgBox("订货单内容不存在");
            return;
        }
        // Customer name comes from the order header; the lines themselves are bound straight to
        // OrderList.
        DataRow dr= RunDataRow("Select * From S_订购单 Where 订单号='" + orderNo + "'"); 
        tbCo.Text = dr["客户名称"].ToString();


        OrderList.DataSource = dt;
        OrderList.DataBind();
    }
}
