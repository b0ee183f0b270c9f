// The text that the compiled control ASP.mall_top_ascx keeps as a resource of its precompiled assembly is
// not in Web.dll (and is not decoded): these stand in for it with nothing, so the control builds and
// renders its controls without that text.
public partial class Shop_Top
{
    /// <summary>
    /// These hide the UserControl members so text kept as a resource renders as nothing: no
    /// pointer, no output, an empty literal.
    /// </summary>
    protected new object ReadStringResource() { return null; }
    protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
    protected new void WriteUTF8ResourceString(System.Web.UI.HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
    protected new System.Web.UI.LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new System.Web.UI.LiteralControl(); }
}
