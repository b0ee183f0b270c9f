using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// 短信记录 (~/Function/SMS.aspx): the list of the messages sent, written from its markup (its controls,
/// handlers and the columns of 短信记录 it binds); 026's SMS.aspx.cs is another system's page.
/// </summary>
public class Product_SMS : FunClass
{
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected Label lbSmsCount;
    protected Label lbSendSum;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("短信群发");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // DateTime.Parse throws on text that is not a date. Dates are rewritten as yyyy-MM-dd, and
        // 23:59:59 makes the whole end day count.
        string where = "日期>=#" + DateTime.Parse(tbBeginDate.Text).ToString("yyyy-MM-dd") + "# And 日期<=#" + DateTime.Parse(tbEndDate.Text).ToString("yyyy-MM-dd") + " 23:59:59#";
        // When AllRecord is missing or false, only the messages whose 经手人 is the session's
        // UserName are listed.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            where = "经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' And " + where;
        }
        string query = "Select * From 短信记录 Where " + where + " Order By 日期 Desc,ID Desc";
        DataTable dt = RunDataTable(query);
        int sum = 0;
        // The message count and the sum of 数量 cover every matching row, not just the page shown.
        foreach (DataRow dr in dt.Rows)
        {
            sum += StrToInt(dr["数量"], 0);
        }
        lbSmsCount.Text = dt.Rows.Count.ToString();
        lbSendSum.Text = sum.ToString();
        MyPage.Total = 1;
        MyPage.Query = query;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    //搜索
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    //刷新
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
