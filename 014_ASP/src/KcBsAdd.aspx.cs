/*
 * Records a stock write-off for one product in one warehouse. On first load the page fills in the
 * date, the warehouse list and the handler list. On submit it checks that a warehouse and a
 * handler are chosen, reads the product's 库存数 row, and stops if the row is missing or holds less
 * than the entered amount. Otherwise it inserts a row into S_报损, lowers 库存数 by the same amount,
 * and closes the dialog with a return value.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_KcBsAdd : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox tbDate;
    protected DropDownList ddlCk;
    protected TextBox tbCommBh;
    protected ImageButton ImageButton3;
    protected TextBox tbCommMc;
    protected TextBox tbSn;
    protected DropDownList ddlUser;
    protected TextBox tbMemo;
    protected Button Button1;
    protected HiddenField tbCommDw;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login and permission checks run on every request, including postbacks, before the
        // first-load fill.
        ChkBraveroLogin();
        UserAuthorized("库存报损");
        if(!IsPostBack)
        {
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil; null gives an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    protected void GetInfo()
    {
        tbDate.Text = GetDate();
        GetUserCK(ddlCk, 0);

        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // This placeholder sits at index 0, so Button1_Click treats an index below 1 as no handler
        // chosen.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        ddlUser.SelectedValue = Session["UserName"].ToString();

        // Without AllRecord, the handler stays locked to the logged-in user.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.Enabled = false;
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        tbCommBh.Text = tbCommBh.Text;

        // An index below 1 covers both no selection (-1) and the first entry.
        if (ddlCk.SelectedIndex < 1)
        {
            MsgBox("请选择商品仓库");
            ddlCk.Focus();
            return;
        }
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        //检查是否有库存可供报损
        DataRow drFind = RunDataRow("Select 库存数 From S_商品库存 Where 仓库='" + SqlText(ddlCk.SelectedValue) + "' And 商品编号='" + SqlText(tbCommBh.Text) + "'");
        if (drFind == null)
        {
            MsgBox("该仓库未找到报损商品");
            return;
        }

        //检查库存是否足够报损
        if (StrToFloat(drFind["库存数"].ToString(), 0) < StrToFloat(tbSn.Text, 0))
        {
            MsgBox("该商品库存数量不足");
            return;
        }

        //保存报损记录
        string strSql = "Select * From S_报损 Where ID=0";
        DataRow newRow = RunDataTable(strSql).NewRow();
        newRow["日期"] = tbDate.Text;
        newRow["商品编号"] = tbCommBh.Text;
        newRow["商品名称"] = tbCommMc.Text;
        newRow["单位"] = tbCommDw.Value;       
        newRow["仓库"] = ddlCk.SelectedValue;
        newRow["经手人"] = ddlUser.SelectedValue.ToString();
        newRow["报损数量"] = tbSn.Text;
        newRow["备注"] = tbMemo.Text;
        // Stock is lowered only when the insert reports success.
        if(RunDataAdapterInsert(strSql,newRow))
        {
            RunSql("Update S_商品库存 Set 库存数=库存数-" + StrToFloat(tbSn.Text, 0) + " Where 仓库='" + SqlText(ddlCk.SelectedValue) + "' And 商品编号='" + SqlText(tbCommBh.Text) + "'");
            // A return value of 1 tells the opening window that the write-off was saved before the
            // dialog closes.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");//传回值
        }
    }
}
