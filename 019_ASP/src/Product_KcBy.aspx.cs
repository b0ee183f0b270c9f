/*
 * Lists stock overflow records from S_报溢 for a date range, deletes ticked records while taking
 * their quantity back out of S_商品库存, and exports the same range to Excel. Session flag AllRecord
 * decides whether every record or only the current user's records are shown.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Product_KcBy : FunClass
{
   protected void  Page_Load(object sender, EventArgs e)
    {
       // The login and permission checks run before anything else, including postback handlers.
       ChkBraveroLogin();
       UserAuthorized("库存报损");
       if (!IsPostBack)
        {
           tbBeginDate.Text = GetDateOne();//获取本月第一天
           tbEndDate.Text = GetDate();                        //获取日期
           GetInfo(); 
        }
    }
   protected static string SafeDate(string text)    //日期格式校验
   {
       DateTime dt;
       if (DateTime.TryParse(text, out dt))
       {
           // Normalises any parseable input to yyyy-MM-dd so it can sit between the # date
           // delimiters of the query.
           return dt.ToString("yyyy-MM-dd");
       }
       return "";
   }
   protected static string SafeText(object value)   //单引号转义
   {
       // A null value becomes an empty string, and a name like O'Neil becomes O''Neil.
       return Convert.ToString(value).Replace("'", "''");
   }
   protected void GetInfo()
   {
       string Sql = "";
       if (Convert.ToBoolean(Session["AllRecord"]) == true)
       {
           Sql = "Select * From S_报溢 Where 日期>=#" + SafeDate(tbBeginDate.Text) + "# And 日期<=#" + SafeDate(tbEndDate.Text) + "# Order By 日期 Desc";
       }
       else
       {
           Sql = "Select * From S_报溢 Where 经手人='" + SafeText(Session["UserName"]) + "' And 日期>=#" + SafeDate(tbBeginDate.Text) + "# And 日期<=#" + SafeDate(tbEndDate.Text) + "# Order By 日期 Desc";
       }
       GvData.DataSource = RunDataTable(Sql);
       GvData.DataBind();
       MyPage.Total = 1;//默认数据页只有一页
       MyPage.Query = Sql;//用于无刷新分页查询时调用
   }
   protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
   {

   }
       protected void Button4_Click(object sender, EventArgs e)   //删除报溢数据
    {
        bool blnDel = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Columns are fixed by position: 2 product code, 5 warehouse, 6 quantity, 9 the
            // checkbox, whose CssClass holds the record ID.
            CheckBox Chk = GvData.Rows[i].Cells[9].FindControl("chkDelete") as CheckBox;
            if (Chk.Checked)    //如果该行被选中
            {
                decimal qty;
                long id;
                // Cell text is HTML-decoded before parsing, and a row whose quantity or ID does
                // not parse is skipped without being deleted.
                if (!decimal.TryParse(HttpUtility.HtmlDecode(GvData.Rows[i].Cells[6].Text).Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out qty)
                    || !long.TryParse(Chk.CssClass.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    continue;
                }
                // Stock is reduced only if a stock row exists for that warehouse and product, but
                // the record is deleted either way; with a quantity of 3, 库存数 drops by 3.
                if (RunDataTrue("Select 库存数 From S_商品库存 Where 仓库='" + SafeText(GvData.Rows[i].Cells[5].Text) + "' And 商品编号='" + SafeText(GvData.Rows[i].Cells[2].Text) + "'"))
                        {
                            // Formatting with the invariant culture keeps a dot as the decimal
                            // separator in the SQL.
                            RunSql("Update S_商品库存 Set 库存数=库存数-" + qty.ToString(CultureInfo.InvariantCulture) + " Where 仓库='" + SafeText(GvData.Rows[i].Cells[5].Text) + "' And 商品编号='" + SafeText(GvData.Rows[i].Cells[2].Text) + "'");
                        }
                RunSql("Delete From S_报溢 Where ID=" + id.ToString(CultureInfo.InvariantCulture));         //删除报溢
                blnDel = true;
            }
        }
        // The grid is reloaded only when at least one row was deleted.
        if (blnDel)
        {
            GetInfo();
        }
    }
       protected void LinkButton2_Click(object sender, EventArgs e)   //查询
    {
       GetInfo();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)     //导出报表按钮
    {
       string Sql = "";
       // Uses the same filter as GetInfo but renames columns for the spreadsheet headers.
       if (Convert.ToBoolean(Session["AllRecord"]) == true)
       {
           Sql = "Select 日期 As 报溢日期,商品编号,商品名称,单位,仓库,报溢数量,经手人,备注 As 报溢原因 From S_报溢 Where 日期>=#" + SafeDate(tbBeginDate.Text) + "# And 日期<=#" + SafeDate(tbEndDate.Text) + "# Order By 日期 Desc";
       }
       else
       {
           Sql = "Select 日期 As 报溢日期,商品编号,商品名称,单位,仓库,报溢数量,经手人,备注 As 报溢原因 From S_报溢 Where 经手人='" + SafeText(Session["UserName"]) + "' And 日期>=#" + SafeDate(tbBeginDate.Text) + "# And 日期<=#" + SafeDate(tbEndDate.Text) + "# Order By 日期 Desc";
       }
       DataTable dt = RunDataTable(Sql);
       DataTableToExcel(dt, "商品报溢记录");
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
