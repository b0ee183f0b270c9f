using System.Web.UI.WebControls;

// The member of the pager usercontrol_PageNavigator2 that CommClientPrice2 (and 003's CommClient, 016's CommDr) call beyond those 015 builds:
// the page shown (1 for the first), the page of the grid it pages.
public partial class usercontrol_PageNavigator2
{
    public int CurPage
    {
        get
        {
            // This returns 1 when DataId names no GridView in the naming container.
            GridView gv = NamingContainer.FindControl(DataId) as GridView;
            return gv == null ? 1 : gv.PageIndex + 1;
        }
    }
}
