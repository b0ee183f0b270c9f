/*
 * Counts the rows of the GridView named by DataId and shows a total, a page count, the current
 * page and a page drop-down for it. The zero-based current page index is kept in the
 * hold_stepcount hidden field and the page count in hold_pagecount, so both survive postbacks. The
 * first, previous, next and last buttons adjust that index and call ShowPage to refresh the
 * labels. DataId and PageSize must be set before this control's Load runs, because ShowPage is
 * called from there on the first request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class usercontrol_PageNavigator2 : System.Web.UI.UserControl
{
    /// <summary>
    ///关联需要进行分页的GRIDVIEW ID
    /// </summary>
    public string DataId { get; set; }
    /// <summary>
    /// 分页大小
    /// </summary>
    public int PageSize { get; set; }
    /// <summary>
    /// 显示的分页类型，自带或是自定义
    /// </summary>
    public Display ShowType { get; set; }
    /// <summary>
    /// 计算显示分页的上一页面，下一页面的ISindex
    /// </summary>
    public int BackIndext { get; set; }
    /// <summary>
    /// 计算显示分页的上一页面，下一页面的ISindex
    /// </summary>
    public int NextIndext { get; set; }
    /// <summary>
    /// 定义显示的方式，是自带的分页还是自定义的分页
    /// </summary>
    public enum Display
    {
        Templates,
        NoTemplates
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // NoTemplates shows the four navigation links and computes counts on the first request;
        // Templates hides them and computes nothing.
        if(ShowType==Display.NoTemplates)
        {
            linkButtonFirst.Visible = true;
            linkButtonPrevious.Visible = true;
            linkButtonNext.Visible = true;
            linkButtonLast.Visible = true;
            if (Page.IsPostBack == false)
            {
                this.hold_pagecount.Value = "0";
                ShowPage();
            }
        }
        else
        {
            linkButtonFirst.Visible = false;
            linkButtonPrevious.Visible = false;
            linkButtonNext.Visible = false;
            linkButtonLast.Visible = false;

        }
    }

    public  void ShowPage()
    {
        #region

        // The grid is looked up directly on the Page, and its current Rows count is taken as the
        // total record count.
        GridView gridview1 = (GridView)Page.FindControl(DataId);
        gridview1.PageSize = PageSize;
        labelTotalRecord.Text = gridview1.Rows.Count.ToString();
        // The page count is the ceiling of rows over PageSize: 45 rows with PageSize 20 leave
        // remainder 5, so 45/20+1 gives 3, while 40 rows give 2. PageSize must be non-zero, or the
        // modulo throws.
        int pageCount = int.Parse(labelTotalRecord.Text) % PageSize;
        if (pageCount == 0)
            pageCount = int.Parse(labelTotalRecord.Text) / PageSize;
        else
            pageCount = int.Parse(labelTotalRecord.Text) / PageSize + 1;

        this.hold_pagecount.Value = pageCount.ToString();
        // With exactly one page, the index is reset to 0, the labels show page 1 of 1, and the
        // method returns early.
        if (this.hold_pagecount.Value == "1")
        {
            this.hold_stepcount.Value = "0";
            this.labelTotalPage.Text = this.hold_pagecount.Value;
            this.labelCurrentPage.Text = "1";
            this.DropDownList1.Items.Add(new ListItem("1"));
            return;


        }
        else if (DropDownList1.Items.Count == 0)
        {
            // The drop-down is filled with 1 through pageCount only while it is empty, so later
            // calls keep the existing items.
            for (int i = 1; i <= int.Parse(this.hold_pagecount.Value); i++)
            {
                DropDownList1.Items.Add(new ListItem(i.ToString()));
            }

        }

        this.labelTotalPage.Text = this.hold_pagecount.Value;
        // The label and the drop-down show the stored zero-based index plus one.
        this.labelCurrentPage.Text = (int.Parse(this.hold_stepcount.Value) + 1).ToString();
        DropDownList1.SelectedValue = (int.Parse(hold_stepcount.Value) + 1).ToString();

        #endregion
    }
    protected void linkButtonFirst_Click(object sender, EventArgs e)
    {
        this.hold_stepcount.Value = "0";
        this.ShowPage();
    }
    protected void linkButtonPrevious_Click(object sender, EventArgs e)
    {
        #region
        BackIndext = int.Parse(hold_stepcount.Value) - 1;
        // Previous is clamped at index 0.
        if (BackIndext <= 0)
            BackIndext = 0;
        this.hold_stepcount.Value = BackIndext.ToString();
        this.ShowPage();
        #endregion
    }
    protected void linkButtonNext_Click(object sender, EventArgs e)
    {
        #region
        NextIndext = int.Parse(hold_stepcount.Value) + 1;
        int HiddenCount = int.Parse(this.hold_pagecount.Value);
        // Next is clamped at the last index: with 3 pages and index 2, the computed 3 becomes 2
        // again.
        if (NextIndext >= HiddenCount)
            NextIndext = HiddenCount - 1;
        this.hold_stepcount.Value = NextIndext.ToString();
        this.ShowPage();
        #endregion
    }
    protected void linkButtonLast_Click(object sender, EventArgs e)
    {
        // Last jumps to index pageCount - 1.
        this.hold_stepcount.Value = (int.Parse(this.hold_pagecount.Value) - 1).ToString();
        this.ShowPage();
    }
 }
