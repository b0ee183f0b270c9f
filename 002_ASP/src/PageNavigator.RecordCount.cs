// The member of the pager that Buy.aspx.cs calls: the number of rows the page bound itself, shown
// in the pager's count.
public partial class usercontrol_PageNavigator
{
    public int RecordCount
    {
        // Reads the label back, so an empty or non-numeric label counts as 0.
        get { return FunClass.StrToInt(lbTotalCount.Text, 0); }
        set { lbTotalCount.Text = value.ToString(); }
    }
}
