using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// ~/Shop/End.ascx as the compiled pages of Shop/ build it, on its class Shop_End (part 015): the style
    /// sheet link, as ~/Mall/End.ascx writes it.
    /// </summary>
    public class shop_end_ascx : global::Shop_End
    {
        public shop_end_ascx()
        {
            // The path that relative URLs inside the control resolve against.
            AppRelativeVirtualPath = "~/Shop/End.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Added after the base setup, so the link follows its controls; the href is relative
            // to a page one folder deep, as in Mall/End.ascx.
            Controls.Add(new LiteralControl("\r\n<link href=\"../CssBravero.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n"));
        }
    }
}
