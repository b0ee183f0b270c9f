/*
 * Lists stock-count sheets for a date range in a grid and lets the user delete unapproved sheets,
 * apply a sheet's counted quantities to stock, export a sheet's lines to Excel or move to other
 * stock pages. Page_Load, Button4_Click, buttExcel_Click and LinkButton4_Click each repeat the
 * same URL authorization check before doing their work. GetInfo builds the list query and is rerun
 * after every change so the grid shows current database state. Each row's state button carries the
 * sheet number in CommandName, and the click handlers read it back from there.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;

public partial class Product_KcPd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks come from the base class and run on every request, including postbacks,
        // before any page work.
        ChkBraveroLogin();
        UserAuthorized("盘点单");
        if (!IsPostBack)
        {
            String _Url = "";
            if (Request.Url.Query == "")
            {
                _Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
            }
            else
            {
                _Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE");
            }
            // The IndexOf below dereferences Session["TextKey"], so it must be non-null once
            // GetTextKey returns.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // Authorization passes only if the encrypted page URL appears somewhere inside the
            // session key text; otherwise the response ends here.
            if (Session["TextKey"].ToString().IndexOf(_Url) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            // The default range is filled once, on first load; later postbacks keep whatever dates
            // the user typed.
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }
    /// <summary>
    /// Doubles single quotes and turns null into an empty string, e.g. O'Neil becomes O''Neil, so
    /// values can sit inside quoted SQL literals.
    /// </summary>
    private static String SqlText(Object _Value)
    {
        return _Value == null ? "" : _Value.ToString().Replace("'", "''");
    }
    /// <summary>
    /// Removes # as well, because the queries wrap dates in # delimiters.
    /// </summary>
    private static String SqlDate(String _Value)
    {
        return _Value == null ? "" : _Value.Replace("#", "").Replace("'", "''");
    }
    protected void GetInfo()
    {
        String _Sql = "";
        // When the AllRecord flag is true every sheet in the range is listed; otherwise only
        // sheets whose 经手人 equals the session user name.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            _Sql = "Select * From S_盘点单 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            _Sql = "Select * From S_盘点单 Where 经手人='" + SqlText(Session["UserName"]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        GvData.DataSource = RunDataTable(_Sql);
        GvData.DataBind();
        MyPage.Total = 1;
        // The pager is handed the same query text so it can requery with identical filters.
        MyPage.Query = _Sql;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ImageButton _ButtState = e.Row.Cells[5].FindControl("buttState") as ImageButton;
            // The button's CssClass holds the sheet's state value; "0" means its counts have not
            // yet been applied to stock.
            if (_ButtState.CssClass == "0")
            {
                _ButtState.ImageUrl = "~/Images/01/sh2.gif";
                _ButtState.CommandName = e.Row.Cells[1].Text;
                _ButtState.CommandArgument = "0";
                _ButtState.OnClientClick = "return confirm('确定更新盘点商品【库存数量】吗？\\r\\r 更新库存数后将不能恢复，请小心操作！');";
            }
            else
            {
                _ButtState.ImageUrl = "~/Images/01/sh1.gif";
                _ButtState.CommandName = e.Row.Cells[1].Text;
                _ButtState.CommandArgument = "1";
                _ButtState.OnClientClick = "alert('已更新完成盘点单，不允许再反结算单据！');return false;"; 
            }
            // Double-clicking a row opens the print page for that sheet number in a popup.
            e.Row.Attributes.Add("OnDblClick", "javascript:openwin2('KcPdPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        String _Url = "";
        if (Request.Url.Query == "")
        {
            _Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
        }
        else
        {
            _Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(_Url) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        Boolean _Deleted = false;
        for (Int32 i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox ch1 = GvData.Rows[i].Cells[7].FindControl("chkDelete") as CheckBox;
            if (ch1.Checked)
            {
                // The checkbox ToolTip carries the sheet state and CssClass its number; only state
                // "0" sheets are deleted, header first, then detail lines.
                if (ch1.ToolTip == "0")
                {
                    RunSql("Delete From S_盘点单 Where 盘点单号='" + SqlText(ch1.CssClass) + "'");
                    RunSql("Delete From S_盘点单_明细 Where 盘点单号='" + SqlText(ch1.CssClass) + "'");
                    _Deleted = true;
                }
                else
                {
                    MsgBox("已审核盘点单，不允许删除。");
                }
            }
        }
        // The grid is reloaded only when at least one sheet was removed.
        if (_Deleted)
        {
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void buttState_Click(object sender, EventArgs e)
    {
        // State is reread from the database rather than trusted from the grid, so a stale page
        // cannot apply the same sheet twice.
        DataTable _State = RunDataTable("Select State From S_盘点单 Where 盘点单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        if (_State.Rows.Count == 0 || _State.Rows[0]["State"].ToString() != "0")
        {
            MsgBox("已更新完成盘点单，不允许再反结算单据！");
            GetInfo();
            return;
        }
        DataTable _Tb=RunDataTable("Select * From S_盘点单_明细 Where 盘点单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        foreach (DataRow dr in _Tb.Rows)
        {
            // Each detail line overwrites the stock quantity for its item and warehouse with the
            // counted quantity; it does not add the difference.
            RunSql("Update S_商品库存 Set 库存数=" + SqlText(dr["实盘数量"]) + " Where 商品编号='" + SqlText(dr["商品编号"]) + "' And 仓库='" + SqlText(dr["仓库"]) + "'");
        }
        // The sheet is marked as applied only after all stock rows are updated.
        RunSql("Update S_盘点单 Set State=1 Where 盘点单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        GetInfo();
    }

    //导出数据到EXCEL
    protected void buttExcel_Click(object sender, EventArgs e)
    {
        String _Url = "";
        if (Request.Url.Query == "")
        {
            _Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
        }
        else
        {
            _Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(_Url) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        // Exports the item, warehouse, book, counted and difference quantities plus reason, naming
        // the file 盘点单 followed by the sheet number.
        DataTable _Tb = RunDataTable("Select 商品编号,商品名称,规格,单位,仓库,帐存数量,实盘数量,差异数量,原因 From S_盘点单_明细 Where 盘点单号='" + SqlText((sender as ImageButton).CommandName) + "'");
        DataTableToExcel(_Tb, "盘点单" + (sender as ImageButton).CommandName);
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        String _Url = "";
        if (Request.Url.Query == "")
        {
            _Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
        }
        else
        {
            _Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(_Url) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        // Reached only when the authorization check above passes.
        Response.Redirect("KcBs.aspx");
    }
    protected void LinkButton5_Click(object sender, EventArgs e)
    {
        Response.Redirect("KcBy.aspx");
    }
}
