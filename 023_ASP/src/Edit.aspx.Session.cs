// Gys_Edit builds its own controls and is served as it stands (web.config, /Gys/Edit.aspx); it reads
// the session, so it asks for it.
public partial class Gys_Edit : System.Web.SessionState.IRequiresSessionState
{
}
