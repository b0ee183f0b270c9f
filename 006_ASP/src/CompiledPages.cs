// The page logic of this part's compiled pages, as web.config serves them (not through the page parser):
// - they use the session, which a handler gets only when it asks for it (IRequiresSessionState);
// - the text that a compiled page keeps as a resource of its precompiled assembly is not in Web.dll (and
//   is not decoded): ReadStringResource and the writers of that text stand in for it with nothing, so the
//   page builds and renders its controls without that text.

public partial class Shop_HuanHuo : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource() { return null; }
    protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
    protected new void WriteUTF8ResourceString(System.Web.UI.HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
    protected new System.Web.UI.LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new System.Web.UI.LiteralControl(); }
}

public partial class Shop_ProductShow : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource() { return null; }
    protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
    protected new void WriteUTF8ResourceString(System.Web.UI.HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
    protected new System.Web.UI.LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new System.Web.UI.LiteralControl(); }
}

public partial class Shop_UserZhPass : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource() { return null; }
    protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
    protected new void WriteUTF8ResourceString(System.Web.UI.HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
    protected new System.Web.UI.LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new System.Web.UI.LiteralControl(); }
}
