using System;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// 翻页控件 (~/Ascx/PageNavigator.ascx): the page names its grid (DataId), the page size (0: the company's
/// 每页数量) and the look, then hands over its query (Query). The query is run, its rows are counted and the
/// grid is bound to the current page; the buttons of ascx_PageNavigator page through it.
/// </summary>
public partial class usercontrol_PageNavigator : ascx_PageNavigator
{
    public enum Display { Default, ShowArrow, PageNumber, None, Numbers, TwoBar, SimplyNumber, Digital, Total, NextLast, Show, Full, Btn_Label_Txt_List, Footing, BottomWithTotaling, Normal, AspNetPager, LHB, Number, Both, Middle, Num, Next_Num, Simple, SmallView }

    public string DataId { get; set; }
    public int PageSize { get; set; }
    public Display ShowType { get; set; }
    public int Total { get; set; }

    int _CurPage = 1;
    /// <summary>当前页 (from 1)</summary>
    public int CurPage
    {
        // While paging is null, this returns the page from SetCurPage; once paging is set, it
        // returns paging's index plus one.
        get { return paging != null ? paging.CurrentPageIndex + 1 : _CurPage; }
    }

    public void SetCurPage(int page)
    {
        // Zero or a negative page becomes 1. A page past the end is clamped when the query is
        // bound.
        _CurPage = page < 1 ? 1 : page;
    }

    /// <summary>查询语句: kept in the session for the postbacks of the paging buttons</summary>
    public string Query
    {
        get { return Session[QueryKey] as string; }
        set
        {
            Session[QueryKey] = value;
            BindQuery(value);
        }
    }

    string QueryKey
    {
        // The key joins the request path and this control's UniqueID, so each pager on each page
        // keeps its own query in the session.
        get { return Request.Path + "#" + UniqueID; }
    }

    void BindQuery(string sql)
    {
        DataTable dt = (Page as FunClass ?? new FunClass()).RunDataTable(sql);
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = dt.DefaultView;
        ps.AllowPaging = true;
        // A PageSize of zero or less falls back to the session's PageSize, with 20 as the given
        // default.
        ps.PageSize = PageSize > 0 ? PageSize : FunClass.StrToInt(Session["PageSize"], 20);
        // The index is clamped to the pages there are. For example, 45 rows at 20 a page give 3
        // pages, so page 5 shows index 2. With no rows the index stays 0.
        ps.CurrentPageIndex = Math.Max(0, Math.Min(_CurPage - 1, ps.PageCount - 1));
        // This must find a GridView in the same naming container: DataId, or GvData when DataId is
        // empty.
        GridView grid = (GridView)NamingContainer.FindControl(string.IsNullOrEmpty(DataId) ? "GvData" : DataId);
        grid.DataSource = ps;
        grid.DataBind();
        Initinc(ps, grid, null, lbTotalCount, lbCurrentIndex, lbTotalIndex, lbTotalCount2, btnFirstPage, btnPrevPage, btnNextPage, btnLastPage);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // a paging button was clicked: the grid is bound again to page on (other postbacks keep what was posted)
        if (IsPostBack && paging == null && Query != null && (Request.Form["__EVENTTARGET"] ?? "").StartsWith(UniqueID + IdSeparator))
        {
            // The page and DataId saved in OnPreRender are restored before rebinding. Without
            // this, the postback would bind page 1 of the default grid.
            SetCurPage(FunClass.StrToInt(ViewState["CurPage"], 1));
            if (ViewState["DataId"] != null) DataId = (string)ViewState["DataId"];
            BindQuery(Query);
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // This runs after base.OnPreRender so it saves the page that paging finally shows.
        ViewState["CurPage"] = CurPage;
        ViewState["DataId"] = DataId;
    }
}
