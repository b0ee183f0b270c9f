/*
 * Lists records from the F_量采 table, filtered by a publish-date range and an optional keyword, and
 * handles bulk deletes and status changes on them. Every handler that changes data calls GetInfo
 * afterwards, so the rebuilt query goes back to the pager control and the grid shows fresh data.
 * Row IDs reach the handlers through each checkbox's CssClass or each link's CommandArgument.
 * Status is kept as the text 正常 or 下线.
 */
using System;
using System.Drawing;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class Product_LiangCai : FunClass, IRequiresSessionState
{
    protected LinkButton LinkButton3;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected LinkButton ibUpdata;
    protected GridView GvData;
    protected ASP.ascx_pagenavigator_ascx MyPage;
    protected Button Button6;
    protected Button Button7;
    protected Button Button5;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before any data is loaded.
        base.ChkBraveroLogin();
        if (!IsPostBack)
        {
            // On first load the range defaults to the last 30 days, ending at FunClass.GetDate().
            tbBeginDate.Text = DateTime.Today.AddDays(-30d).ToShortDateString();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // When the key box is blank this stays empty, so the WHERE clause starts directly with the
        // date condition.
        string keyFilter = "";
        if (tbKey.Text.Trim() != "")
        {
            // Single quotes are doubled, so a key like O'Neil becomes O''Neil inside the quoted
            // pattern. The key matches as a substring of 商品编号, 商品名称 or 标题.
            string key = tbKey.Text.Replace("'", "''");
            keyFilter = " ((商品编号 like ('%" + key
                + "%')) or (商品名称 like ('%" + key
                + "%')) or (标题 like ('%" + key
                + "%'))) And ";
        }
        // Dates sit between # delimiters, and any # the user typed is stripped first. 23:59:59 is
        // appended to the end date so the whole end day is included. Rows sort by 排序, then by ID,
        // both descending.
        string query = "Select * From F_量采 Where " + keyFilter
            + "发布日期>=#" + tbBeginDate.Text.Replace("#", "")
            + "# And 发布日期<=#" + tbEndDate.Text.Replace("#", "")
            + " 23:59:59# Order By 排序 Desc,ID Desc";
        // GetInfo is the single refresh path and hands the assembled query to the pager.
        MyPage.Total = 1;
        MyPage.Query = query;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cell 8 holds the lbState link, whose text is the row's status.
            LinkButton stateButton = e.Row.Cells[8].FindControl("lbState") as LinkButton;
            if (stateButton.Text == "正常")
            {
                return;
            }
            // Any status other than 正常 is drawn in red.
            stateButton.ForeColor = Color.Red;
        }
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        bool changed = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Reads each row's checkbox in cell 9, and the record ID from its CssClass. The grid
            // reloads only if at least one row was deleted.
            CheckBox chk = GvData.Rows[i].Cells[9].FindControl("chkDelete") as CheckBox;
            if (chk.Checked)
            {
                base.RunSql("Delete From F_量采 Where ID=" + chk.CssClass.ToString());
                changed = true;
            }
        }
        if (changed)
        {
            GetInfo();
        }
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void buttState_Click(object sender, EventArgs e)
    {
        ImageButton button = sender as ImageButton;
        // CommandArgument supplies the new State value, inserted unquoted. CommandName is the 订单号,
        // with its single quotes doubled.
        base.RunSql("Update S_维修单 Set State=" + button.CommandArgument
            + " Where 订单号='" + button.CommandName.Replace("'", "''") + "'");
        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void lbState_Click(object sender, EventArgs e)
    {
        LinkButton button = sender as LinkButton;
        // Toggles the status: 正常 becomes 下线, and anything else becomes 正常.
        if (button.Text == "正常")
        {
            base.RunSql("Update F_量采 Set 状态='下线' Where ID=" + button.CommandArgument);
        }
        else
        {
            base.RunSql("Update F_量采 Set 状态='正常' Where ID=" + button.CommandArgument);
        }
        GetInfo();
    }

    protected void Button5_Click(object sender, EventArgs e)
    {
        bool changed = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Sets every checked row, read from cell 2, to 正常. Button7_Click does the same with
            // 下线.
            CheckBox chk = GvData.Rows[i].Cells[2].FindControl("chkDelete") as CheckBox;
            if (chk.Checked)
            {
                base.RunSql("Update F_量采 Set 状态='正常' Where ID=" + chk.CssClass.ToString());
                changed = true;
            }
        }
        if (changed)
        {
            GetInfo();
        }
    }

    protected void Button7_Click(object sender, EventArgs e)
    {
        bool changed = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[2].FindControl("chkDelete") as CheckBox;
            if (chk.Checked)
            {
                base.RunSql("Update F_量采 Set 状态='下线' Where ID=" + chk.CssClass.ToString());
                changed = true;
            }
        }
        if (changed)
        {
            GetInfo();
        }
    }
}
