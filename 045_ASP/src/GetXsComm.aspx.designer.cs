// Controls of the page that its class uses and does not declare (from its markup or compiled page),
// and the session that its compiled page needs.
public partial class Shop_GetXsComm : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.XmlDataSource Xmldatasource1;
}
