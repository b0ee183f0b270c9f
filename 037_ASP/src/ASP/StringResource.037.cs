using System.Web.UI;

// The compiled pages of this part read the static text of their markup from the Win32 string resource
// of the assembly they were compiled into (TemplateControl.ReadStringResource); Web.dll carries none,
// and Mono throws "Unable to load the string resources." So their page classes answer here: no
// resource, and nothing where a piece of that text stood (headings, cell labels); the controls and
// their handlers are all built. The pages read the session, so they ask for it (IRequiresSessionState).

public partial class Stat_CkMX : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource() { return null; }
    protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
    protected new void WriteUTF8ResourceString(HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
    protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new LiteralControl(); }
}
