/*
 * Lists the News rows of the category chosen in RadioButtonList1 in GvData, deletes checked rows,
 * and reorders the grid when a column header is clicked. The sort column and direction live in
 * ViewState, are set on the first load and are changed by GvData_Sorting. GetInfo reads them to
 * build its query, so every handler that changes data, filter or order ends by calling GetInfo to
 * rebind.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
 
public partial class Shop_News : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login and permission checks run on every request, before any grid work.
        ChkBraveroLogin();
        UserAuthorized("客户销售设置");
        if (!IsPostBack)
        {
            Button4.Enabled = SysTrue;
 
            // GetInfo appends these two values straight after "Order By", so the default query
            // ends "Order By 排序 Desc,ID Desc".
            ViewState["SortOrder"] = "排序"; ViewState["OrderDire"] = " Desc,ID Desc";
            GetInfo();
        }
    }
    protected void GetInfo()
    { 
        string QueryString = "";
        QueryString = "Select * From News Where 类别='" + RadioButtonList1.SelectedValue +"' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        GvData.DataSource = RunDataTable(QueryString);
        GvData.DataBind();
        // MyPage receives the same query text, with a total of 1.
        MyPage.Total = 1; MyPage.Query = QueryString;
    }
 
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool IsDateChange = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chk = GvData.Rows[i].Cells[6].FindControl("chkDelete") as CheckBox;
            if (chk.Checked == true)
            {
                // The row ID comes from the checkbox's CssClass, and its single quotes are doubled
                // inside the SQL literal.
                RunSql("Delete From News Where ID='" + chk.CssClass.ToString().Replace("'", "''") + "'");
                IsDateChange = true;
            }            
        }
        // The grid rebinds only when at least one row was deleted.
        if (IsDateChange == true) { GetInfo(); }
    }
   
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string SortExpression = e.SortExpression;
        bool IsKnownSort = false;
        foreach (DataControlField Field in GvData.Columns)
        {
            if (Field.SortExpression == SortExpression) IsKnownSort = true;
        }
        // A sort expression that matches no grid column is ignored, so only column expressions
        // reach the Order By text.
        if (!IsKnownSort) return;

        // Clicking the current sort column flips the direction, while a new column keeps the
        // current direction.
        if (ViewState["SortOrder"].ToString() == SortExpression)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
                ViewState["OrderDire"] = " ASC";
            else
                ViewState["OrderDire"] = " DESC";
        }
        else
            ViewState["SortOrder"] = e.SortExpression;
 
        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void xType_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
