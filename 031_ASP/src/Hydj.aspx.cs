/*
 * Lists, adds, edits and deletes rows of A_会员等级, each a name and a discount, through a GridView
 * and two text boxes. Page_Load checks the login and the "客户分类" permission. On the first request
 * it also requires an encrypted form of the page URL to appear in Session["TextKey"], then binds
 * the grid and handles Edit or Del query actions. Edit mode is marked only by btnAdd.Text being "
 * 修改 ". hdID holds the row ID and hdBank the name before editing, so btnAdd_Click can choose
 * update or insert and carry a rename over to Client rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class System_Hydj : FunClass, System.Web.SessionState.IRequiresSessionState
{
    #region 自动生成变量
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.TextBox tbTitle;
    protected System.Web.UI.WebControls.TextBox tbZq;
    protected System.Web.UI.WebControls.Button btnAdd;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.WebControls.HiddenField hdID;
    protected System.Web.UI.WebControls.HiddenField hdBank;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;                                 //设置为True
        Response.Expires = -1;                                     //设置为-1
        // Only this last Expires value, 0, stays in effect; with no-cache it asks the browser not
        // to reuse a stored copy.
        Response.Expires = 0;                                     //设置为0
        Response.CacheControl = "no-cache";                    //强制文档不要缓存

        ChkBraveroLogin();
        UserAuthorized("客户分类");

        if (!IsPostBack)
        {
            string tempStr = "";
            if (Request.Url.Query == "")
            {
                tempStr = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "MFnKe163");
            }
            else
            {
                tempStr = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "MFnKe163");
            }
            //有效性验证
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // IndexOf is a substring test, so the encrypted path may sit anywhere inside TextKey;
            // Response.End stops the page before the grid is bound.
            if (Session["TextKey"].ToString().IndexOf(tempStr) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            GetInfo();
            btnAdd.Text = " 添加 ";
            btnCancel.Visible = false;

            //修改
            if (Request["Action"] == "Edit")
            {
                tbTitle.Text = Request["Bank"].ToString();
                // The ID is looked up by name from the query; if no row matches, hdID falls back
                // to "0".
                DataRow drBank = RunDataRow("Select ID From A_会员等级 Where 名称='" + SqlText(Request["Bank"].ToString()) + "'");
                hdID.Value = drBank == null ? "0" : drBank["ID"].ToString();
                // The pre-edit name is kept so a later rename can be applied to Client rows that
                // still use it.
                hdBank.Value = Request["Bank"].ToString();
                tbZq.Text = Request["Zh"].ToString();
                
                btnAdd.Text = " 修改 ";
                btnCancel.Visible = true;
            }
            //作废
            if (Request["Action"] == "Del")
            {
                RunSql("Delete From A_会员等级 Where ID=" + SqlId(Request["ID"]));
                GetInfo();
            }

        }
    }
    /// <summary>
    /// Doubling single quotes lets the value sit inside a '...' literal, so O'Neil becomes O''Neil;
    /// null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    private static string SqlId(string value)
    {
        // Any text that int.TryParse rejects, including null, becomes "0", so "12abc" yields "0"
        // while " 7 " yields "7".
        int id;
        return int.TryParse(value, out id) ? id.ToString() : "0";
    }
    private void GetInfo()
    {
        // Every add, edit or delete calls this afterwards so the grid shows the current rows.
        string sql="Select * From A_会员等级 Order By ID";
        GvData.DataSource= RunDataTable(sql);
        GvData.DataBind();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // The discount must lie in (0, 1]: 0.85 passes, while 8.5 and 0 are rejected.
        if (StrToFloat(tbZq.Text, 0) > 1 || StrToFloat(tbZq.Text, 0) <= 0)
        {
            MsgBox("销售折扣错误，如：8.5折 = 0.85");
            tbZq.Focus();
            return;
        }

        //修改
        if (btnAdd.Text == " 修改 ")
        {
            // ID<> leaves the row being edited out of the duplicate check, so saving it with its
            // own name is allowed.
            if (RunDataTrue("Select * From A_会员等级 Where 名称='" + SqlText(tbTitle.Text.ToString()) + "' And ID<>" + SqlId(hdID.Value)))
            {
                MsgBox("名称不能有重复，请重新填写。");
                return;
            }

            if (RunSql("Update A_会员等级 Set 名称='" + SqlText(tbTitle.Text) + "',折扣='" + StrToFloat(tbZq.Text, 1) + "' Where ID=" + SqlId(hdID.Value)))
            {
                // The rename is only carried to Client when the update returns true and the
                // trimmed names differ.
                if (hdBank.Value.Trim() != tbTitle.Text.Trim())
                {
                    RunSql("Update Client Set 会员等级='" + SqlText(tbTitle.Text.Trim()) + "' Where 会员等级='" + SqlText(hdBank.Value.Trim()) + "'");
                }
            }
            // This resets the form to add mode so the next click inserts a new row.
            btnAdd.Text = " 添加 ";
            btnCancel.Visible = false;
            tbTitle.Text = "";
            tbZq.Text = "";
            GetInfo();
        }
        else
        {
            if (RunDataTrue("Select * From A_会员等级 Where 名称='" + SqlText(tbTitle.Text.ToString()) + "'"))
            {
                MsgBox("名称不能有重复，请重新填写。");
                return;
            }

            // Unlike the update, the discount is stored as the typed text with its quotes doubled.
            RunSql("Insert Into A_会员等级 (名称,折扣) values ('" + SqlText(tbTitle.Text) + "','" + SqlText(tbZq.Text) + "')");
            btnAdd.Text = " 添加 ";
            btnCancel.Visible = false;
            tbTitle.Text = "";
            tbZq.Text = "";
            GetInfo();
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Reloading without a query string drops edit mode and any Action parameter.
        Response.Redirect("Hydj.aspx");
    }
    protected void buttEdit_Click(object sender, EventArgs e)
    {
        // The clicked ImageButton's CommandName carries the row ID used for the lookup and the
        // later update.
        hdID.Value = ((ImageButton)sender).CommandName;
        DataRow dr1 = RunDataRow("Select * From A_会员等级 Where ID=" + SqlId(hdID.Value));
        tbTitle.Text = dr1["名称"].ToString();
        tbZq.Text = dr1["折扣"].ToString();
        hdBank.Value = dr1["名称"].ToString();
        btnAdd.Text = " 修改 ";
        btnCancel.Visible = true;
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {
        // The form is also reset so that any edit in progress is dropped.
        RunSql("Delete From A_会员等级 Where ID=" + SqlId(((ImageButton)sender).CommandName));
        GetInfo();
        btnAdd.Text = " 添加 ";
        btnCancel.Visible = false;
        tbTitle.Text = "";
        tbZq.Text = "";
    }
}
