/*
 * Lists product split records for a date range and lets a user delete one, which reverses its
 * stock movements. It also exports transfer records to Excel. Page_Load checks the login and the
 * stock-add permission. On the first request it fills the warehouse list and the dates before
 * GetInfo queries and binds the grid. Deleting a split first checks every detail line against
 * current stock, then adjusts stock, removes the header and detail rows, and rebinds the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_ChaiFen : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        base.ChkBraveroLogin();

        UserAuthorized("库存添加");

        // Controls are seeded only on the first request, so postbacks keep the warehouse and dates
        // the user chose.
        if (!this.IsPostBack)
        {
            base.GetUserCK(this.ddlCk, 0);
            this.tbBeginDate.Text = FunClass.GetDateOne();
            this.tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }

    private static string SqlText(object value)
    {
        // Doubles single quotes so the value fits inside a quoted SQL text literal, e.g. O'Neil
        // becomes O''Neil; null becomes empty text.
        return Convert.ToString(value).Replace("'", "''");
    }

    private static string SqlDate(string value)
    {
        // Strips '#' so the date text stays within the #...# date literals; null gives empty text.
        return (value ?? "").Replace("#", "");
    }

    protected void GetInfo()
    {
        string query = "";
        // With AllRecord set, the user sees everyone's records, and list index 0 means all
        // warehouses; otherwise only rows whose 经手人 is the session user are shown.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            if (this.ddlCk.SelectedIndex == 0)
            {
                query = "Select * From C_商品拆分 Where 日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                query = "Select * From C_商品拆分 Where 仓库='" + SqlText(this.ddlCk.SelectedValue) + "' And 日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "# Order By 日期 Desc";
            }
        }
        else
        {
            query = "Select * From C_商品拆分 Where 经手人='" + SqlText(Session["UserName"]) + "' And 日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "# Order By 日期 Desc";
        }
        this.GvData.DataSource = base.RunDataTable(query);
        this.GvData.DataBind();
        MyPage.Total = 1;
        // The final SQL text is also kept on MyPage.
        MyPage.Query = query;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The second cell's text is taken as the order number passed to the print window
            // opened on double-click.
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('ChaiFenPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }

    protected void buttDel_Click(object sender, EventArgs e)
    {
        if (!base.UserAuthorizedBool("库存删除"))
        {
            base.MsgBox("没有使用权限！");
            return;
        }
        //判断库存

        string msg = "";
        // The clicked button's CommandName carries the order number used by every query in this
        // handler.
        DataTable thisDt = base.RunDataTable("Select * From C_商品拆分_明细 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");

        foreach (DataRow dr in thisDt.Rows)
        {
            DataRow drKc = base.RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + SqlText(dr["仓库"]) + "' And 商品编号='" + SqlText(dr["商品编号"]) + "'");

            // Example: stock 3 against a detail total of 5 appends a line ending in 库存数不足：-2 plus
            // the unit.
            if (FunClass.StrToFloat(drKc["库存数"], 0) < FunClass.StrToFloat(dr["总数"], 0))
                msg += "(" + dr["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(drKc["库存数"], 0) - FunClass.StrToFloat(dr["总数"], 0)).ToString() + dr["单位"] + "\\r\\r";
        }
        // Any shortage aborts here, before any stock or record is changed.
        if (msg.Trim() != "")
        {
            base.MsgBox(" ==========  删除失败，拆分商品库存不足  ==========\\r\\r" + msg);
            return;
        }

        //更新库存信息

        DataRow myDr = base.RunDataRow("Select * From C_商品拆分 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        //我的仓库增加
        base.RunSql("UpDate S_商品库存 Set 库存数=库存数+" + myDr["数量"] + " Where 仓库='" + SqlText(myDr["仓库"]) + "' And 商品编号='" + SqlText(myDr["商品编号"]) + "'");
        //拆分仓库减少
        foreach (DataRow dr in thisDt.Rows)
        {
            // After the header's product gets its 数量 added back, each detail product loses its 总数
            // in its own warehouse, undoing the split.
            base.RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr["总数"] + " Where 仓库='" + SqlText(dr["仓库"]) + "' And 商品编号='" + SqlText(dr["商品编号"]) + "'");
        }

        //删除信息
        base.RunSql("Delete From C_商品拆分 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        // Both the header and its detail rows go, matched by the same order number.
        base.RunSql("Delete From C_商品拆分_明细 Where 订单号='" + SqlText((sender as ImageButton).CommandName) + "'");

        // Rebinding drops the deleted split from the grid.
        GetInfo();
        base.MsgBox("拆分商品删除成功！");
    }

    //重新查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        // Uses the same date range but reads S_调拨, renaming columns for the exported sheet.
        string query = "Select 日期 As 调拨日期,商品编号,商品名称,调出仓库,调入仓库,单位,数量,经手人,备注 As 调拨原因 From S_调拨 Where 日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "# Order By 日期 Desc";
        DataTable dt = base.RunDataTable(query);
        base.DataTableToExcel(dt, "仓库调拨记录");
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
