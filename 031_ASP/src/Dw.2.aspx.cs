/*
 * Maintains the units of measure in A_计量单位 through a paged grid and a single input box. The box
 * serves for both adding and editing, and hdID chooses the mode: when it is empty a new row is
 * added, otherwise the row with that ID is updated. buttEdit_Click loads a row into the box and
 * switches the button text to "修改". btnAdd_Click and btnCancel_Click both return the form to add
 * mode. A unit cannot be deleted while S_商品库存 still uses it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class System_Dw : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("计量单位");

        if (!IsPostBack)
        {
            string url = "";
            if (Request.Url.Query == "")
                url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "vaqUKb59");
            else
                url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "vaqUKb59");
            if (Session["TextKey"] == null)  {  GetTextKey();  }
            if (Session["TextKey"].ToString().IndexOf(url) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
            GetInfo();
        }
    }

    private void GetInfo()
    {
        string sqlstr = "Select * From A_计量单位";
        GvData.DataSource = RunDataTable(sqlstr);
        GvData.DataBind();

        // After each rebind, MyPage recalculates the paging for the grid.
        MyPage.PageCount();
    }

    protected void buttDel_Click(object sender, ImageClickEventArgs e)
    {
        // The unit name comes from CommandArgument, and any count above zero blocks the delete.
        if (Convert.ToInt32(RunDataGet("Select Count(ID) From S_商品库存 Where 计量单位='" + (sender as ImageButton).CommandArgument.Replace("'", "''") + "'")) > 0)
        {
            MsgBox("该计量单位已经被商品引用，不能删除。");
            return;
        }
        int id;
        if (!int.TryParse((sender as ImageButton).CommandName, out id))
            return;
        RunSql("Delete From A_计量单位 Where ID=" + id);
        GetInfo();
    }

    protected void buttEdit_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName holds the ID, and it is kept in hdID across the postback so that the next
        // save updates this row.
        tbJndw.Text = (sender as ImageButton).CommandArgument;
        hdID.Value = (sender as ImageButton).CommandName;

        btnAdd.Text = "修改";
        btnCancel.Visible = true;
    }

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        string url = "";
        if (Request.Url.Query == "")
            url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "vaqUKb59");
        else
            url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "vaqUKb59");
        if (Session["TextKey"] == null) { GetTextKey(); }
        if (Session["TextKey"].ToString().IndexOf(url) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        if (hdID.Value == "")
        {
            // Quotes are removed rather than doubled, so "kg's" is checked and stored as "kgs",
            // and the stored name matches the name that was checked.
            if (RunDataTrue("Select ID From A_计量单位 Where 计量单位='" + tbJndw.Text.Trim().Replace("'", "") + "'"))
            {
                MsgBox("该单位已存在，请确认。");
                return;
            }

            // A new ID is the current maximum plus 1, which gives 1 for an empty table. The
            // exclusive table lock is held for the statement so that two concurrent inserts cannot
            // read the same maximum.
            RunSql("Insert A_计量单位(ID,计量单位) Select IsNull(Max(ID),0)+1,'" + tbJndw.Text.Trim().Replace("'", "") + "' From A_计量单位 WITH (TABLOCKX, HOLDLOCK)");
        }
        else
        {
            int id;
            if (!int.TryParse(hdID.Value, out id))
                return;

            // The row being edited is left out of this check, so saving it under its own name is
            // not reported as a duplicate.
            if (RunDataTrue("Select ID From A_计量单位 Where 计量单位='" + tbJndw.Text.Trim().Replace("'", "") + "' and Id <> " + id))
            {
                MsgBox("该单位已存在，请确认。");
                return;
            }

            RunSql("Update A_计量单位 Set 计量单位='" + tbJndw.Text.Trim().Replace("'", "") + "' Where ID=" + id);

            btnAdd.Text = "添加";
            btnCancel.Visible = false;
        }
        // Both branches clear the form here, while the early returns above keep the typed text so
        // the user can correct it.
        tbJndw.Text = "";
        hdID.Value = "";
        GetInfo();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        GetInfo();

        tbJndw.Text = "";
        hdID.Value = "";
        btnAdd.Text = "添加";
        btnCancel.Visible = false;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
}
