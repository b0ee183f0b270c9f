/*
 * Shows and exports the sales or purchase detail lines for one product over a date range,
 * optionally limited to one warehouse. Page_Load checks login, rights and a per-URL key on the
 * first request, fills the filters from the query string and calls GetInfo. GetInfo and
 * LinkButton7_Click build the same WHERE clause from the controls and the session; GetInfo binds
 * it to one of two grids and totals it, while LinkButton7_Click sends the rows to a spreadsheet.
 * Session["AllRecord"] decides whether rows are limited to the logged-in user's own records.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Stat_CommMX : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected DropDownList ddlCk;
    protected TextBox tbCommMc;
    protected ImageButton ImageButton3;
    protected DropDownList ddlType;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton7;
    protected LinkButton LinkButton11;
    protected GridView GvData;
    protected GridView GvData0;
    protected Label lbCount;
    protected Label lbMoney;
    protected usercontrol_PageNavigator MyPage;
    /// <summary>
    /// Holds the product code taken from the CommBh query parameter; every query filters on it.
    /// </summary>
    protected HiddenField tbCommDw;
    protected HiddenField tbCommBh;
    protected HtmlForm form1;

    /// <summary>
    /// Doubles single quotes so the value stays inside the '...' literal it is concatenated into;
    /// null becomes an empty string.
    /// </summary>
    private static string SqlStr(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Date text sits between # delimiters in the SQL, so any '#' is removed and quotes are doubled
    /// before it is inserted.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "").Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("商品明细");

        if (!IsPostBack)
        {
            string textKey = "";
            if (Request.Url.Query == "")
            {
                textKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
            }
            else
            {
                textKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "KEY_HERE");
            }
            // GetTextKey is called when the session has no key list yet, so the lookup below can
            // read Session["TextKey"].
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // The encrypted URL must appear as a substring of the session's key list; otherwise
            // Response.End stops the page after the message.
            if (Session["TextKey"].ToString().IndexOf(textKey) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            tbCommBh.Value = Request["CommBh"];
            tbCommMc.Text = Request["CommMc"];
            // The warehouse list is filled before the CK parameter is applied, so SelectedValue
            // can match an item.
            GetUserCK(ddlCk, 0);
            ddlCk.SelectedValue = Request["CK"];
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string fhWhere = "";
        // Index 0 adds no warehouse condition, so all warehouses are included.
        if (ddlCk.SelectedIndex > 0)
        {
            fhWhere = " And 仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
        }
        string sql = "";        
        // The 销售 type reads S_销售单_明细 into GvData; any other type reads S_进货单_明细 into GvData0, and
        // MyPage.DataId names whichever grid is visible.
        if (ddlType.SelectedValue == "销售")
        {
            GvData.Visible = true;
            GvData0.Visible = false;
            MyPage.DataId = "GvData";
            sql = "";
            // When AllRecord is false, an extra 经手人 condition keeps only rows whose handler equals
            // the session's UserName.
            if (Convert.ToBoolean(Session["AllRecord"]))
            {
                sql = "SELECT * From S_销售单_明细 Where 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                sql = "SELECT * From S_销售单_明细 Where 经手人='" + SqlStr(Session["UserName"]) + "' And 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            GvData.DataSource = RunDataTable(sql);
            GvData.DataBind();
        }
        else
        {
            GvData.Visible = false;
            GvData0.Visible = true;
            MyPage.DataId = "GvData0";
            sql = "";
            if (Convert.ToBoolean(Session["AllRecord"]))
            {
                sql = "SELECT * From S_进货单_明细 Where 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                sql = "SELECT * From S_进货单_明细 Where 经手人='" + SqlStr(Session["UserName"]) + "' And 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            GvData0.DataSource = RunDataTable(sql);
            GvData0.DataBind();
        }
        
        float countNum = 0;
        float countMoney = 0;
        // Totals come from a second run of the same query; a 数量 or 合计 value StrToFloat cannot read
        // counts as 0.
        DataTable d0 = RunDataTable(sql);
        foreach (DataRow dr in d0.Rows)
        {
            countNum += FunClass.StrToFloat(dr["数量"].ToString(),0F);
            countMoney += FunClass.StrToFloat(dr["合计"].ToString(),0F);
        }
        lbCount.Text = countNum.ToString();
        // F2 gives two decimals, e.g. 12.5 shows as "12.50".
        lbMoney.Text = countMoney.ToString("F2").Replace("¥", "");

        MyPage.Total = 1;
        // The pager control receives the final SQL text as its query.
        MyPage.Query = sql;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // The search button needs both a warehouse and a product, unlike the first load, which
        // runs GetInfo even with index 0 or an empty product code.
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("未选择查询仓库");
            return;
        }
        if (tbCommBh.Value == "")
        {
            MsgBox("未选择查询商品");
            return;
        }
        GetInfo();
    }
    /// <summary>
    /// Exports without the checks of LinkButton2_Click, renaming 日期 to a type-specific date column
    /// and selecting a fixed column list.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string fhWhere = "";
        if (ddlCk.SelectedIndex > 0)
        {
            fhWhere = " And 仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
        }
        string sql = "";
        if (ddlType.SelectedValue == "销售")
        {
            sql = "";
            if (Convert.ToBoolean(Session["AllRecord"]))
            {
                sql = "SELECT 日期 As 销售日期,销售单号,商品编号,商品名称,规格,单位,数量,销售价,合计,仓库,经手人,客户 From S_销售单_明细 Where 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                sql = "SELECT 日期 As 销售日期,销售单号,商品编号,商品名称,规格,单位,数量,销售价,合计,仓库,经手人,客户 From S_销售单_明细 Where 经手人='" + SqlStr(Session["UserName"]) + "' And 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
        }
        else
        {
            sql = "";
            if (Convert.ToBoolean(Session["AllRecord"]))
            {
                sql = "SELECT 日期 As 进货日期,进货单号,商品编号,商品名称,规格,单位,数量,进货价,合计,仓库,经手人,供应商 From S_进货单_明细 Where 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                sql = "SELECT 日期 As 进货日期,进货单号,商品编号,商品名称,规格,单位,数量,进货价,合计,仓库,经手人,供应商 From S_进货单_明细 Where 经手人='" + SqlStr(Session["UserName"]) + "' And 商品编号='" + SqlStr(tbCommBh.Value) + "' " + fhWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
        }
        DataTable dt = RunDataTable(sql);
        // The export name joins the product name, the type and 明细, e.g. "A" and 销售 give "A销售明细".
        DataTableToExcel(dt, tbCommMc.Text + ddlType.SelectedValue + "明细");
    }
}
