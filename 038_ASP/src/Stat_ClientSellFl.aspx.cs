/*
 * Reports each customer's sales, returns and net total for a date range, with an optional
 * customer-group filter. Each row gets a tiered rate and amount from three threshold boxes
 * (tbTj1–3) and three rate boxes (tbFl1–3). On the first request the page builds the group list
 * from three levels of group codes, restores the six tier values from the ClientSellFl cookie and
 * runs GetInfo. LinkButton2 reruns the query and saves the tier values to the cookie.
 * GvData_RowDataBound fills in and filters the grid rows, and LinkButton7 applies the same tiers
 * to a separate query before handing the table to DataTableToExcel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stat_ClientSellFl : FunClass
{
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected DropDownList ddlGroup;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton7;
    protected TextBox tbTj1;
    protected TextBox tbFl1;
    protected TextBox tbTj2;
    protected TextBox tbFl2;
    protected TextBox tbTj3;
    protected TextBox tbFl3;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected HtmlForm form1;

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// A date that parses is rewritten as year-month-day for the #…# date literals in the queries.
    /// Any other text has its # signs removed and its quotes doubled, so it cannot close the
    /// literal early.
    /// </summary>
    private static string SqlDate(string value)
    {
        DateTime date;
        if (DateTime.TryParse(value, out date))
        {
            return date.ToString("yyyy-MM-dd");
        }
        return value == null ? "" : value.Replace("#", "").Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("客户销售统计");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();

            ListItem pi=null;
            // Group codes are hierarchical by length: two-character top groups, four-character
            // children whose first two characters match the parent, and six-character
            // grandchildren. The nested loops add each child right after its parent and indent it
            // with full-width spaces, one per level.
            DataTable d1 = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
            foreach (DataRow r1 in d1.Rows)
            {
                pi=new ListItem();
                pi.Text=r1["类别名称"].ToString();
                pi.Value=r1["编号"].ToString();
                ddlGroup.Items.Add(pi);

                DataTable d2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + SqlText(r1["编号"].ToString()) + "' Order By 排序");
                foreach (DataRow r2 in d2.Rows)
                {
                    pi = new ListItem();
                    pi.Text="　"+r2["类别名称"].ToString();
                    pi.Value = r2["编号"].ToString();
                    ddlGroup.Items.Add(pi);

                    DataTable d3 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + SqlText(r2["编号"].ToString()) + "' Order By 排序");
                    foreach (DataRow r3 in d3.Rows)
                    {
                        pi = new ListItem();
                        pi.Text="　　"+r3["类别名称"].ToString();
                        pi.Value = r3["编号"].ToString();
                        ddlGroup.Items.Add(pi);
                    }
                }
            }
            // This placeholder takes index 0, which is why GetInfo and LinkButton7 apply the group
            // filter only when SelectedIndex is greater than 0.
            ddlGroup.Items.Insert(0, new ListItem("-- 客户分组 --"));
            if (Request.Cookies["ClientSellFl"] != null)
            {
                tbTj1.Text = Request.Cookies["ClientSellFl"]["tbTj1"];
                tbTj2.Text = Request.Cookies["ClientSellFl"]["tbTj2"];
                tbTj3.Text = Request.Cookies["ClientSellFl"]["tbTj3"];
                tbFl1.Text = Request.Cookies["ClientSellFl"]["tbFl1"];
                tbFl2.Text = Request.Cookies["ClientSellFl"]["tbFl2"];
                tbFl3.Text = Request.Cookies["ClientSellFl"]["tbFl3"];
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        String S = "";
        string Where = "";
        if (ddlGroup.SelectedIndex>0)
        {
            // The filter compares a prefix of the client's 分组 as long as the selected code.
            // Choosing a two-character code therefore also matches clients in its four- and
            // six-character subgroups.
            Where += " And S_销售单.客户名称 in (Select 公司 From Client Where Left(分组," + ddlGroup.SelectedValue.Length.ToString() + ")='" + SqlText(ddlGroup.SelectedValue) + "')";
        }
        // The correlated subquery adds up returns for the same customer, date range and State=1.
        // IIF/IsNULL turns "no returns" into 0, so 合计金额 (sales minus returns) is never null just
        // because a customer has no returns.
        S = "SELECT 客户名称,联系人,Sum(订单金额-运费) AS 销售额,(Select IIF(IsNULL(Sum(订单金额)),0,Sum(订单金额)) From S_销售退货 Where 客户名称=S_销售单.客户名称 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1) As 退货金额,销售额-退货金额 As 合计金额 FROM S_销售单 Where 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 " + Where + " GROUP BY 客户名称,联系人 Order By Sum(订单金额-运费) Desc";
        DataTable d = RunDataTable(S);
        GvData.DataSource = d;
        GvData.DataBind();
        // The navigator gets the same SQL string that was just bound.
        MyPage.Total = 1;
        MyPage.Query = S;
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // The grid is rebound with the current tier values first, then the six values are written
        // to a cookie that lasts 90 days.
        GetInfo();
        Response.Cookies["ClientSellFl"]["tbTj1"] = tbTj1.Text;
        Response.Cookies["ClientSellFl"]["tbTj2"] = tbTj2.Text;
        Response.Cookies["ClientSellFl"]["tbTj3"] = tbTj3.Text;
        Response.Cookies["ClientSellFl"]["tbFl1"] = tbFl1.Text;
        Response.Cookies["ClientSellFl"]["tbFl2"] = tbFl2.Text;
        Response.Cookies["ClientSellFl"]["tbFl3"] = tbFl3.Text;
        Response.Cookies["ClientSellFl"].Expires = DateTime.Now.AddDays(90);
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if(e.Row.RowType == DataControlRowType.DataRow)
        {
            // Defaults for rows that fall in no tier. Cells 5, 6 and 7 follow the grid's column
            // order: net total, rate and amount.
            e.Row.Cells[6].Text="0%";
            e.Row.Cells[7].Text="0.00";
            float sum = StrToFloat(e.Row.Cells[5].Text, 0);
            // Tiers are half-open ranges checked in order. For example, with thresholds
            // 1000/5000/10000, rates 2/3/5 and a net total of 6000, the second branch applies and
            // gives 6000*3/100 = 180.00.
            if (sum >= StrToFloat(tbTj1.Text, 0) && sum < StrToFloat(tbTj2.Text, 0))
            {
                // The rate text is user input placed into cell HTML, so it is encoded first.
                e.Row.Cells[6].Text = HttpUtility.HtmlEncode(tbFl1.Text) + "%";
                e.Row.Cells[7].Text = (sum * StrToFloat(tbFl1.Text, 0) / 100).ToString("F2");
            }
            else if (sum >= StrToFloat(tbTj2.Text, 0) && sum < StrToFloat(tbTj3.Text, 0))
            {
                e.Row.Cells[6].Text = HttpUtility.HtmlEncode(tbFl2.Text) + "%";
                e.Row.Cells[7].Text = (sum * StrToFloat(tbFl2.Text, 0) / 100).ToString("F2");
            }
            else if (sum >= StrToFloat(tbTj3.Text, 0))
            {
                e.Row.Cells[6].Text = HttpUtility.HtmlEncode(tbFl3.Text) + "%";
                e.Row.Cells[7].Text = (sum * StrToFloat(tbFl3.Text, 0) / 100).ToString("F2");
            }
            // Rows below the first threshold stay bound but are hidden.
            if (sum < StrToFloat(tbTj1.Text, 0))
            {
                e.Row.Visible = false;
            }
            HyperLink hlFl = e.Row.Cells[2].FindControl("hlFl") as HyperLink;
            // The popup link takes the code, name and computed amount from cells 1, 2 and 7. It
            // must therefore run after cell 7 has been set above.
            hlFl.NavigateUrl = "javascript:openwin('../Client/HuiYuanFl.aspx?Co=" + e.Row.Cells[1].Text + "&CoName=" + e.Row.Cells[2].Text + "&Money=" + e.Row.Cells[7].Text + "','650','420');";
        }
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("客户名称",typeof(String)));
        dt.Columns.Add(new DataColumn("销售金额", typeof(float)));
        dt.Columns.Add(new DataColumn("退款金额", typeof(float)));
        dt.Columns.Add(new DataColumn("合计金额", typeof(float)));
        dt.Columns.Add(new DataColumn("提成比率", typeof(String)));
        dt.Columns.Add(new DataColumn("提成金额", typeof(float)));
        string S = "";
        string Where = "";
        if (ddlGroup.SelectedIndex>0)
        {
            Where += " And S_销售单.客户名称 in (Select 公司 From Client Where Left(分组," + ddlGroup.SelectedValue.Length.ToString() + ")='" + SqlText(ddlGroup.SelectedValue) + "')";
        }
        // Same query as GetInfo, except that 联系人 is left out of both the select and the grouping.
        S = "SELECT 客户名称,Sum(订单金额-运费) AS 销售额,(Select IIF(IsNULL(Sum(订单金额)),0,Sum(订单金额)) From S_销售退货 Where 客户名称=S_销售单.客户名称 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1) As 退货金额,销售额-退货金额 As 合计金额 FROM S_销售单 Where 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 " + Where + " GROUP BY 客户名称 Order By Sum(订单金额-运费) Desc";
        DataTable ds = RunDataTable(S);
        foreach (DataRow dr in ds.Rows)
        {
            DataRow rows = dt.NewRow();
            rows["客户名称"] = dr["客户名称"];
            rows["销售金额"] = dr["销售额"];
            rows["退款金额"] = dr["退货金额"];
            rows["合计金额"] = dr["合计金额"];
            float sum = StrToFloat(dr["合计金额"], 0);
            if (sum >= StrToFloat(tbTj1.Text, 0) && sum < StrToFloat(tbTj2.Text, 0))
            {
                rows["提成比率"] = tbFl1.Text + "%";
                rows["提成金额"]=(sum * StrToFloat(tbFl1.Text, 0) / 100).ToString("F2");
            }
            else if (sum >= StrToFloat(tbTj2.Text, 0) && sum < StrToFloat(tbTj3.Text, 0))
            {
                rows["提成比率"] = tbFl2.Text + "%";
                rows["提成金额"] = (sum * StrToFloat(tbFl2.Text, 0) / 100).ToString("F2");
            }
            else if (sum >= StrToFloat(tbTj3.Text, 0))
            {
                rows["提成比率"] = tbFl3.Text + "%";
                rows["提成金额"] = (sum * StrToFloat(tbFl3.Text, 0) / 100).ToString("F2");
            }
            // Only rows at or above the first threshold are exported, which matches the rows the
            // grid hides.
            if (sum >= StrToFloat(tbTj1.Text, 0))
            {
                dt.Rows.Add(rows);
            }
        }
        DataTableToExcel(dt, tbBeginDate.Text + " 至 " + tbEndDate.Text + " 客户返利");
    }
}
