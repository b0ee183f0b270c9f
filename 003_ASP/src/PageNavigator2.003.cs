// Members of the pager usercontrol_PageNavigator2 (015) that the pages of 003 and 016 call.
public partial class usercontrol_PageNavigator2
{
    /// <summary>当前页 (from 1): the grid holds every row of the query and the buttons page on the client, so the server is on page 1</summary>
    public int CurPage
    {
        get { return 1; }
    }
}
