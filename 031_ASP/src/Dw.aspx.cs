/*
 * Keeps the one-column A_计量单位 table up to date from a single page. A grid lists every row in ID
 * order. The text box and the add button either insert a new unit or update the row whose ID is
 * held in the hidden field. Image buttons in each grid row either put the form into edit mode or
 * delete that row. The add button's caption acts as the mode flag: " 修改 " means update and any
 * other caption means insert, and each action that finishes or cancels sets it back to " 添加 ".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class System_Dw  : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected GridView GvData;
    protected TextBox tbJndw;
    protected Button btnAdd;
    protected Button btnCancel;
    protected usercontrol_PageNavigator2 MyPage;
    protected HiddenField hdID;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";//主要实现不让浏览器缓存，因为登录之后的记录.net认为有效。

        this.ChkBraveroLogin();//检测登录
        UserAuthorized("计量单位");//检测权限
        if (!Page.IsPostBack)
        {
            string purl = "";
            if (Request.Url.Query == "")
            {
                purl = Encrypt((Request.Url).ToString().Replace("http://", "").ToLower(), "CHANGEME");
            }
            else
            {
                purl = Encrypt((Request.Url).ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
            }
            if (Session["TextKey"] == null)
            {
                this.GetTextKey();//加载单据权限关键字
            }
            // The encrypted key only has to appear somewhere inside the session string. A match
            // anywhere counts.
            if (Session["TextKey"].ToString().IndexOf(purl) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                // Response.End stops the request here, so GetInfo never binds the grid for an
                // unauthorized page.
                Response.End();
            }

            GetInfo();
        }
    }
    private void GetInfo()
    {

        string Query = "Select * From A_计量单位 Order By ID";
        GvData.DataSource = RunDataTable(Query);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = Query;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowState != DataControlRowState.Normal)
            {
                DataControlRowState rs = e.Row.RowState;
            }
        }
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        if (btnAdd.Text == " 修改 ")
        {
            int id;
            // If hdID does not hold a number, TryParse leaves id at 0, and the update then targets
            // ID=0.
            int.TryParse(hdID.Value, out id);
            // Single quotes are doubled so that the unit name stays inside the SQL string literal.
            RunSql("Update A_计量单位 Set 计量单位 = '" + tbJndw.Text.Replace("'", "''") + "' Where ID=" + id);//修改
            btnAdd.Text = " 添加 ";
            btnCancel.Visible = false;
            tbJndw.Text = "";
            // The grid is rebound after the write so that it shows the changed row.
            GetInfo();
        }
        else
        {
            RunSql("Insert Into A_计量单位 (计量单位) values ('" + tbJndw.Text.Replace("'", "''") + "')");//添加
            btnAdd.Text = " 添加 ";
            btnCancel.Visible = false;
            tbJndw.Text = "";
            GetInfo();
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        btnAdd.Text = " 添加 ";
        btnCancel.Visible = false;
        tbJndw.Text = "";
    }
    protected void buttEdit_Click(object sender, EventArgs e)
    {
        // The unit text is read from the button's CommandArgument and the row ID from its
        // CommandName. The ID is kept in hdID across the postback so that btnAdd_Click can use it.
        tbJndw.Text = (sender as ImageButton).CommandArgument;
        hdID.Value = (sender as ImageButton).CommandName;
        btnAdd.Text = " 修改 ";
        btnCancel.Visible = true;
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {
        int id;
        // As with editing, an ID that cannot be parsed becomes 0.
        int.TryParse((sender as ImageButton).CommandName, out id);
        RunSql("Delete From A_计量单位 Where ID=" + id);
        GetInfo();
        btnAdd.Text = " 添加 ";
        btnCancel.Visible = false;
        tbJndw.Text = "";
    }
}
