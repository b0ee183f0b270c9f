using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// ~/Mall/End.ascx as the compiled pages build it: the style sheet link of its markup.
    /// </summary>
    public class mall_end_ascx : global::Mall_End
    {
        public mall_end_ascx()
        {
            // The path that relative URLs inside the control resolve against.
            AppRelativeVirtualPath = "~/Mall/End.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Added after the base setup, so the link follows its controls; the href is relative
            // to a page one folder deep.
            Controls.Add(new LiteralControl("\r\n<link href=\"../CssBravero.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n"));
        }
    }
}
