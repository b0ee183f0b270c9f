using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// 维修单 (~/Function/Fxd.aspx): the page logic behind the compiled page function_fxd_aspx, written from it
/// (its controls, handlers and the columns of S_维修单 it binds).
/// </summary>
public class Product_Fxd : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected LinkButton LinkButton3;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected LinkButton LinkButton2;
    protected LinkButton ibUpdata;
    protected Label lbOrderCount;
    protected Label lbOrderMoney;
    protected GridView GvData;
    protected ASP.ascx_pagenavigator_ascx MyPage;
    protected Button Button5;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // Stripping # keeps the text inside the date literal's # delimiters. Adding 23:59:59 makes
        // the whole end day count.
        string where = "返修日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 返修日期<=#" + tbEndDate.Text.Replace("#", "") + " 23:59:59#";
        // When AllRecord is missing or false, only the rows whose 经手人 is the session's UserName
        // are shown.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            where = "经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' And " + where;
        }
        string query = "Select * From S_维修单 Where " + where + " Order By 返修日期 Desc,ID Desc";
        DataTable dt = RunDataTable(query);
        float money = 0;
        // The count and the money cover every matching row, not just the page shown. Text that
        // does not parse adds the given default of 0.
        foreach (DataRow dr in dt.Rows)
        {
            money += StrToFloat(dr["维修费用"].ToString(), 0);
        }
        lbOrderCount.Text = dt.Rows.Count.ToString();
        // C formats the total in the current culture's currency.
        lbOrderMoney.Text = money.ToString("C");
        MyPage.Total = 1;
        MyPage.Query = query;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // buttState sits in cell 9. Its CommandArgument, the row's state, is flipped here: 0
            // becomes 1 with image 06-2, and anything else becomes 0. The click then sends the new
            // state.
            ImageButton btnState = e.Row.Cells[9].FindControl("buttState") as ImageButton;
            if (btnState.CommandArgument == "0")
            {
                btnState.ImageUrl = "~/Images/01/06-2.gif";
                btnState.CommandArgument = "1";
            }
            else
            {
                btnState.ImageUrl = "~/Images/01/06.gif";
                btnState.CommandArgument = "0";
            }
        }
    }

    //完成状态
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton button = sender as ImageButton;
        // Every row with this 订单号 takes the state.
        RunSql("Update S_维修单 Set State=" + StrToInt(button.CommandArgument) + " Where 订单号='" + button.CommandName.Replace("'", "''") + "'");
        GetInfo();
    }

    //删除
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool changed = false;
        // Only the rows of the page shown are checked.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // The checkbox sits in cell 12, and its CssClass carries the row ID.
            CheckBox chk = GvData.Rows[i].Cells[12].FindControl("chkDelete") as CheckBox;
            if (chk.Checked)
            {
                RunSql("Delete From S_维修单 Where ID=" + StrToInt(chk.CssClass));
                changed = true;
            }
        }
        // The grid is bound again only if something was deleted.
        if (changed)
        {
            GetInfo();
        }
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
