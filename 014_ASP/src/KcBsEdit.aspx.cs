/*
 * Loads one loss-report record, chosen by the ID query value, into an edit form, then writes back
 * the edited date and memo, plus the handler when the session allows all records. Page_Load checks
 * login and the permission first, and fills the form on the first request only. On a successful
 * save, the page returns 1 to the window that opened it and closes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Product_KcBsEdit : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // These response settings stop caching, so reopening the form shows the stored record.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();  //查询用户是否登录

        UserAuthorized("库存报损");
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    /// <summary>
    /// 取得记录信息
    /// </summary>
    protected void GetInfo()
    {
        long id;
        // A missing or non-numeric ID leaves id at 0, so the query uses ID=0.
        long.TryParse(Request["ID"], out id);
        DataRow rowSql = RunDataRow("Select * From S_报损 Where ID=" + id);
        tbDate.Text = FunClass.StrToDate(rowSql["日期"].ToString());
        tbCommBh.Text = rowSql["商品编号"].ToString();
        tbCommMC.Text = rowSql["商品名称"].ToString();
        tbSn.Text = rowSql["报损数量"].ToString();
        tbMemo.Text = rowSql["备注"].ToString();
        ddlCk.Items.Insert(0, new ListItem(rowSql["仓库"].ToString()));
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder takes index 0, which is why Button1_Click rejects SelectedIndex below 1.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        ddlUser.SelectedValue = rowSql["经手人"].ToString();

        // Without AllRecord the handler stays locked, and Button1_Click also skips writing it.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.Enabled = false;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        tbCommBh.Text = tbCommBh.Text;
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        long id;
        long.TryParse(Request["ID"], out id);
        string sqlText = "Select * From S_报损 Where ID=" + id;
        // The same sqlText goes to RunDataAdapterUpdate so it can save the changed row.
        DataRow dr = RunDataTable(sqlText).Rows[0];
        dr["日期"] = tbDate.Text;
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            dr["经手人"] = ddlUser.SelectedValue;
        }
        dr["备注"] = tbMemo.Text;
        if (RunDataAdapterUpdate(sqlText, dr))
        {

            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");

        }

    }
}
