using System.Web.UI.WebControls;

public partial class usercontrol_PageNavigator2
{
    public int Total { get; set; }

    /// <summary>查询语句: its rows are bound to the grid named by DataId, which the buttons page on the client</summary>
    public string Query
    {
        get { return ViewState["Query"] as string; }
        set
        {
            ViewState["Query"] = value;
            // Without DataId the grid GvData beside this control gets the rows, bound at once when
            // the query is set.
            GridView grid = (GridView)NamingContainer.FindControl(string.IsNullOrEmpty(DataId) ? "GvData" : DataId);
            grid.DataSource = (Page as FunClass ?? new FunClass()).RunDataTable(value);
            grid.DataBind();
        }
    }
}
