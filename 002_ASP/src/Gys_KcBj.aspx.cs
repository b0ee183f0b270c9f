/*
 * Lists the logged-in supplier's stock items whose quantity is above a positive upper limit or
 * below a positive lower limit, optionally narrowed by category and brand drop-downs. Page_Load
 * fills the drop-downs once and calls GetInfo, which builds the SQL and passes it to MyPage. Each
 * drop-down change and LinkButton2 rebuild that query. GvData_RowDataBound labels each row and
 * adds a sales quantity for rows on the current page. LinkButton7 runs a similar query, limited to
 * below-limit items, and exports the result to Excel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class Gys_KcBj : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The supplier login is checked first, because every query filters on
        // Session["BraveroGysName"].
        base.ChkGysLogin();
        if (!IsPostBack)
        {                
            this.GetXmlTreeDDL(this.ddlGroup);
                
            // The brand list holds only this supplier's non-empty brands, grouped to remove
            // duplicates. The inserted first item means "no brand filter", which is why the query
            // builders test SelectedIndex > 0.
            this.ddlPp.DataSource = RunDataTable("Select 品牌 From S_商品库存 Where 品牌<>'' And 供应商='" + EscapeSqlText(Session["BraveroGysName"]) + "' Group By 品牌 Order By 品牌");
            this.ddlPp.DataValueField = "品牌";
            this.ddlPp.DataTextField = "品牌";
            this.ddlPp.DataBind();
            this.ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));
            GetInfo();
        }
    }
    private static string EscapeSqlText(object value)
    {
        // Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
        // becomes an empty string.
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    protected void GetInfo(){
        string SqlCk = "";
        string vWhere = " And 供应商='" + EscapeSqlText(Session["BraveroGysName"]) + "'";
        if (this.ddlGroup.SelectedIndex > 0)
        {
            // Does a case-insensitive substring match of "|" plus the selected value against the
            // category text. For example, the value "abc" matches any category containing "|abc".
            vWhere += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + EscapeSqlText(this.ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (this.ddlPp.SelectedIndex > 0)
        {
            vWhere += " And 品牌='" + EscapeSqlText(this.ddlPp.SelectedValue) + "'";
        }
        // A limit of zero or less switches off that side of the check. Results are capped at 1000
        // rows.
        SqlCk = "SELECT Top 1000 ID,商品编号,商品名称,计量单位,仓库,库存数,规格,库存上限,库存下限 From S_商品库存 Where (((库存数 > 库存上限) and (库存上限 > 0)) or ((库存数 < 库存下限) and (库存下限 > 0))) " + vWhere + " Order By 商品编号";
        this.MyPage.Total = 1;
        this.MyPage.Query = SqlCk;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            float Kcsxsj = StrToFloat(e.Row.Cells[5].Text, 0.00F);
            float Kcsx = StrToFloat(e.Row.Cells[6].Text, 0.00F);
            float Kcxx = StrToFloat(e.Row.Cells[7].Text, 0.00F);
            // Example: cell 5 = 5, cell 6 = 0 and cell 7 = 10 take the else branch, which sets
            // "低于库存下限" in dark green. The else branch sets dark green even when neither label
            // applies.
            if (Kcsxsj > Kcsx && Kcsx > 0)
            {
                e.Row.Cells[10].Text = "超过库存上限";
            }
            if (Kcsxsj > Kcsx && Kcsx > 0)
            {
                if (Kcsxsj < Kcxx && Kcxx > 0)
                {
                    e.Row.Cells[10].Text = e.Row.Cells[10].Text + "；低于库存下限";
                }
            }
            else
            {
                if (Kcsxsj < Kcxx && Kcxx > 0)
                {
                    e.Row.Cells[10].Text = "低于库存下限";
                }
                e.Row.Cells[10].ForeColor = Color.DarkGreen;
            }

            // Example: with PageSize 20 and PageIndex 1, row is 39, so data indices 19 through 39
            // pass. Only rows in that window trigger the per-row sales query.
            int row = (this.GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= row && e.Row.DataItemIndex >= (row - Convert.ToInt16(Session["PageSize"])))
            {
                // Sums the quantities of State=1 sales detail rows for this row's warehouse and
                // item code, and shows the result in cell 9.
                DataRow dr = RunDataRow("Select sum(数量) From S_销售单_明细 Where State=1 And 仓库='" + EscapeSqlText(e.Row.Cells[8].Text) + "' And 商品编号='" + EscapeSqlText(e.Row.Cells[1].Text) + "'");
                e.Row.Cells[9].Text = StrToFloat(dr[0].ToString(),0).ToString();
            }
        }
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string SqlCk = "";
        string vWhere = " And 供应商='" + EscapeSqlText(Session["BraveroGysName"]) + "'";
        if (this.ddlGroup.SelectedIndex > 0)
        {
            vWhere += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + EscapeSqlText(this.ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (this.ddlPp.SelectedIndex > 0)
        {
            vWhere += " And 品牌='" + EscapeSqlText(this.ddlPp.SelectedValue) + "'";
        }
        // Unlike GetInfo, this export has no Top cap, keeps only below-lower-limit items, renames
        // the unit column and adds a fixed remark column.
        SqlCk = "SELECT 商品编号,商品名称,规格,计量单位 As 单位,仓库,库存数,库存下限,'低于库存下限' As 备注 From S_商品库存 Where  (((库存数 < 库存下限) and (库存下限 > 0))) " + vWhere + " Order By 商品编号"; 
        DataTable MyData = RunDataTable(SqlCk);

        this.DataTableToExcel(MyData, Fun_CoTitle + "库存预警");
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlPp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
