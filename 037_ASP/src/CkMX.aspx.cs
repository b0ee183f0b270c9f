/*
 * Lists inventory detail rows and can export them to Excel. Rows come from one of four detail
 * tables, chosen by ddlType, and are filtered by warehouse, optional company and keyword text, a
 * date range and State=1. Unless Session["AllRecord"] is true, rows are also limited to the
 * current session user. GetInfo builds the query, totals the 数量 and 合计 columns into labels, shows
 * the matching grid and hands the SQL to MyPage. LinkButton7_Click rebuilds the same filter and
 * exports it. SqlStr and SqlDate prepare every user or session value before it is concatenated
 * into the SQL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stat_CkMX : FunClass
{
      
        
  

    protected void Page_Load(object sender, EventArgs e)
    {
        // These two calls sit outside the IsPostBack check, so they run on every request,
        // postbacks included.
        ChkBraveroLogin();
        UserAuthorized("库存来往记录");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            // The warehouse list has to be filled before the session default is applied, because
            // SelectedValue can only pick an item that is already in the list.
            GetUserCK(ddlCk, 0);
            if (Session["defaultCk"] != null)
            {
                ddlCk.SelectedValue = Session["defaultCk"].ToString();
            }
            // The Co and Key query-string values prefill the filter boxes before the first GetInfo
            // call, so the first page load is already filtered by them.
            if (Request["Co"] != null)
            {
                tbCo.Text = Request["Co"];
            }
            if (Request["Key"] != null)
            {
                tbKey.Text = Request["Key"];
            }
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        // Index 0 counts as "nothing chosen". The method returns before any grid, label or MyPage
        // value changes, so the previous results stay on screen.
        if (ddlCk.SelectedIndex == 0)
        {        
            MsgBox("未选择查询仓库");
            return;
        }

        float JsCount = 0;
        float JsMoney = 0;

        string cmd = "";
        // Each clause ends in " And " so the next one can be chained. The fixed "State=1" tail
        // closes the chain. For example, warehouse A with key x gives: 仓库='A' And (商品编号 like
        // ('%x%') or 商品名称 like ('%x%')) And State=1 And ...
        cmd = "仓库='" + SqlStr(ddlCk.SelectedValue) +"' And ";
        
        if (tbCo.Text.Trim() != "")
        {
            // The company text matches 客户 only for 销售 and 供应商 only for 进货. For the two 其它 types,
            // tbCo is ignored.
            if (ddlType.SelectedValue =="销售")
            {
                cmd = cmd + "(客户 like ('%" + SqlStr(tbCo.Text) + "%')) And " ;
            }
            if (ddlType.SelectedValue == "进货")
            {
                cmd = cmd + "(供应商 like ('%" + SqlStr(tbCo.Text) + "%')) And ";
            }
            
        }
        if (tbKey.Text.Trim() != "")
        {
            cmd = cmd + "(商品编号 like ('%" + SqlStr(tbKey.Text) + "%') or 商品名称 like ('%" + SqlStr(tbKey.Text) + "%')) And ";
        }
       
        DataTable dt = null;
        string sqlCmd = "";

        // All four branches follow the same pattern: show one grid, point MyPage.DataId at it,
        // query its table and total the rows. If ddlType matches no case, sqlCmd stays empty and
        // the labels keep their old values.
        switch (ddlType.SelectedValue)
        {
            case "销售":
                GvData.Visible = true;
                GvData0.Visible = false;
                GvDataQtRk.Visible = false;
                GvDataQtCk.Visible = false;
                  
                MyPage.DataId = "GvData";   
                sqlCmd = "";
                // Convert.ToBoolean returns false for a missing (null) session entry, so without
                // AllRecord the query adds the 经手人 filter for the session UserName.
                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    // The dates are wrapped in # as date literals, and both ends of the range are
                    // inclusive. Results are sorted newest first, then by 商品编号.
                    sqlCmd = "SELECT * From S_销售单_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {                 
                   sqlCmd = "SELECT * From S_销售单_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) +"' And " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                dt = RunDataTable(sqlCmd);

                // The totals are running float sums over every returned row, not just the visible
                // page. For example, rows with 数量 2 and 3.5 give lbCount "5.5".
                foreach (DataRow dr in dt.Rows)
                {
                    JsCount = JsCount + StrToFloat(dr["数量"].ToString());
                    JsMoney = JsMoney + StrToFloat(dr["合计"].ToString());
                }
                lbCount.Text = JsCount.ToString();
                // The "c" format uses the current culture's currency pattern, and only the ¥ sign
                // is then removed. Under a culture that uses ¥, 1234.5 becomes "¥1,234.50" and
                // then "1,234.50".
                lbMoney.Text = JsMoney.ToString("c").Replace("¥", "");
                break;
            case "进货":
                GvData.Visible = false;
                GvData0.Visible = true;
                GvDataQtRk.Visible = false;
                GvDataQtCk.Visible = false;
                 
                MyPage.DataId = "GvData0";
               sqlCmd = "";

                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlCmd = "SELECT * From S_进货单_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlCmd = "SELECT * From S_进货单_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                dt = RunDataTable(sqlCmd);

                foreach (DataRow dr in dt.Rows)
                {
                    JsCount = JsCount + StrToFloat(dr["数量"].ToString());
                    JsMoney = JsMoney + StrToFloat(dr["合计"].ToString());
                }
                lbCount.Text = JsCount.ToString();
                lbMoney.Text = JsMoney.ToString("c").Replace("¥", "");
                break;
            case "其它入库":
                GvData.Visible = false;
                GvData0.Visible = false;
                GvDataQtRk.Visible = true;
                GvDataQtCk.Visible = false;
                 
                 MyPage.DataId = "GvDataQtRk";
               sqlCmd = "";

                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlCmd = "SELECT * From C_其它入库_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlCmd = "SELECT * From C_其它入库_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                   + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                dt = RunDataTable(sqlCmd);

                foreach (DataRow dr in dt.Rows)
                {
                    JsCount = JsCount + StrToFloat(dr["数量"].ToString());
                    JsMoney = JsMoney + StrToFloat(dr["合计"].ToString());
                }
                lbCount.Text = JsCount.ToString();
                lbMoney.Text = JsMoney.ToString("c").Replace("¥", "");
                break;
            case "其它出库":
                GvData.Visible = false;
                GvData0.Visible = false;
                GvDataQtRk.Visible = false;
                GvDataQtCk.Visible = true;

                MyPage.DataId = "GvDataQtCk";
                sqlCmd = "";
                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlCmd = "SELECT * From C_其它出库_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlCmd = "SELECT * From C_其它出库_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                dt = RunDataTable(sqlCmd);

                foreach (DataRow dr in dt.Rows)
                {
                    JsCount = JsCount + StrToFloat(dr["数量"].ToString());
                    JsMoney = JsMoney + StrToFloat(dr["合计"].ToString());
                }
                lbCount.Text = JsCount.ToString();
                lbMoney.Text = JsMoney.ToString("c").Replace("¥", "");
                break;
        }
  
        // These are set after the switch, so MyPage receives whichever query the chosen branch
        // built.
        MyPage.Total = 1;
        MyPage.Query = sqlCmd;
    }  
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Unlike GetInfo, this handler does not check for the placeholder warehouse at index 0.
        // The keyword clause comes before the company clause here, but because both are joined
        // with And, the filter is the same.
        string cmd = "仓库='" + SqlStr(ddlCk.SelectedValue) + "' And ";

        if (tbKey.Text.Trim() != "")
        {
            cmd = cmd + "(商品编号 like ('%" + SqlStr(tbKey.Text) + "%') or 商品名称 like ('%" + SqlStr(tbKey.Text) + "%')) And ";
        }   

        if (tbCo.Text.Trim() != "")
        {
            if (ddlType.SelectedValue == "销售")
            {
                cmd = cmd + "(客户 like ('%" + SqlStr(tbCo.Text) + "%')) And ";
            }
            else if (ddlType.SelectedValue == "进货")
            {
                cmd = cmd + "(供应商 like ('%" + SqlStr(tbCo.Text) +"%')) And " ;
            }
           
        }
        string sqlcmd = "";
        // Each branch must build the same SQL as the matching GetInfo branch, so that the export
        // matches what is on screen. Any change to one copy needs the same change in the other.
        switch (ddlType.SelectedValue)
        {
            case "销售":
                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlcmd = "SELECT * From S_销售单_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlcmd = "SELECT * From S_销售单_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                break;
            case "进货":
                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlcmd = "SELECT * From S_进货单_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlcmd = "SELECT * From S_进货单_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                break;
            case "其它入库":             
                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlcmd = "SELECT * From C_其它入库_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlcmd = "SELECT * From C_其它入库_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                   + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                break;
            case "其它出库":
                if (Convert.ToBoolean(Session["AllRecord"]))
                {
                    sqlcmd = "SELECT * From C_其它出库_明细 Where " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                else
                {
                    sqlcmd = "SELECT * From C_其它出库_明细 Where 经手人='" + SqlStr(Convert.ToString(Session["UserName"])) + "' And " + cmd + "State=1 And 日期>=#"
                    + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc,商品编号 Asc";
                }
                break;
        }
        DataTable dt = RunDataTable(sqlcmd);
        // The export file name is the warehouse value, then the type, then 明细.
        DataTableToExcel(dt, ddlCk.SelectedValue + ddlType.SelectedValue + "明细");
    }
    private static string SqlStr(string value)
    {
        // Doubling each single quote keeps the value inside its quoted SQL literal, so a'b becomes
        // a''b. A null value becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }
    private static string SqlDate(string value)
    {
        // Removing # and single quotes stops a date value from ending its #-delimited literal
        // early, so 1#2 becomes 12. A null value becomes an empty string.
        return value == null ? "" : value.Replace("#", "").Replace("'", "");
    }
}
