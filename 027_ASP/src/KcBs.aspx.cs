/*
 * Lists stock-loss records from S_报损 for the date range in tbBeginDate and tbEndDate, deletes
 * checked rows while adding their quantity back to S_商品库存, and exports the same range to Excel.
 * GetInfo and the export both read the two text boxes, which the first load fills with defaults.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Product_KcBs : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("库存报损");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }        
    }
    protected void GetInfo()
    {
        string mysql = "Select * From S_报损 Where 日期>=#" + ToSqlDate(tbBeginDate.Text, GetDateOne()) + "# And 日期<=#" + ToSqlDate(tbEndDate.Text, GetDate()) + "# Order By 日期 Desc";
        GvData.DataSource = RunDataTable(mysql);
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = mysql;
    }

    /// <summary>
    /// Parses with the current culture and rewrites the date in invariant "yyyy-MM-dd HH:mm:ss"
    /// form for the #-delimited literal; text that does not parse, such as "abc", returns the
    /// fallback string unchanged.
    /// </summary>
    protected static string ToSqlDate(string text, string fallback)
    {
        DateTime date;
        if (DateTime.TryParse(text, out date))
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }
        return fallback;
    }

    private static string ToSqlText(string text)
    {
        // Doubles each single quote so the value stays inside its quoted literal, so a'b becomes
        // a''b; null becomes empty.
        return (text ?? string.Empty).Replace("'", "''");
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool b = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Column 9 holds the checkbox, whose CssClass carries the record ID; column 5 is the
            // quantity, column 4 the store and column 1 the product code.
            CheckBox cBox = GvData.Rows[i].Cells[9].FindControl("chkDelete") as CheckBox;
            if (cBox.Checked)
            {
                decimal quantity;
                int id;
                if (!decimal.TryParse(GvData.Rows[i].Cells[5].Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity)
                    || !int.TryParse(cBox.CssClass, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                {
                    // A row whose quantity or ID fails to parse is skipped whole, with no stock
                    // change and no delete.
                    continue;
                }
                string store = ToSqlText(GvData.Rows[i].Cells[4].Text);
                string code = ToSqlText(GvData.Rows[i].Cells[1].Text);
                // Stock is restored only when a matching stock row exists, but the loss record is
                // deleted either way.
                if (RunDataTrue("Select 库存数 From S_商品库存 Where 仓库='" + store + "' And 商品编号='" + code + "'"))
                {
                    // Invariant formatting keeps the decimal separator a dot whatever the current
                    // culture.
                    RunSql("Update S_商品库存 Set 库存数=库存数+" + quantity.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where 仓库='" + store + "' And 商品编号='" + code + "'");
                }
                RunSql("Delete From S_报损 Where ID=" + id.ToString(System.Globalization.CultureInfo.InvariantCulture) + "");
                b = true;
            }
        }
        // The grid is rebound only when at least one record was deleted.
        if (b)
        {
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        // Uses the same date filter as GetInfo but selects renamed columns for the spreadsheet.
        string mysql = "Select 日期 As 报损日期,商品编号,商品名称,单位,仓库,报损数量,经手人,备注 As 报损原因 From S_报损 Where 日期>=#" + ToSqlDate(tbBeginDate.Text, GetDateOne()) + "# And 日期<=#" + ToSqlDate(tbEndDate.Text, GetDate()) + "# Order By 日期 Desc";
        DataTable dt = RunDataTable(mysql);
        DataTableToExcel(dt, "商品报损记录");
    }
}
