/*
 * Shows the rows of 留言反馈 in GvData, sorted by a column and direction kept in ViewState, and lets
 * staff delete checked rows or save a reply for one row. Every action ends in GetInfo, which
 * rebuilds the query from ViewState and rebinds the grid. Page_Load runs the login check before
 * anything else.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class Shop_Book : FunClass
{
    #region GL
    protected void Page_Load(object sender, EventArgs e)
    {
        //--JXC判断登录
        base.ChkBraveroLogin();
        if (!IsPostBack)
        {
            // The defaults are set only on the first load, and GetInfo and GvData_Sorting read
            // them back with ToString on later postbacks. The direction keeps its leading space
            // because it is appended straight after the column name.
            this.ViewState["SortOrder"] = "日期";
            this.ViewState["OrderDire"] = " DESC";
            GetInfo();
        }
    }

    /// <summary>
    /// 数据填充(修改)
    /// </summary>
    protected void GetInfo()
    {
        string QuerySql = "Select * From 留言反馈 Order By " + this.ViewState["SortOrder"] + this.ViewState["OrderDire"];
        GvData.DataSource = base.RunDataTable(QuerySql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = QuerySql;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        bool OkFlag = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Each checkbox carries its record ID in CssClass, which is turned into an integer for
            // the delete.
            CheckBox cb = GvData.Rows[i].Cells[3].FindControl("chkDelete") as CheckBox;
            if (cb.Checked)
            {
                base.RunSql("Delete From 留言反馈 Where ID=" + FunClass.StrToInt(cb.CssClass.ToString()));
                OkFlag = true;
            }
        }
        // The grid is reloaded only when at least one row was deleted.
        if (OkFlag)
        {
            GetInfo();
        }
    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string SortField = e.SortExpression;
        // Clicking the current column again flips the direction. A new column keeps the current
        // direction. For example, 日期 DESC clicked on 日期 becomes ASC, and another column then sorts
        // ASC.
        if (this.ViewState["SortOrder"].ToString() == SortField)
        {
            if (this.ViewState["OrderDire"].ToString() == " DESC")
            {
                this.ViewState["OrderDire"] = " ASC";
            }
            else
            {
                this.ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
            this.ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        int RowIndex = FunClass.StrToInt((sender as ImageButton).CommandName);
        // CommandName holds the row's index across all pages, so the rows of earlier pages are
        // subtracted. For example, index 23 on page 3 with PageSize 10 gives 23-20=3.
        RowIndex = RowIndex - (MyPage.CurPage - 1) * Convert.ToInt16(Session["PageSize"]);
        TextBox tb = GvData.Rows[RowIndex].Cells[4].FindControl("tbText") as TextBox;
        // Single quotes are doubled so the reply text stays inside the SQL string literal.
        base.RunSql("Update 留言反馈 Set 回复='" + tb.Text.Trim().Replace("'", "''") + "' Where ID=" + FunClass.StrToInt((sender as ImageButton).CommandArgument));
        GetInfo();
        base.MsgBox("回复成功！");
    }
    #endregion
}
