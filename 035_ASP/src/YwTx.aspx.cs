/*
 * Lists clients whose latest sale, or whose entry date if they have no sale, lies at least the
 * entered number of days before today, sorted by that gap in descending order, in a paged grid.
 * Page_Load runs the login and role checks, fills the staff dropdown and builds the list on the
 * first request. GetInfo builds the table once and caches it in Session["YwTxTable"], and paging
 * and LinkButton2 rebind that cached copy. Only Button1_Click clears the cache, so only a search
 * re-applies the current day count and staff choice.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// 业务提醒：列出超过指定天数未交易的客户
/// </summary>
public class Client_YwTx : FunClass
{
    protected TextBox tbDays;
    protected DropDownList ddlUser;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("部门管理员");
        if (!IsPostBack)
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By 姓名 Desc");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem(" - 所有员工 - ", ""));
            // When Session["AllClient"] is false, the dropdown is hidden and preset to the current
            // user's name, so GetInfo lists only that handler's clients.
            ddlUser.Visible = Convert.ToBoolean(Session["AllClient"]);
            if (!ddlUser.Visible) ddlUser.SelectedValue = Convert.ToString(Session["UserName"]);
            GetInfo();
        }
    }

    /// <summary>
    /// 生成未交易客户列表并缓存到Session
    /// </summary>
    protected void GetInfo()
    {
        // A cached table is reused as it stands, so edits to tbDays or ddlUser change nothing
        // until Button1_Click clears the cache.
        if (Session["YwTxTable"] == null)
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("ID", typeof(string)));
            table.Columns.Add(new DataColumn("公司", typeof(string)));
            table.Columns.Add(new DataColumn("姓名", typeof(string)));
            table.Columns.Add(new DataColumn("经手人", typeof(string)));
            table.Columns.Add(new DataColumn("最近交易", typeof(string)));
            table.Columns.Add(new DataColumn("未交易天数", typeof(string)));
            table.Columns.Add(new DataColumn("录入日期", typeof(string)));
            // 天数 holds the gap as an int so the sort below is numeric, because 未交易天数 is display
            // text such as "45天" that would sort as a string.
            table.Columns.Add(new DataColumn("天数", typeof(int)));

            string where = "";
            // Index 0 is the inserted all-staff item with an empty value, so choosing it leaves
            // the query unfiltered.
            if (ddlUser.SelectedIndex > 0)
            {
                where = " Where 经手人='" + ddlUser.SelectedValue.Replace("'", "''") + "' ";
            }
            DataTable clients = RunDataTable("Select ID,公司,姓名,经手人,录入日期 From Client" + where);

            foreach (DataRow client in clients.Rows)
            {
                // Sales are matched to the client by company name, and the one with the highest ID
                // counts as the latest.
                DataRow lastSale = RunDataRow("Select Top 1 销售日期 From S_销售单 Where 客户名称='" + client["公司"].ToString().Replace("'", "''") + "' Order By ID Desc");
                if (lastSale == null)
                {
                    // A client entered 30 days ago with tbDays set to "30" gives days = 30, which
                    // passes the >= test.
                    int days = DateTime.Now.Date.Subtract(DateTime.Parse(client["录入日期"].ToString())).Days;
                    if (days >= FunClass.StrToInt(tbDays.Text, 0))
                    {
                        DataRow row = table.NewRow();
                        row["ID"] = client["ID"];
                        row["公司"] = client["公司"];
                        row["姓名"] = client["姓名"];
                        row["经手人"] = client["经手人"];
                        row["最近交易"] = "";
                        row["未交易天数"] = days + "天";
                        row["天数"] = days;
                        row["录入日期"] = FunClass.StrToDate(client["录入日期"].ToString());
                        table.Rows.Add(row);
                    }
                }
                else
                {
                    // The same threshold is measured from the last sale date instead, and 最近交易 is
                    // filled from that sale.
                    int days = DateTime.Now.Date.Subtract(DateTime.Parse(lastSale["销售日期"].ToString())).Days;
                    if (days >= FunClass.StrToInt(tbDays.Text, 0))
                    {
                        DataRow row = table.NewRow();
                        row["ID"] = client["ID"];
                        row["公司"] = client["公司"];
                        row["姓名"] = client["姓名"];
                        row["经手人"] = client["经手人"];
                        row["最近交易"] = FunClass.StrToDate(lastSale["销售日期"].ToString());
                        row["未交易天数"] = days + "天";
                        row["天数"] = days;
                        row["录入日期"] = FunClass.StrToDate(client["录入日期"].ToString());
                        table.Rows.Add(row);
                    }
                }
            }

            DataView view = table.DefaultView;
            view.Sort = "天数 Desc";
            // ToTable copies the rows in the view's sorted order, so the cached table stays sorted
            // on later rebinds.
            table = view.ToTable();
            Session["YwTxTable"] = table;
        }
        GvData.DataSource = (DataTable)Session["YwTxTable"];
        GvData.DataBind();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Rebinds the cached rows without clearing them.
        GetInfo();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// 搜索：清除缓存后重新生成列表
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        Session["YwTxTable"] = null;
        GetInfo();
    }

    protected void GvData_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before GetInfo rebinds the grid, or the old page would be
        // shown.
        GvData.PageIndex = e.NewPageIndex;
        GetInfo();
    }
}
