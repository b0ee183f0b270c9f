/*
 * Pager user control: the host sets PageNow, PageCount, PageSize, RecordCount, ShowType and
 * DataId, then calls SetPageProperty. The pager shows only while the control named DataId is
 * visible, and each arrow and numbered cell navigates by setting location to "?page=N&pagesize=M".
 * On a first request Page_Load runs SetPageProperty and then hides the control anyway. During
 * Render, an empty RowCreated handler is attached to the target GridView.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.Expressions;
using SqlSugar;
using Admin;

public partial class usercontrol_PageNavigator2 : DBUtility.BaseUserControl
{
    #region 变量
    /// <summary>
    /// 当前页的第一条索引
    /// </summary>
    private int _startrow = -1;
    /// <summary>
    /// 获取当前页的第一条索引
    /// </summary>
    public int StartRow
    {
        get { return _startrow; }
        set { _startrow = value; }
    }

    /// <summary>
    /// 当前页最后一条记录的索引
    /// </summary>
    private int _endrow = -1;
    /// <summary>
    /// 设置当前页最后一条记录的索引
    /// </summary>
    public int EndRow
    {
        get { return _endrow; }
        set { _endrow = value; }
    }

    /// <summary>
    /// 当前页码
    /// </summary>
    private int _pagenow = -1;

    /// <summary>
    /// 获取当前页的页码
    /// </summary>
    public int PageNow
    {
        get { return _pagenow; }
        set { _pagenow = value; }
    }

    /// <summary>
    /// 总页码
    /// </summary>
    private int _pagecount = -1;

    /// <summary>
    /// 获取总页数
    /// </summary>
    public int PageCount
    {
        get
        {

           return _pagecount;
        }
        set
        {
            _pagecount = value;
        }
    }

    /// <summary>
    /// 总记录条数
    /// </summary>
    private int _recordcount = -1;

    /// <summary>
    /// 获取总记录条数
    /// </summary>
    public int RecordCount
    {
        get 
        {
           return _recordcount;
        }
        set
        {
            _recordcount = value;
        }
    }

    /// <summary>
    /// 每页显示的记录个数
    /// </summary>
    private int _pagesize = -1;
    /// <summary>
    /// 获取或者设置当前每页显示的记录个数
    /// </summary>
    public int PageSize
    {
        get { return _pagesize; }
        set
        {
            // Values below 1 are stored as 1, so 0 or -5 both become 1; -1 remains only while the
            // setter is never called.
            _pagesize = value;
            if (_pagesize < 1)
                _pagesize = 1;
        }
    }

    /// <summary>
    /// Stored as the int value of Display and cast back in the getter.
    /// </summary>
    private int _showtype;

    public Display ShowType
    {
        get { return (Display)_showtype; }
        set
        {
            _showtype = (int)value;
        }
    }

    /// <summary>
    /// 控件id
    /// </summary>
    private string _dataId;

    public string DataId
    {
        get { return _dataId; }
        set { _dataId = value; }
    }
    #endregion
    #region 方法
    /// <summary>
    /// all shows the arrows and the page table, footer shows only the arrows, center shows only the
    /// table, and header shows neither.
    /// </summary>
    public enum Display
    {
        /// <summary>
        /// 全部
        /// </summary>
        all = 0,
        /// <summary>
        /// 中部
        /// </summary>
        center = 1,
        /// <summary>
        /// 头部
        /// </summary>
        header = 2,
        /// <summary>
        /// 尾部
        /// </summary>
        footer = 3
    }
    #endregion
    #region 页面加载
    protected void Page_Load(object sender, EventArgs e)
    {
        //只在IsPostBack等于false时进行数据绑定，
        //在click事件处理函数中调用数据绑定函数。
        if (IsPostBack == false)
        {

            {
                //重新绑定按钮相关属性
                SetPageProperty();
            }
            {
                // Runs after SetPageProperty, so the control stays hidden on a first request until
                // the host calls SetPageProperty again.
                this.Visible = false;
            }
        }
    }


    #endregion
    
    /// <summary>
    /// 设置并且绑定按钮及分页排序属性
    /// </summary>
    public void SetPageProperty()
    {
        // DataId must name a control under Parent; when that control is hidden, the pager's own
        // visibility is left unchanged.
        if(Parent.FindControl(DataId).Visible==true)
        {
            this.Visible = true;
            Re();
            if (ShowType == Display.all || ShowType == Display.footer)
            {
                rightarrow.Visible = true;
                // Attributes are cleared before the onclick is added, so a repeated call does not
                // leave a stale handler.
                rightarrow.Attributes.Clear();
                rightarrow.Attributes.Add("onclick", "javascript:location.href='" + "?page=" + (PageNow + 1) + "&pagesize=" + PageSize + "'");


                rightrightarrow.Visible = true;
                rightrightarrow.Attributes.Clear();
                rightrightarrow.Attributes.Add("onclick", "javascript:location.href='" + "?page=" + PageCount + "&pagesize=" + PageSize + "'");


                leftarrow.Visible = true;
                leftarrow.Attributes.Clear();
                leftarrow.Attributes.Add("onclick", "javascript:location.href='" + "?page=" + (PageNow - 1) + "&pagesize=" + PageSize + "'");


                leftleftarrow.Visible = true;
                leftleftarrow.Attributes.Clear();
                leftleftarrow.Attributes.Add("onclick", "javascript:location.href='" + "?page=" + (1) + "&pagesize=" + PageSize + "'");
                this.Panel1.Visible = true;

                #region  分页导向
                lblRecord.Text = string.Format("{0}/{1}", PageNow, PageCount);
                // At page 1 or below, the left arrows get their disabled images and lose their
                // onclick; for example, PageNow 3 with PageCount 3 disables the right pair instead
                // and shows "3/3".
                if (PageNow <= 1)
                {
                    leftarrow.ImageUrl = "~/Images/First_disabled_27.gif";
                    leftarrow.Attributes.Clear();

                    leftleftarrow.ImageUrl = "~/Images/Pre_disabled_27.gif";
                    leftleftarrow.Attributes.Clear();
                }
                if (PageNow >= PageCount)
                {
                    rightarrow.ImageUrl = "~/Images/Next_disabled_27.gif";
                    rightarrow.Attributes.Clear();

                    rightrightarrow.ImageUrl = "~/Images/Last_disabled_27.gif";
                    rightrightarrow.Attributes.Clear();
                }
                #endregion
            }
            else
            {
                this.Panel1.Visible = false;
            }



            if (ShowType == Display.all || ShowType == Display.center)
            {

                if (PageSize == 0)
                {
                    Table1.Visible = false;
                }
                else
                {
                    for (int j = 0; j < Table1.Rows.Count; j++)
                    {

                        for (int i = 0; i < Table1.Rows[j].Cells.Count; i++)
                        {
                            // The page number for a cell is i + 1 + PageSize*j; with PageSize 10,
                            // cell 2 in row 1 links to page 13, and the cell that equals PageNow
                            // gets class p16.
                            Table1.Rows[j].Cells[i].Attributes.Add("onclick", "javascript:location.href='" + "?page=" + (i + 1 + PageSize * j) + "&pagesize=" + PageSize + "'");
                            if ((i + 1 + PageSize * j) == PageNow)
                            {
                                Table1.Rows[j].Cells[i].Attributes.Add("class", "p16");
                            }
                        }
                    }
                    Table1.Visible = true;
                }
            }
            else
            {
                Table1.Visible = false;
            }
        }
    }

    void Re()
    {

        Panel1.Visible = true;

        // Controls are looked up by ID and cast directly, so lblTotal and TextBox1 must exist in
        // this control.
        Label lbltotal = (Label)this.FindControl("lblTotal");
        //总行数
        lbltotal.Text = RecordCount.ToString();
        TextBox txtPagesize = (TextBox)this.FindControl("TextBox1");
        if (PageSize == 0)
        {
            txtPagesize.Text = "";
        }
        else
        {
            //每页显示行数
            txtPagesize.Text = PageSize.ToString();
        }


    }



    protected override void Render(HtmlTextWriter writer)
    {
        try
        {
            // The target is found from the Page rather than from Parent, and an exception during
            // the lookup or subscription does not stop rendering.
            if (Page.FindControl(DataId) is GridView)
            {
                ((GridView)Page.FindControl(DataId)).RowCreated += new GridViewRowEventHandler(ControlDataSource);
            }
        }
        catch (Exception e) { }
      

        base.Render(writer);
    }

    protected void ControlDataSource(object sender, GridViewRowEventArgs e)
    {
    }
}
