// Stand-in for the pager control Wuqi.Webdiyer.AspNetPager (a control library that no registry serves),
// written from what the pages set and call: the record count, page size and current page (from 1), the
// button texts, paging by postback or by the "page" query string, and the PageChanging/PageChanged events.
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public enum PagingButtonPosition { Beginning, End, Center, Fixed }
    public enum PageIndexBoxType { TextBox, DropDownList }
    public enum ShowPageIndexBox { Never, Auto, Always }

    public class PageChangingEventArgs : EventArgs
    {
        public PageChangingEventArgs(int newPageIndex) { NewPageIndex = newPageIndex; }
        public int NewPageIndex { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void PageChangingEventHandler(object src, PageChangingEventArgs e);

    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public event PageChangingEventHandler PageChanging;
        public event EventHandler PageChanged;

        public AspNetPager() : base(HtmlTextWriterTag.Div) { }

        int Get(string key, int defaultValue) { object o = ViewState[key]; return o == null ? defaultValue : (int)o; }

        public int RecordCount { get { return Get("RecordCount", 0); } set { ViewState["RecordCount"] = value; } }
        public int PageSize { get { return Get("PageSize", 10); } set { ViewState["PageSize"] = value; } }
        public int CurrentPageIndex { get { return Get("CurrentPageIndex", 1); } set { ViewState["CurrentPageIndex"] = value; } }
        public int PageCount { get { return PageSize > 0 ? Math.Max(1, (RecordCount + PageSize - 1) / PageSize) : 1; } }
        public int NumericButtonCount { get { return Get("NumericButtonCount", 10); } set { ViewState["NumericButtonCount"] = value; } }

        public string FirstPageText { get; set; }
        public string PrevPageText { get; set; }
        public string NextPageText { get; set; }
        public string LastPageText { get; set; }
        public string CurrentPageButtonClass { get; set; }
        public PagingButtonPosition CurrentPageButtonPosition { get; set; }
        public PageIndexBoxType PageIndexBoxType { get; set; }
        public ShowPageIndexBox ShowPageIndexBox { get; set; }
        public int ShowBoxThreshold { get; set; }
        public bool ShowMoreButtons { get; set; }
        public bool UrlPaging { get; set; }
        public bool AlwaysShow { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            int page;
            if (UrlPaging && int.TryParse(Page.Request.QueryString["page"], out page))
                GoTo(page);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            GoTo(int.Parse(eventArgument));
        }

        void GoTo(int page)
        {
            PageChangingEventArgs e = new PageChangingEventArgs(Math.Max(1, Math.Min(page, PageCount)));
            if (PageChanging != null) PageChanging(this, e);
            if (e.Cancel) return;
            CurrentPageIndex = e.NewPageIndex;
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        string Href(int page)
        {
            if (!UrlPaging) return Page.ClientScript.GetPostBackClientHyperlink(this, page.ToString());
            System.Collections.Specialized.NameValueCollection q = HttpUtility.ParseQueryString(Page.Request.Url.Query);
            q["page"] = page.ToString();
            return HttpUtility.HtmlAttributeEncode(Page.Request.Path + "?" + q);
        }

        void Link(HtmlTextWriter w, int page, string text)
        {
            if (page == CurrentPageIndex)
                w.Write("<span class=\"" + CurrentPageButtonClass + "\">" + text + "</span> ");
            else
                w.Write("<a href=\"" + Href(page) + "\">" + text + "</a> ");
        }

        /// <summary>
        /// PageIndexBoxType, ShowPageIndexBox, ShowBoxThreshold, ShowMoreButtons and
        /// CurrentPageButtonPosition are never read, so no page index box or more-pages button is
        /// drawn, where AspNetPager draws them as set.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter w)
        {
            if (PageCount <= 1 && !AlwaysShow) return;
            int current = Math.Max(1, Math.Min(CurrentPageIndex, PageCount));
            Link(w, 1, FirstPageText ?? "<<");
            Link(w, Math.Max(1, current - 1), PrevPageText ?? "<");
            int first = Math.Max(1, Math.Min(current - NumericButtonCount / 2, PageCount - NumericButtonCount + 1));
            for (int i = first; i <= PageCount && i < first + NumericButtonCount; i++) Link(w, i, i.ToString());
            Link(w, Math.Min(PageCount, current + 1), NextPageText ?? ">");
            Link(w, PageCount, LastPageText ?? ">>");
        }
    }
}
