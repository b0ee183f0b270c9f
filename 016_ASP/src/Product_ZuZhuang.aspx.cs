/*
 * Lists product-assembly records in a date range and lets authorized users delete one, which
 * reverses its stock changes. Page_Load checks login and the stock-add permission, then on first
 * load fills the warehouse list and default dates and calls GetInfo. GetInfo builds the list's SQL
 * from session rights, the warehouse and the dates, using # date literals. Deletion checks the
 * assembled product's stock, takes that quantity back out, returns each material's total, then
 * deletes the header and detail rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public partial class Product_ZuZhuang : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("库存添加");
        if (!IsPostBack)
        {
            //查询仓库
            GetUserCK(ddlCk, 0);

            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }

    }
    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; a null value such as
    /// a missing Session entry becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    /// <summary>
    /// Rewrites any parseable date text as yyyy-MM-dd; text that does not parse yields an empty
    /// string, leaving the # delimiters empty.
    /// </summary>
    private static string SqlDate(string text)
    {
        DateTime date;
        return DateTime.TryParse(text, out date) ? date.ToString("yyyy-MM-dd") : "";
    }
    protected void GetInfo()
    {
        string strQuery = "";

        // When AllRecord is true, every handler's records are shown, and warehouse index 0 adds no
        // warehouse filter; otherwise only the current user's records are shown, whatever
        // warehouse is selected.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            //查询所有人所有仓库
            if (ddlCk.SelectedIndex == 0)
                strQuery = "Select * From C_商品组装 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            else
                strQuery = "Select * From C_商品组装 Where 仓库='" + SqlText(ddlCk.SelectedValue) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else//如果为自己的记录
        {
            strQuery = "Select * From C_商品组装 Where 经手人='" + SqlText(Session["UserName"]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        // The query is not run here; MyPage receives the SQL text.
        MyPage.Total = 1;
        MyPage.Query = strQuery;

    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Double-clicking a data row opens the print page for the order number taken from cell
            // 1.
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('ZuZhuangPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存删除"))
        {
            MsgBox("没有使用权限！"); return;
        }

        // The clicked ImageButton carries the order number in its CommandName.
        DataRow drZz = RunDataRow("Select * From C_商品组装 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        //查询被组装商品是否有足够库存
        DataRow drKc = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + SqlText(drZz["仓库"]) + "' And 商品编号='" + SqlText(drZz["商品编号"]) + "'");
        if (drKc == null)
        {
            MsgBox("组装商品不存在，请检查是否已被删除！");return; 
        }
        // Undoing the assembly needs the assembled quantity still in stock; with 3 in stock and 5
        // assembled, the message shows -2.
        if (FunClass.StrToFloat(drZz["数量"], 0) > FunClass.StrToFloat(drKc["库存数"], 0))
        {
            MsgBox("删除失败，被组装商品(" + drZz["商品名称"] + ")库存不足：" + (FunClass.StrToFloat(drKc["库存数"], 0) - FunClass.StrToFloat(drZz["数量"], 0)));return; 
        }
        //减少组装商品库存
        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + drZz["数量"] + " Where 仓库='" + SqlText(drZz["仓库"]) + "' And 商品编号='" + SqlText(drZz["商品编号"]) + "'");
        //查询组装材料
        DataTable dtZzMax = RunDataTable("Select * From C_商品组装_明细 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        // Each material row's 总数 is added back to its own warehouse.
        foreach (DataRow dr in dtZzMax.Rows)
        {
            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr["总数"] + " Where 仓库='" + SqlText(dr["仓库"]) + "' And 商品编号='" + SqlText(dr["商品编号"]) + "'");
        }
        //删除主表及明细
        RunSql("Delete From C_商品组装 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        RunSql("Delete From C_商品组装_明细 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");

        GetInfo();
        MsgBox("组装商品删除成功！");
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        //调拨查询
        string strQuery;
        DataTable dtData;
        // Exports transfer records in the date range to Excel, renaming columns for the sheet.
        strQuery = "Select 日期 As 调拨日期,商品编号,商品名称,调出仓库,调入仓库,单位,数量,经手人,备注 As 调拨原因 From S_调拨 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        dtData = RunDataTable(strQuery);
        DataTableToExcel(dtData, "仓库调拨记录");
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlFgs_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the chosen warehouse in Session, or null for the first item, then reloads the
        // list.
        if (ddlCk.SelectedIndex == 0)
            Session["分公司"] = null;
        else
            Session["分公司"] = ddlCk.SelectedValue;

        GetInfo();
    }
}
