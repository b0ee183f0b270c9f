/*
 * Lists the rows of the 留言反馈 table in a grid and lets the user delete checked rows or save a reply
 * for one row. Page_Load checks the login first, then on first load sets the default sort (日期,
 * descending). The sort column and direction live in ViewState across postbacks. Each action that
 * changes data or sorting calls GetInfo again, so the grid is rebuilt with the current sort.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Shop_Book : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            ViewState["SortOrder"] = "日期";
            ViewState["OrderDire"] = " DESC";
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        string strQuery;
        strQuery = @"Select * From {0} Order By {1}";
        // The ORDER BY text is the column joined with its direction, e.g. "日期 DESC". The column
        // only changes after IsSortableColumn matches it to a grid column's SortExpression.
        strQuery = string.Format(strQuery, "留言反馈", ViewState["SortOrder"] + "" + ViewState["OrderDire"]);
        GvData.DataSource = RunDataTable(strQuery);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = strQuery;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        bool blResult = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkDelete = GvData.Rows[i].Cells[3].FindControl("chkDelete") as CheckBox;
            if (chkDelete.Checked == true)
            {
                // The row's ID is carried in the checkbox's CssClass rather than in a data key.
                RunSql("Delete From 留言反馈 Where ID=" + StrToInt(chkDelete.CssClass.ToString()));
                blResult = true;
            }
        }
        if (blResult)
        {
            GetInfo();
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string SortExp = e.SortExpression; //获取当前排序列名
        if (!IsSortableColumn(SortExp))
        {
            return;
        }
        // Clicking the same column again flips the direction. A different column keeps the current
        // direction.
        if (ViewState["SortOrder"].ToString() == SortExp)//判断是否相同列 是则排序方向取反
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
            {
                ViewState["OrderDire"] = " ASC";
            }
            else
            {
                ViewState["OrderDire"] = " DESC";
            }

        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();

    }

    private bool IsSortableColumn(string expression)
    {
        if (string.IsNullOrEmpty(expression))
        {
            return false;
        }
        foreach (DataControlField field in GvData.Columns)
        {
            if (field.SortExpression == expression)
            {
                return true;
            }
        }
        return false;
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        int index = StrToInt((sender as ImageButton).CommandName);
        // CommandName holds a row number counted across all pages. Subtracting the rows on earlier
        // pages gives the index on this page: row 23 on page 3 with PageSize 10 gives 23 - 20 = 3.
        index = index - ((MyPage.CurPage - 1) * Convert.ToInt16(Session["PageSize"]));
        TextBox tbText = GvData.Rows[index].Cells[4].FindControl("tbText") as TextBox;
        // Single quotes are doubled so the reply text stays inside the SQL string literal.
        RunSql("Update 留言反馈 Set 回复='" + tbText.Text.Trim().Replace("'", "''") + "' Where ID=" + StrToInt((sender as ImageButton).CommandArgument));
        GetInfo();
        MsgBox("回复成功！");
    }
}
