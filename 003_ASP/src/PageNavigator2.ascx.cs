/*
 * Pages the rows of a SQL query supplied by the host page into a GridView, or into a Repeater
 * through RepeaterBind, and drives the first, previous, next, last, page-size and go-to-page
 * controls. The host sets the query, sort column, key column, page size and record count through
 * the properties and then calls bind. bind runs SqlBind, which fetches only the current page with
 * ROW_NUMBER and updates the page labels and button states. Only the current page index carries
 * over between requests, in ViewState under CurPageIndex. The navigation handlers read that index,
 * set a new zero-based index and rebind through btnIndex_Click.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// 分页控件
/// </summary>
public partial class usercontrol_PageNavigator2 : System.Web.UI.UserControl
{
    #region 定义属性
    //定义一个枚举
    public enum Display
    {
        none,
        block,
        inline,
    }
    #region 属性
    private int mCurpageIndex; //当前页数
    private int mpageCount = 0; //纪录数
    private int mTotalPage = 0; //总页数
    private int mpageSize;//页大小 
    private Display mshowType = Display.block;//显示类型
    private string mDataId;//ID
    private string mstrGetFields;//sql语句
    private unType mdbType = unType.SqlServer;
    private string pk;
    private string fldSort;//排序
    private string fldName;
    private string tbName;
    private string keyField;
    private int ordertype;
    public string DataId { get { return mDataId; } set { mDataId = value; } }
    public string KeyField { set { keyField = value;  } }
    public int OrderType { set { ordertype = value; } }
    /// <summary>
    /// Zero-based; holds the page chosen by the last navigation step or bind on this request.
    /// </summary>
    public int CurrentPageIndex { get { return mCurpageIndex;} }
    public int pageCount{set{ mpageCount=value;}} 
    public int PageSize { set { mpageSize = value; } }
    public Display ShowType { set { mshowType =value; } }
    public string strGetFields { set { mstrGetFields = value; } }
    public unType dbType { set { mdbType = value; } }
    public string PrimaryKey { get { return pk; } set { pk = value; } }
    public string fldSort0 { set { fldSort = value; } }
    public string fldName0 { set { fldName = value; } }
    public string tbName0 { set { tbName = value; } }
    #endregion
    #endregion
    #region 页面加载
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    #endregion
    #region 首页,GridView绑定
    /// <summary>
    /// 首页按鈕
    /// </summary> 
    protected void butt_top_Click(object sender, EventArgs e)
    {
        this.mCurpageIndex = 0;
        btnIndex_Click();
    }
    /// <summary>
    /// 上页按鈕
    /// </summary>  
    protected void butt_back_Click(object sender, EventArgs e)
    {
        // Previous and next start from the index saved in ViewState, because mCurpageIndex is back
        // at 0 on each new request.
        this.mCurpageIndex = SavedPageIndex() - 1;

        btnIndex_Click();
    }
    /// <summary>
    /// 下页按鈕
    /// </summary> 
    protected void butt_down_Click(object sender, EventArgs e)
    {
        this.mCurpageIndex = SavedPageIndex() + 1;

        btnIndex_Click();
    }
    /// <summary>
    /// 尾页按鈕
    /// </summary> 
    protected void butt_end_Click(object sender, EventArgs e)
    {
        // mTotalPage is reset to 0 on each request until SqlBind runs, so it is worked out here
        // from the record count and page size.
        mTotalPage = (int)Math.Ceiling((double)this.mpageCount / (double)this.mpageSize);
        // Zero-based last page: 45 records at 20 per page give Ceiling(2.25) = 3 pages, so index
        // 2.
        this.mCurpageIndex = mTotalPage - 1;
        this.btnIndex_Click();
    }
    /// <summary>
    /// 上次绑定的页数
    /// </summary>
    private int SavedPageIndex()
    {
        object o = ViewState["CurPageIndex"];
        return o == null ? 0 : (int)o;
    }
    /// <summary>
    /// 第几页按鈕
    /// </summary>  
    private void btnIndex_Click()
    {
        // With a record count of 0 the navigation does nothing.
        if (mpageCount > 0)
        {
            // If DataId names a Label, the full bind runs; otherwise the control is cast to
            // GridView and paged by the GridView itself, and the index is saved for the next
            // click.
            Label Lbl = Page.FindControl(mDataId) as Label;
            if (Lbl == null)
            {
                GridView grd = Page.FindControl(mDataId) as GridView;

                grd.AllowPaging = true;
                grd.PageSize = mpageSize;
                grd.PageIndex = mCurpageIndex;
                grd.DataBind();
                ViewState["CurPageIndex"] = mCurpageIndex;
            }
            else
            {
                bind();
            }
        }
    }
    /// <summary>
    ///查询条数
    /// </summary> 
    protected void butt_pageSize(object sender, EventArgs e)
    {
        // The typed size is copied into the pageSize box; blank text is ignored, and non-numeric
        // text makes Convert.ToInt32 throw.
        pageSize.Text = ((TextBox)sender).Text.Trim();
        if (pageSize.Text != "")
        {
            mpageSize = Convert.ToInt32(pageSize.Text);
            btnIndex_Click();
        }
    }
    /// <summary>
    /// 第几页
    /// </summary> 
    protected void butt_index(object sender, EventArgs e)
    {
        myPageIndex.Text = ((TextBox)sender).Text.Trim();
        if (myPageIndex.Text != "")
        {
            // The box shows pages counted from 1, so typing 3 selects index 2.
            mCurpageIndex = Convert.ToInt32(myPageIndex.Text) - 1;

            btnIndex_Click();
        }

    }
    #endregion
    #region Repeater绑定
    //绑定首页分页控件
    public void RepeaterBind()
    {
        // Uses the connection string named BloSql from configuration, as SqlBind does.
        string constr = ConfigurationManager.ConnectionStrings["BloSql"].ConnectionString;

        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(mstrGetFields, constr);
        System.Data.SqlClient.SqlCommandBuilder objCommandBuilder = new System.Data.SqlClient.SqlCommandBuilder(da);
        DataSet ds = new DataSet();
        da.Fill(ds);
        //绑定
        Repeater rap = Page.FindControl(mDataId) as Repeater; rap.DataSource = ds; rap.DataBind();
        //分页 首页
        butt_top.Enabled = false;
        // Buttons, labels and page total start in their empty state and are changed only when
        // DataId is gdvGoods.
        butt_back.Enabled = false;
        butt_down.Enabled = false;
        butt_end.Enabled = false;
        Total.Text = "共0页";
        myPageIndex.Text = "0";
        mTotalPage = 1;
        if (mDataId == "gdvGoods")
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                // When every returned row fits on one page, the pager shows one page and the
                // returned row count.
                if (ds.Tables[0].Rows.Count <= mpageSize)
                {
                    mpageCount = ds.Tables[0].Rows.Count;
                    butt_top.Enabled = false;
                    butt_back.Enabled = false;
                    butt_down.Enabled = false;
                    butt_end.Enabled = false;

                    mTotalPage = 1;
                    myPageIndex.Text = "1";
                    Total.Text = "共1页";

                    myRecords.Text = Convert.ToString(ds.Tables[0].Rows.Count);
                }
                else
                {

                    btnSelect();
                }
            }
            else
            {
                mTotalPage = 1;
                mCurpageIndex = 0;
                //**防止无记录下按下一页刷新报错只有有记录点击下页刷新
            }
        }
    }
    #endregion
    public void bind()
    {
        // Unless ShowType is none, lbInfo is hidden; only the SqlServer database type loads data,
        // so Access leaves the target unbound.
        if (mshowType != Display.none)
        {
            lbInfo.Visible = false;
        }
        //分页


        if (mdbType.Equals(unType.SqlServer))
            SqlBind();

    }

    #region 公用方法
    /// <summary>
    /// SqlServer数据库分页
    /// </summary>
    private void SqlBind()
    {
        // The host query becomes the derived table TB, so any select works as long as it exposes
        // the sort and key columns.
        string viewTable = "(" + mstrGetFields + ") as TB";
        GridView grd = Page.FindControl(mDataId) as GridView;
        //设置什么方式（倒序或升序）,通过sql的参数修改
        if (ordertype == 1)
        {
            // OrderType 1 sorts descending and anything else ascending; fldName is reused for the
            // direction, so a value set through fldName0 is overwritten.
            fldName = "desc";


        }
        else
        {
            fldName = "asc";
        }

        //取最大行，mCurpageIndex 页码   
        int MaxRow = (mCurpageIndex + 1) * mpageSize;

        //  判断值大于0 
        if (mpageCount > 0)
        {
            //总页数
            mTotalPage = (int)Math.Ceiling(((double)this.mpageCount / (double)this.mpageSize));
            //当前页超出总页数时，取最后一页
            if (mTotalPage <= mCurpageIndex)
            {
                // A requested page past the end is pulled back: 45 records at 20 per page give 3
                // pages, so index 5 becomes 2, MaxRow becomes 60 and MinRow 40, selecting rows 41
                // to 60.
                mCurpageIndex = mTotalPage - 1;
                MaxRow = (mCurpageIndex + 1) * mpageSize;

            }
            // Saving the clamped index keeps previous and next relative to the page actually
            // shown.
            ViewState["CurPageIndex"] = mCurpageIndex;
            //**取最小行
            int MinRow = MaxRow - this.mpageSize;

            //**此语句为表分页，带排序的分页查询
            string sql = @"select * from 
        (select ROW_NUMBER() over(order by " + fldSort + " " + fldName + @")  as MyRowNum,*
        from " + viewTable + @" ) as LLTab      
        WHERE MyRowNum > " + MinRow + @" and MyRowNum <= " + MaxRow + @" and " + keyField + " is not null";




            //使用ADO.Net访问数据库
            string constr = ConfigurationManager.ConnectionStrings["BloSql"].ConnectionString;



            // The page query numbers the rows of TB by fldSort in the chosen direction and keeps
            // those above MinRow up to MaxRow whose keyField is not null; the column names are
            // pasted into the SQL text as given.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql, constr);
            DataSet ds = new DataSet();
            da.Fill(ds);
            grd.DataSource = ds;

            grd.DataBind();

            //总页数


            Total.Text = "共" + String.Format("{0:#,#0}", mTotalPage) + "页";



            //myPageIndex
            if (mTotalPage == 0)
            {
                myPageIndex.Text = "0";
            }
            else
            {
                // The box shows the page counted from 1, and the total label groups the page
                // count's digits, so 1234 pages show as 1,234.
                myPageIndex.Text = "" + (mCurpageIndex + 1);
            }


            //判断是否是第1页

            if (mCurpageIndex == 0)
            {
                // On the first page, first and previous are disabled and next and last are
                // enabled.
                butt_top.Enabled = false;
                butt_back.Enabled = false;
                butt_down.Enabled = true;
                butt_end.Enabled = true;
            }
            else
            {
                //判断是否是最后一页
                if ((mCurpageIndex + 1) == mTotalPage)
                {
                    // On the last page only next and last are disabled; any page in between
                    // enables all four.
                    butt_top.Enabled = true;
                    butt_back.Enabled = true;
                    butt_down.Enabled = false;
                    butt_end.Enabled = false;
                }
                else
                {
                    butt_top.Enabled = true;
                    butt_back.Enabled = true;
                    butt_down.Enabled = true;
                    butt_end.Enabled = true;
                }
            }
        }
    }

    /// <param name="viewtable"></param>
    /// <param name="pk"></param>
    public void InitPage(string viewtable, string pk, string strGetFields, string kf, unType DBType)
    {
        // Sets the sort column to pk in ascending order, though SqlBind replaces the direction
        // from OrderType on each bind.
        tbName = viewtable;
        this.keyField = kf;
        this.fldSort = pk;
        this.fldName = "ASC";
        this.mstrGetFields = strGetFields;
        this.mdbType = DBType;
    }

    /// <param name="viewtable"></param>
    /// <param name="kf"></param>
    public void InitPage(string viewtable, string kf, string strGetFields, unType DBType)
    {
        // Unlike the five-argument overload, this leaves the sort column and direction unchanged.
        tbName = viewtable;
        this.keyField = kf;
        this.mstrGetFields = strGetFields;

        this.mdbType = DBType;
    }
    #endregion
    #region 枚举类型
    /// <summary>
    /// 数据类型
    /// 默认时SqlServer
    /// </summary>
    public enum unType
    {
        /// <summary>
        /// The default database type, and the only one for which bind loads data.
        /// </summary>
        SqlServer,
        Access
    }
    #endregion





}
