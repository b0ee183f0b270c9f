using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// ~/Shop/End.ascx as the compiled pages of Shop/ build it. Its class Shop_End (parts 015 and 028) has
    /// no members; the control writes the style sheet link as ~/Mall/End.ascx does.
    /// </summary>
    public class shop_end_ascx : UserControl
    {
        public shop_end_ascx()
        {
            AppRelativeVirtualPath = "~/Shop/End.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Controls.Add(new LiteralControl("\r\n<link href=\"../CssBravero.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n"));
        }
    }
}
