/*
 * Lists the payment records in M_收付款 that belong to the company in Session["公司"], newest first, 15
 * rows per page. A demo session is redirected to Login.aspx before ChkShopLogin runs. On first
 * load the date boxes are set to the last 30 days, ending today, and GetInfo binds the list.
 * LinkButton2_Click runs the same query with keyword and payment-method filters added. ibDel_Click
 * deletes an unconfirmed record, recomputes the order's received total in S_订购单, then rebinds
 * through GetInfo.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;

public class Shop_OrderFKList : FunClass
{ 
	//实例化页面控件类，以下的定义与ASPX文件中的声明必须一致
	protected Shop_Top Top1;
	protected System.Web.UI.WebControls.TextBox tbBeginDate;
	protected System.Web.UI.WebControls.TextBox tbEndDate;
	protected System.Web.UI.WebControls.DropDownList ddlType;
	protected System.Web.UI.WebControls.TextBox tbKey;
	protected System.Web.UI.WebControls.LinkButton LinkButton2;
	protected System.Web.UI.WebControls.Repeater OrderList;
	protected System.Web.UI.WebControls.Label lbError;
	protected Wuqi.Webdiyer.AspNetPager AspNetPager;
	protected Mall_End End1; 	protected System.Web.UI.HtmlControls.HtmlForm form1;

    //第一次加载页面
    protected void Page_Load(object sender, System.EventArgs e)
    {
		//检查会员是否已经登陆
		if(Convert.ToString(Session["ShopClientID"])==DemoID) {Response.Redirect("Login.aspx");Response.End();}
		ChkShopLogin();

		//第一次读取
		if(!IsPostBack){ tbBeginDate.Text=System.DateTime.Today.AddDays(-30).ToShortDateString();tbEndDate.Text=FunClass.GetDate(); GetInfo(); }
	
    }


	//初始化
	protected void GetInfo()
	{
	//读取显示数据
    DataTable dt;
	// Dates go into Access-style #...# literals with any '#' stripped from the input, and single
	// quotes in the company name are doubled. ID descending orders records that share a date.
	dt=RunDataTable("Select * From M_收付款 Where (日期>=#"+tbBeginDate.Text.Replace("#","")+"# And 日期<=#"+tbEndDate.Text.Replace("#","")+"#) And 客户名称='"+Convert.ToString(Session["公司"]).Replace("'","''")+ "' Order By 日期 Desc,ID Desc");

    System.Web.UI.WebControls.PagedDataSource ps = new System.Web.UI.WebControls.PagedDataSource ();
    ps.DataSource = dt.DefaultView;
    ps.AllowPaging = true;
    ps.PageSize = 15;
    int CurPage;
    // The Page query value is 1-based, so ?Page=3 gives CurrentPageIndex 2, which is rows 31 to
    // 45. A non-numeric value makes Convert.ToInt32 throw.
    if (Request.QueryString["Page"]!=null)
            CurPage=Convert.ToInt32(Request.QueryString["Page"].ToString());
    else
            CurPage=1;
    ps.CurrentPageIndex=CurPage-1;

    OrderList.DataSource = ps;
    OrderList.DataBind();
    // The pager gets the full row count, not the page's rows, so it can work out the page count:
    // 40 rows at 15 per page gives 3 pages.
    AspNetPager.RecordCount=dt.Rows.Count;
    // The no-data label shows only when the query returns no rows.
    lbError.Visible=(dt.Rows.Count==0);
	}


	//删除
	protected void ibDel_Click(object sender, ImageClickEventArgs e)
	{
	System.Web.UI.WebControls.ImageButton btn=sender as System.Web.UI.WebControls.ImageButton;
	long ID;
	// The button carries the record ID in CommandName, the order number in CommandArgument and the
	// status in CssClass. A CommandName that does not parse leaves ID at 0.
	long.TryParse(btn.CommandName, out ID);
	string OrderNo=Convert.ToString(btn.CommandArgument).Replace("'","''");
	// A confirmed record is refused before any SQL runs.
	if (btn.CssClass=="已确认") 
	   { 
	   MsgBox("已确认付款记录，不允许删除。"); 
	   return; 
	   }
	//删除
	RunSql("Delete From M_收付款 Where ID="+ID+" And 客户名称='"+Convert.ToString(Session["公司"]).Replace("'","''")+"'");
	//更新
	 DataRow dr=RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='"+OrderNo+"'");
	// Writes the recomputed total into the order's 已收款 column.
	RunSql("Update S_订购单 Set 已收款="+dr[0].ToString()+" Where 订单号='"+OrderNo+"'");
	GetInfo();
   }

    //处理状态
   public string SetState(string Str)
   {
   // Any status other than 待确认 is shown as 已确认 in red.
   if (Str=="待确认")
      return "待确认";
   else
      return "<font color='#FF0000'>已确认</font>";
   }


	//查询统计
	protected void LinkButton2_Click(object sender, System.EventArgs e)
	{
		// Each clause starts with " And " so that it can follow the company condition in the WHERE
		// clause.
		string Str="";
		//关键词
		if (tbKey.Text.Trim()!="")
			Str=Str + " And ((订单号 like ('%"+tbKey.Text.Replace("'","''")+"%')) or (流水账号 like ('%"+tbKey.Text.Replace("'","''")+"%')))  ";
		//收付方式
		if (ddlType.SelectedIndex>0)
			Str=Str+" And 收付方式='"+ddlType.SelectedValue.Replace("'","''")+"' ";
		//日期范围
		Str=Str+" And (日期>=#"+tbBeginDate.Text.Replace("#","")+"# And 日期<=#"+tbEndDate.Text.Replace("#","")+"#) ";
		
	//读取显示数据
    DataTable dt;
	// Here the date range comes in through Str, after the company condition.
	dt=RunDataTable("Select * From M_收付款 Where 客户名称='"+Convert.ToString(Session["公司"]).Replace("'","''")+"'"+Str+" Order By 日期 Desc,ID Desc");

    System.Web.UI.WebControls.PagedDataSource ps = new System.Web.UI.WebControls.PagedDataSource ();
    ps.DataSource = dt.DefaultView;
    ps.AllowPaging = true;
    ps.PageSize = 15;
    int CurPage;
    // The page number still comes from the URL, so a postback stays on the current page index.
    if (Request.QueryString["Page"]!=null)
            CurPage=Convert.ToInt32(Request.QueryString["Page"].ToString());
    else
            CurPage=1;
    ps.CurrentPageIndex=CurPage-1;

    OrderList.DataSource = ps;
    OrderList.DataBind();
    AspNetPager.RecordCount=dt.Rows.Count;
    lbError.Visible=(dt.Rows.Count==0);
    }



 }
