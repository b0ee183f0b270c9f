/*
 * Lists the department rows of A_部门 in a grid, adds new department names, renames them and deletes
 * them by ID. The text of btnAdd works as a mode flag. buttEdit_Click sets it to " 修改 " and stores
 * the row's ID and old name in hidden fields, so the next btnAdd_Click updates that row instead of
 * inserting a new one. Every add, edit or delete resets the form and reloads the grid through
 * GetInfo.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.UI.WebControls.Expressions;

public class System_Bm : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected GridView GvData;
    protected TextBox tbJndw;
    protected Button btnAdd;
    protected Button btnCancel;
    protected ASP.ascx_pagenavigator2_ascx MyPage;
    /// <summary>
    /// hdID and hdBmName carry the edited row's ID and original name from buttEdit_Click to the
    /// btnAdd_Click postback.
    /// </summary>
    protected HiddenField hdID;
    protected HiddenField hdBmName;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // The login and "用户管理" checks run on every request, postbacks included, before any click
        // handler runs.
        base.ChkBraveroLogin();
        base.UserAuthorized("用户管理");
        // Only the first request loads the grid here; the handlers call GetInfo themselves after
        // they change data.
        if (!IsPostBack)
        {
            this.GetInfo();
        }
    }
    private void GetInfo()
    {
        string sql = "Select * From A_部门 Order By 部门 Desc";
        GvData.DataSource = base.RunDataTable(sql);
        GvData.DataBind();
        this.MyPage.Total=1;
        this.MyPage.Query = sql;
    }
    private static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; null becomes "".
        return value == null ? "" : value.Replace("'", "''");
    }
    private static int SqlId(string value)
    {
        int id;
        // Unparsable input leaves id at 0, so "abc" yields ID=0.
        int.TryParse(value, out id);
        return id;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        if (btnAdd.Text == " 修改 ")
        {
            //先改部门表名
            base.RunSql("Update A_部门 Set 部门 = '" + SqlText(tbJndw.Text.Trim()) + "' Where ID=" + SqlId(hdID.Value));
            //改客户表
            if (hdBmName.Value != tbJndw.Text.Trim())
            {
                // Client and A_人事 refer to departments by name, so a rename is copied to them, but
                // only when the name actually changed.
                base.RunSql("Update Client Set 部门='" + SqlText(tbJndw.Text.Trim()) +
                "' Where 部门='" + SqlText(hdBmName.Value.Trim()) + "'");
                base.RunSql("Update A_人事 Set 部门='" + SqlText(tbJndw.Text.Trim()) +
                "' Where 部门='" + SqlText(hdBmName.Value.Trim()) + "'");
            }
            btnAdd.Text = " 添加 ";
            btnCancel.Visible = false;
            tbJndw.Text = "";
            GetInfo();
            return;
        }
        base.RunSql("Insert Into A_部门 (部门) values ('" + SqlText(tbJndw.Text.Trim()) + "')");
        btnAdd.Text = " 添加 ";
        btnCancel.Visible = false;
        tbJndw.Text = "";
        GetInfo();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        btnAdd.Text = " 添加 ";
        btnCancel.Visible = false;
        tbJndw.Text = "";
    }
    protected void buttEdit_Click(object sender, EventArgs e)
    {
        // The grid binds CommandArgument to the department name and CommandName to the row ID.
        tbJndw.Text = (sender as ImageButton).CommandArgument;
        hdID.Value = (sender as ImageButton).CommandName;
        hdBmName.Value = (sender as ImageButton).CommandArgument;
        btnAdd.Text = " 修改 ";
        btnCancel.Visible = true;
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {
        // Only the A_部门 row is removed; Client and A_人事 rows keep the old name.
        base.RunSql("Delete From A_部门 Where ID=" + SqlId((sender as ImageButton).CommandName));
        GetInfo();
        btnAdd.Text = " 添加 ";
        btnCancel.Visible = false;
        tbJndw.Text = "";
    }
}
