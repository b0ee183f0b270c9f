/*
 * Pages a GridView or ListView through a PagedDataSource and keeps the page labels and four
 * navigation buttons in step with it. The host page passes every reference in through Initinc, and
 * this must happen before any button click, because the handlers read paging. Each click goes
 * through chengeIndex, which sets the new page index and rebinds whichever of gv and lvs is
 * non-null. It then calls Initinc again with the same references to refresh the texts and enabled
 * states.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ascx_PageNavigator : System.Web.UI.UserControl
{
    /// <summary>
    /// These fields are filled by Initinc and stay null until it runs.
    /// </summary>
    public PagedDataSource paging;
    public GridView gv;
    public ListView lvs;

    public Label lblTop;
    public Label lbTotalCount;
    public Label lbCurrentIndex;
    public Label lbTotalIndex;
    public Label lbTotalCount2;

    public LinkButton btnFirstPage;
    public LinkButton btnPrevPage;
    public LinkButton btnNextPage;
    public LinkButton btnLastPage;

    //初始化分页
    public void Initinc(PagedDataSource _paging, GridView _gv, ListView _lvs, Label _lbTotalCount, Label _lbCurrentIndex,
        Label _lbTotalIndex, Label _lbTotalCount2, LinkButton _btnFirstPage, LinkButton _btnPrevPage, LinkButton _btnNextPage, LinkButton _btnLastPage)
    {
        this.paging = _paging;
        this.gv = _gv;
        this.lvs = _lvs;
        this.lbTotalCount = _lbTotalCount;
        this.lbCurrentIndex = _lbCurrentIndex;
        this.lbTotalIndex = _lbTotalIndex;
        this.lbTotalCount2 = _lbTotalCount2;
        this.btnFirstPage = _btnFirstPage;
        this.btnPrevPage = _btnPrevPage;
        this.btnNextPage = _btnNextPage;
        this.btnLastPage = _btnLastPage;

        //设置文本显示内容
        lbTotalCount.Text = "共" + paging.DataSourceCount + "条记录";
        // CurrentPageIndex is zero-based, so index 0 displays as page 1.
        lbCurrentIndex.Text = "第" + (paging.CurrentPageIndex + 1) + "页";
        lbTotalIndex.Text = "共" + paging.PageCount + "页";
        lbTotalCount2.Text = "共" + paging.DataSourceCount + "条记录";

        // Disabling First and Prev on page one stops the index from going below 0.
        if (paging.IsFirstPage)   //判断是否是第一页
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
        }
        else
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
        }

        // The last page is reached when index + 1 equals PageCount (index 2 of 3 pages). PageCount
        // 0 covers an empty source, which also counts as the first page, so all four buttons end
        // up disabled.
        if (paging.CurrentPageIndex + 1 == paging.PageCount ||paging.PageCount == 0)   //判断是否是最后一页
        {
            btnLastPage.Enabled = false;
            btnNextPage.Enabled = false;
        }
        else
        {
            btnLastPage.Enabled = true;
            btnNextPage.Enabled = true;
        }
    }

    protected void chengeIndex(int _index)
    {
        // The index is set before binding so that the bound control shows the chosen page.
        paging.CurrentPageIndex = _index;
        if (this.gv != null)
        {
            gv.DataSource = paging;
            gv.DataBind();
        }
        if (this.lvs != null)
        {
            this.lvs.DataSource = paging;
            this.lvs.DataBind();
        }
        // Initinc reassigns the same references unchanged and recomputes only the labels and
        // button states for the new index.
        this.Initinc(paging, this.gv, this.lvs, lbTotalCount, lbCurrentIndex, lbTotalIndex, lbTotalCount2, btnFirstPage, btnPrevPage, btnNextPage, btnLastPage);
    }

    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        chengeIndex(0);
    }
    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        // The range is kept only by Initinc disabling Prev on the first page and Next on the last.
        chengeIndex(paging.CurrentPageIndex - 1);
    }
    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        chengeIndex(paging.CurrentPageIndex + 1);
    }
    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        // PageCount - 1 is the last zero-based index, so 5 pages gives index 4.
        chengeIndex(paging.PageCount - 1);
    }
}
