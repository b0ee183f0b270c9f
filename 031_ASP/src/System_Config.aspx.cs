/*
 * Reads and saves the settings row with ID=1 of A_企业信息 through a web form, and uploads or clears a
 * logo image. On first load and on save, the page builds a key from the request URL with its query
 * removed and encrypts it with UrlKey. The response stops unless that key appears in
 * Session["TextKey"], which GetTextKey fills first when it is missing. GetInfo copies the row into
 * the controls, and Button1_Click copies them back, writes the row, then calls SysInit.
 * Button2_Click and Button3_Click keep the Logo column and Session["Logo"] in step.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.Sql;

public class System_Config : FunClass, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Key passed to Encrypt when building the per-URL key in both Page_Load and Button1_Click.
    /// </summary>
    private const string UrlKey = "CHANGEME";

    protected TextBox tbWzmc;
    protected TextBox tbGsjc;
    protected TextBox tbGg;
    protected FileUpload upflie;
    protected Button Button2;
    protected Button Button3;
    protected TextBox tbPrint;
    protected CheckBox 商品自动编号;
    protected CheckBox cbCptp;
    protected TextBox tbSn;
    protected TextBox 邮件提醒;
    protected TextBox 短信提醒;
    protected RadioButtonList 定时提醒;
    protected RadioButtonList cbDhdsh;
    protected CheckBox 上次销售价;
    protected RadioButtonList cbCbjs;
    protected CheckBox cbKcs;
    protected CheckBox cbfkcs;
    protected CheckBox cbCrk;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // Login and permission checks run on every request, postbacks included, before the URL key
        // check.
        ChkBraveroLogin();
        UserAuthorized("基础设置");
        if (!IsPostBack)
        {
            string TextKey = "";
            if (Request.Url.Query == "")
            {
                TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), UrlKey);
            }
            else
            {
                TextKey = Encrypt((Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "")).ToLower(), UrlKey);
            }
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // IndexOf is a substring test, so the page passes when the encrypted key appears
            // anywhere in the session string; Response.End stops the page before GetInfo runs.
            if ((Session["TextKey"].ToString()).IndexOf(TextKey) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
            // SysTrue sets whether saving and uploading are enabled; Button3 is not changed here.
            this.Button1.Enabled = SysTrue;
            this.Button2.Enabled = SysTrue;
            GetInfo();            
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    private void GetInfo()
    {
        DataTable dt = RunDataTable("Select * From A_企业信息 Where ID=1");
        // Requires that a row with ID=1 exists, otherwise Rows[0] throws.
        DataRow dr = dt.Rows[0];
        this.tbWzmc.Text = dr["网站名称"].ToString();
        this.tbGg.Text = dr["网站公告"].ToString();
        this.tbGsjc.Text = dr["公司简称"].ToString();
        this.tbPrint.Text = dr["打印显示"].ToString();
        // Flags are stored as the text "True" or "False", as Button1_Click writes them with
        // Checked.ToString(), and Convert.ToBoolean parses that back; any other text throws
        // FormatException.
        this.商品自动编号.Checked = Convert.ToBoolean(dr["商品自动编号"].ToString());
        this.cbCptp.Checked = Convert.ToBoolean(dr["产品图片"].ToString());
        this.tbSn.Text = dr["每页数量"].ToString();
        // The stored value must match an item value in the list.
        this.cbDhdsh.SelectedValue = dr["订货单审核"].ToString();
        this.cbCbjs.SelectedValue = dr["成本计算"].ToString();
        this.cbKcs.Checked = Convert.ToBoolean(dr["库存数修改"].ToString());
        this.cbfkcs.Checked = Convert.ToBoolean(dr["负库存数"].ToString());
        this.邮件提醒.Text = dr["邮件提醒"].ToString();
        this.短信提醒.Text = dr["短信提醒"].ToString();
        this.上次销售价.Checked = Convert.ToBoolean(dr["上次销售价"].ToString());
        this.cbCrk.Checked = Convert.ToBoolean(dr["分批出入库"].ToString());
        this.定时提醒.SelectedValue= dr["定时提醒"].ToString();
        
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid)
        {
            string TextKey = "";
            if (Request.Url.Query == "")
            {
                TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), UrlKey);
            }
            else
            {
                TextKey = Encrypt((Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "")).ToLower(), UrlKey);
            }
            // The check is repeated because Page_Load runs it only when the request is not a
            // postback.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            if ((Session["TextKey"].ToString()).IndexOf(TextKey) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
            try
            {
                string strS = "Select * From A_企业信息 Where ID=1";
                // The row is read fresh, edited in memory, then passed to RunDataAdapterUpdate
                // with the same select text.
                DataRow dr = RunDataTable(strS).Rows[0];
                dr["网站名称"] = this.tbWzmc.Text.ToString();
                dr["公司简称"] = this.tbGsjc.Text.ToString();
                dr["网站公告"] = this.tbGg.Text.ToString();
                // Only the print text is trimmed; the other text fields are saved as entered.
                dr["打印显示"] = this.tbPrint.Text.Trim();
                dr["商品自动编号"] = this.商品自动编号.Checked.ToString();
                dr["产品图片"] = this.cbCptp.Checked.ToString();
                dr["每页数量"] = this.tbSn.Text.ToString();
                dr["订货单审核"] = this.cbDhdsh.SelectedValue;
                dr["成本计算"] = this.cbCbjs.SelectedValue;
                dr["库存数修改"] = this.cbKcs.Checked.ToString();
                dr["负库存数"] = this.cbfkcs.Checked.ToString();
                dr["邮件提醒"] = this.邮件提醒.Text.ToString();
                dr["短信提醒"] = this.短信提醒.Text.ToString();
                dr["上次销售价"] = this.上次销售价.Checked.ToString();
                dr["分批出入库"] = this.cbCrk.Checked.ToString();
                dr["定时提醒"] = this.定时提醒.SelectedValue;                               
                RunDataAdapterUpdate(strS, dr);

                // SysInit runs only after the update returns without an exception.
                SysInit();
                MsgBoxClose("保存成功！");
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the user sees no save message when one occurs.
                WriteLog(ex.Message);
            }
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (upflie.HasFile)
        {
            string sfile = upflie.PostedFile.FileName;
            // The extension is the text after the last dot, e.g. "a.logo.JPG" gives "JPG", which
            // lowercases to "jpg"; a name with no dot yields the whole name and fails the test.
            string sext = sfile.Substring(sfile.LastIndexOf(".") + 1);
            if (sext.ToLower() == "gif" || sext.ToLower() == "jpg")
            {
                // Integer division truncates, so 31743 bytes gives 30 and is accepted, while 31744
                // gives 31 and is rejected.
                if ((upflie.PostedFile.ContentLength / 1024) <= 30)
                {
                    // The fixed name Logo.gif or Logo.jpg replaces any earlier upload with the
                    // same extension; the stored path below leaves out the "../" prefix.
                    upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/Logo." + sext.ToLower()));
                    Session["Logo"] = "UploadFiles/Logo." + sext.ToLower();
                    string strS = "Update A_企业信息 Set Logo='" + Session["Logo"] + "' Where ID=1";
                    RunSql(strS);
                    MsgBox("上传成功，请刷新页面查看。");
                }
                else
                {
                    MsgBox("上传Logo图片文件超过30KB！");
                }
            }
            else
            {
                MsgBox("上传Logo图片格式错误！");
            }
        }
        else
        {
            MsgBox("未选择上传Logo图片！");
        }
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        DataRow drd = RunDataRow("Select Logo From A_企业信息 Where ID=1");
        if (drd["Logo"].ToString() != "")
        {
            // Adds the same "../" prefix that Button2_Click used when saving the file.
            DeleteFile("../" + drd["Logo"].ToString());
        }
        // This update has no WHERE clause, so it clears Logo on every row of the table, not only
        // ID=1.
        string strS = "Update A_企业信息 Set Logo=''";
        RunSql(strS);
        Session["Logo"] = "";
        MsgBox("已删除自定义Logo");
    }
}
