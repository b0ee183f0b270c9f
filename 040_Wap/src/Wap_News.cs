/// <summary>
/// Shows a paged list of news items on a mobile page. Page_Load first runs the base class's WAP
/// login check. On the first load, GetInfo reads every news row of one category, sorted by 排序, date
/// and ID. A PagedDataSource cuts the rows into pages of 15, the current page is bound to
/// OrderList, and AspNetPager receives the total row count.
/// </summary>
public class Wap_News : FunClass , System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.Repeater OrderList;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Wap_foot End1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.Profile.DefaultProfile Profile { get {return (System.Web.Profile.DefaultProfile)this.Context.Profile;} }
    protected ASP.global_asax ApplicationInstance { get {return (ASP.global_asax)this.Context.ApplicationInstance;} }
    protected void Page_Load(object sender, System.EventArgs e)
    {
base.ChkWapLogin();

        if(!IsPostBack)
        {
			GetInfo();
        }
    }

    //获取信息
    protected void GetInfo()
    {
        System.Data.DataTable dt = RunDataTable("Select ID,标题,日期 From News Where 类别='新闻资讯' Order By 排序 Desc,日期 Desc,ID Desc");
        System.Web.UI.WebControls.PagedDataSource ps= new System.Web.UI.WebControls.PagedDataSource();//定义一个分页数据源
	    ps.DataSource = dt.DefaultView;//初始化数据源
	    ps.AllowPaging = true;
	    ps.PageSize = 15;//每页记录的条数
        int page; //获取当前的页面的数字，如果没有获取到，那么就是第一页。
        if (Request.QueryString["Page"] != null)
        {
            page = System.Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            page = 1;
        }
	    // The Page query value is 1-based while CurrentPageIndex is 0-based, so Page=3 gives index
	    // 2, which covers rows 31 to 45.
	    ps.CurrentPageIndex = page-1;//设置页面的当前数字
		OrderList.DataSource = ps; //注册分页 
        OrderList.DataBind(); //绑定
        AspNetPager.RecordCount = dt.Rows.Count;  //获取总的行数
    }
}
