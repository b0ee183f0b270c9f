/*
 * Lists the M_Client rows with 状态 0, a positive 总销售额 and an SPID equal to Session["ClientID"], 15
 * per page. A missing or demo shop session is redirected to Login.aspx before ChkShopLogin runs.
 * On first load the date boxes are set to the last 30 days and GetInfo binds the list in
 * descending order of sales. LinkButton2_Click checks that the start date is not after the end
 * date, then rebinds with the same client filter. Neither query statement refers to the date
 * boxes.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;

public class Shop_TcDhTj : FunClass
{
	//实例化页面控件类，以下的定义与ASPX文件中的声明必须一致
	protected ASP.mall_top_ascx Top1; 	protected System.Web.UI.WebControls.TextBox tbBeginDate;
	protected System.Web.UI.WebControls.TextBox tbEndDate;
	protected System.Web.UI.WebControls.LinkButton LinkButton2;
	protected System.Web.UI.WebControls.Label lbCount;
	protected System.Web.UI.WebControls.Label lbSum;
	protected System.Web.UI.WebControls.Repeater OrderList;
	protected System.Web.UI.WebControls.Label lbError0;
	protected Wuqi.Webdiyer.AspNetPager AspNetPager;
	protected ASP.mall_end_ascx End1; 	protected System.Web.UI.HtmlControls.HtmlForm form1;

	protected void Page_Load(object sender, EventArgs e)
	{
		//检查会员是否已经登陆，如果没有登陆转向登陆页面
		if(Session["ShopClientId"]==null || Session["ShopClientId"].ToString()==DemoID) {Response.Redirect("Login.aspx");Response.End();}
		ChkShopLogin();

		//第一次读取页面
		if (!IsPostBack)
			{
			tbBeginDate.Text =  DateTime.Today.AddDays(-30).ToShortDateString();
			tbEndDate.Text = FunClass.GetDate();
			GetInfo();
			}
	}

	protected void GetInfo()
	{
      //查询并显示页面
	  DataTable dt=RunDataTable("Select * From M_Client Where 状态=0 AND 总销售额>0 AND SPID=" + Session["ClientID"].ToString() + " Order By 总销售额 Desc");

      System.Web.UI.WebControls.PagedDataSource ps = new System.Web.UI.WebControls.PagedDataSource ();
      ps.DataSource = dt.DefaultView;
      ps.AllowPaging = true;
      ps.PageSize = 15;
      int CurPage;
      // The Page query value is 1-based: ?Page=2 gives index 1, which is rows 16 to 30.
      if (Request.QueryString["Page"]!=null)
              CurPage=Convert.ToInt32(Request.QueryString["Page"].ToString());
      else
              CurPage=1;
      ps.CurrentPageIndex=CurPage-1;

      OrderList.DataSource = ps;
      OrderList.DataBind();
      // The pager gets the total row count so it can work out the number of pages.
      AspNetPager.RecordCount=dt.Rows.Count;
      lbError0.Visible=dt.Rows.Count<=0; //行数为0时显示错误信息
	}


	//查询统计
	protected void LinkButton2_Click(object sender, System.EventArgs e)
	{
		//日期区间
		if (tbEndDate.Text.Trim()!="")
			{		
			//检查日期
			FunClass MyClass=new FunClass();
			// The check runs only when the end date is filled in. If it fails, the user sees a
			// message, focus moves to the start date and the list is not rebound.
			if (!MyClass.CheckDate(tbBeginDate.Text,tbEndDate.Text))
				{
				MsgBox("开始日期不能大于结束日期！");
				tbBeginDate.Focus();	
				return;
				} 			
			}
	  // This query has no Order By, so rows keep the database's order.
	  DataTable dt=RunDataTable("Select * From M_Client Where 状态=0 AND 总销售额>0 AND SPID=" + Session["ClientID"].ToString());

      System.Web.UI.WebControls.PagedDataSource ps = new System.Web.UI.WebControls.PagedDataSource ();
      ps.DataSource = dt.DefaultView;
      ps.AllowPaging = true;
      ps.PageSize = 15;
      int CurPage;
      if (Request.QueryString["Page"]!=null)
              CurPage=Convert.ToInt32(Request.QueryString["Page"].ToString());
      else
              CurPage=1;
      ps.CurrentPageIndex=CurPage-1;

      OrderList.DataSource = ps;
      OrderList.DataBind();
      AspNetPager.RecordCount=dt.Rows.Count;
      lbError0.Visible=dt.Rows.Count<=0; //行数为0时显示错误信息
	}

}
