using System.Web.UI;

// The compiled pages of part 023 read the static text of their markup from the Win32 string resource
// of the assembly they were compiled into (TemplateControl.ReadStringResource); Web.dll carries none,
// and Mono throws "Unable to load the string resources." So their page classes answer here: no
// resource, and an empty literal where a piece of that text stood. The controls and their handlers
// are all built; only that static text (headings, cell labels) is missing. Both read the session
// and did not ask for it (IRequiresSessionState): they ask for it here.
public partial class Gys_CommUpdate : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource() { return null; }
    protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new LiteralControl(); }
}

public partial class Gys_FkMx : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource() { return null; }
    protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new LiteralControl(); }
}

// Gys_Edit builds its own controls and is served as it stands (web.config); it reads the session.
public partial class Gys_Edit : System.Web.SessionState.IRequiresSessionState
{
}
