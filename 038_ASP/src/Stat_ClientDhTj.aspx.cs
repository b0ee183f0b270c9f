/*
 * Runs a customer sales statistics filter page. The first load fills the department, group and
 * customer-group lists and sets default dates, then applies any filters passed in the query
 * string. Submitting does not query here: LinkButton2 calls GetInfo, which redirects to this same
 * page with the filters as query parameters. The next load then restores them, builds the Excel
 * and print links, and copies order header states onto detail rows for the date range.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.OleDb;

public partial class Stat_ClientDhTj : FunClass
{
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected DropDownList ddlBm;
    protected DropDownList ddlGroup;
    protected DropDownList ddlKhFz;
    protected LinkButton LinkButton2;
    protected HyperLink hlExcel;
    protected HyperLink hlPrint;
    protected CheckBoxList cbState;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected HtmlForm form1;

    /// <summary>
    /// Login and permission checks run on every request, postbacks included. All list filling and
    /// query-string handling runs only on the first load, so on postback the user's selections in
    /// the controls are kept.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("客户销售统计");
        if (!IsPostBack)
        {
            ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
            ddlBm.DataTextField = "部门";
            ddlBm.DataValueField = "部门";
            ddlBm.DataBind();
            ddlBm.Items.Insert(0, new ListItem(" - 所有部门 - ", ""));
            // Users without AllRecord are pinned to their own department from session, and the
            // list is disabled so they cannot change it.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlBm.SelectedValue = Session["UserBm"].ToString();
            }
            ddlBm.Enabled = Convert.ToBoolean(Session["AllRecord"]);
            GetXmlTreeDDL(ddlGroup);
            ListItem jsonItem = null;
            // The code length marks the level, and the lists are indented with full-width spaces.
            // Two-character codes are top level. A code such as 0101 is listed under 01 because
            // its first two characters match. Six-character codes nest the same way under
            // four-character ones.
            DataTable jsonDt = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
            foreach (DataRow drJson in jsonDt.Rows)
            {
                jsonItem = new ListItem();
                jsonItem.Text = drJson["类别名称"].ToString();
                jsonItem.Value = drJson["编号"].ToString();
                ddlKhFz.Items.Add(jsonItem);
                DataTable jsondt1 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + drJson["编号"].ToString() + "' Order By 排序");
                foreach (DataRow drJson1 in jsondt1.Rows)
                {
                    jsonItem = new ListItem();
                    jsonItem.Text = "　" + drJson1["类别名称"].ToString();
                    jsonItem.Value = drJson1["编号"].ToString();
                    ddlKhFz.Items.Add(jsonItem);
                    DataTable jsondt2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + drJson1["编号"].ToString() + "' Order By 排序");
                    foreach (DataRow drJson2 in jsondt2.Rows)
                    {
                        jsonItem = new ListItem();
                        jsonItem.Text = "　　" + drJson2["类别名称"].ToString();
                        jsonItem.Value = drJson2["编号"].ToString();
                        ddlKhFz.Items.Add(jsonItem);
                    }
                }

            }
            ddlKhFz.Items.Insert(0, new ListItem("-- 客户分组 --", ""));
            tbBeginDate.Text = GetDate();
            tbEndDate.Text = GetDate();
            tbCo.Text = Request["Co"];
            // This runs after the permission pin; only users with AllRecord take the Bm value from
            // the query string, others keep the pinned department.
            if (Convert.ToBoolean(Session["AllRecord"]))
                ddlBm.SelectedValue = Request["Bm"];
            // BeginDate in the query string marks the redirect from GetInfo. For Bm, the export
            // links read ddlBm rather than the query string, so a pinned department stays pinned
            // in them.
            if (Request["BeginDate"] != null)
            {
                tbBeginDate.Text = Request["BeginDate"];
                tbEndDate.Text = Request["EndDate"];
                ddlGroup.SelectedValue = Request["Group"];
                ddlKhFz.SelectedValue = Request["KhFz"];
                string query = "BeginDate=" + EncodeQueryValue(tbBeginDate.Text) + "&EndDate=" + EncodeQueryValue(tbEndDate.Text) + "&Co=" + EncodeQueryValue(tbCo.Text.Trim()) + "&Bm=" + EncodeQueryValue(ddlBm.SelectedValue) + "&Group=" + EncodeQueryValue(Request["Group"]) + "&KhFz=" + EncodeQueryValue(Request["KhFz"]) + "&State=" + EncodeQueryValue(Request["State"]);
                hlExcel.NavigateUrl = "ClientDhTjExcel.aspx?" + query;
                hlExcel.Target = "_blank";
                // The link runs from a javascript: URL, which is percent-decoded before the script
                // runs. Doubling each % keeps the escapes from EncodeQueryValue intact in the
                // opened address.
                hlPrint.NavigateUrl = "javascript:openwin2('" + HttpUtility.JavaScriptStringEncode("ClientDhTjPrint.aspx?" + query).Replace("%", "%25") + "','850','520')";

                DateTime beginDate;
                DateTime endDate;
                // The detail-state update runs only when both dates parse. The dates are written
                // in invariant format between # marks as SQL date literals.
                if (DateTime.TryParse(Request["BeginDate"], out beginDate) && DateTime.TryParse(Request["EndDate"], out endDate))
                {
                    RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_订购单 AS B ON A.订单号=B.订单号 SET A.状态 = B.状态 Where A.日期>=#" + beginDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "# And A.日期<=#" + endDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "# "); /*数据整理*/
                }
            }
        }
    }
    /// <summary>
    /// Joins the checked states with commas: checking A and B gives "A,B," and then "A,B" once the
    /// trailing comma is removed. With nothing checked, State is empty.
    /// </summary>
    protected void GetInfo()
    {
        string State = "";
        foreach (ListItem li in cbState.Items)
        {
            if (li.Selected)
                State += li.Value.Trim() + ",";
        }
        if (State.Length > 0)
            State = State.Remove(State.Length - 1);
        Response.Redirect("ClientDhTj.aspx?BeginDate=" + tbBeginDate.Text + "&EndDate=" + tbEndDate.Text + "&Co=" + tbCo.Text.Trim() + "&Bm=" + ddlBm.SelectedValue + "&Group=" + ddlGroup.SelectedValue + "&KhFz=" + ddlKhFz.SelectedValue + "&State=" + State);
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Null becomes an empty string, so a missing parameter still yields its key with nothing after
    /// the equals sign.
    /// </summary>
    private string EncodeQueryValue(string value)
    {
        return HttpUtility.UrlEncode(value ?? "", Request.ContentEncoding);
    }
}
