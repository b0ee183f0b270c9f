// Controls that end.ascx.cs uses; no markup of the site holds them.
public partial class mall_end_ascx
{
    protected global::System.Web.UI.WebControls.Label lbDate;
}
