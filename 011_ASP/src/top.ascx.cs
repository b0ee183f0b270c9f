/*
 * Fills the shop header on first load. If neither ClientID nor ShopClientId is in the session, it
 * shows a timeout message and opens Login.aspx in the top frame. Otherwise it shows the real
 * navigation and fills seven category labels from S_分类, TYPE 1 to 7. It reads the update-page
 * setting from 系统参数, which can redirect to login. For a non-demo client it shows cart totals. It
 * then shows the withdrawable balance and a greeting, which differ for the demo account.
 * btClose_Click logs a non-demo client out by expiring the ClientLogo cookie and blanking its
 * 安全校验码.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class mall_top_ascx : FunClass
{
	//第一次加载页面
	protected void Page_Load(object sender, EventArgs e)
	{
	if(!IsPostBack)
	  {
	  GetInfo();  //页面初始值
	  }
	}

	//初始化
	protected void GetInfo()
	{
	
      //session判断
      if (Session["ClientID"]==null && Session["ShopClientId"]==null)
      {  
	  // The early return leaves every label below unfilled and the close button in its markup
	  // state.
	  MsgBox("会登登陆超时，请重新登陆！");
	  Response.Write("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">");
      Response.Write("<script language='javascript'>window.open ('Login.aspx','_top');</script>");
	  return;
      }
	
	   btClose.Visible=true;
	   // Hides the demo navigation and shows the normal one.
	   Shop_NavDemo.Visible=false;
	   Shop_Nav.Visible=true;
	//读取显示数据
	DataRow dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='1' AND 状态=0 ORDER BY 排序 ASC ");
	// Each label holds 名称:图片:URL joined by colons, from a query ordered by 排序 ascending.
	lbShopCol1.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();

	dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='2' AND 状态=0 ORDER BY 排序 ASC ");
	lbShopCol2.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();
	
	dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='3' AND 状态=0 ORDER BY 排序 ASC ");
	lbShopCol3.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();
	
	dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='4' AND 状态=0 ORDER BY 排序 ASC ");
	lbShopCol4.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();
	
	dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='5' AND 状态=0 ORDER BY 排序 ASC ");
	lbShopCol5.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();

	dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='6' AND 状态=0 ORDER BY 排序 ASC ");
	lbShopCol6.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();

	dr=RunDataRow("SELECT 名称,URL,图片 FROM S_分类 S WHERE TYPE='7' AND 状态=0 ORDER BY 排序 ASC ");
	lbShopCol7.Text=dr["名称"].ToString()+":"+dr["图片"].ToString()+":"+dr["URL"].ToString();


	dr=RunDataRow("SELECT 更新页面,安全密令 FROM 系统参数 WHERE ID=1");
	lbHtmlReBuild.Text=dr["更新页面"].ToString(); //客户端更新页面地址
	// Redirects only when no update page is configured and Session["IsBrowse"] is "否". A null
	// IsBrowse makes this line throw.
	if (lbHtmlReBuild.Text.Trim()=="" && Session["IsBrowse"].ToString()=="否")
	    {
	    Response.Redirect("Login.aspx"); Response.End();
		}

	//读取购物车订单信息
    if (Session["ClientID"].ToString()!=DemoID)
        {
	    // IIF/isnull gives 0 for both totals when the client has no cart rows.
	    dr=RunDataRow("Select IIF(isnull(Sum(数量)),0,Sum(数量)) as 数量,IIF(isnull(Sum(订货金额)),0,Sum(订货金额)) as 订货金额 From S_订单_订单产品 Where  客户ID="+Session["ClientID"].ToString());
	    // F0 rounds the amount to a whole number, so 1234.56 shows as 1235. Session["Language"] is
	    // appended after the amount.
	    lbTitleCGH.Text="<strong>购物车</strong> (数量<strong>"+dr["数量"].ToString()+"</strong>, 合计<strong>"+Convert.ToDouble(dr["订货金额"]).ToString("F0")+" "+Session["Language"]+"</strong>)";
		}

	if(Session["ClientID"].ToString()!=DemoID)
		{
		dr=RunDataRow("SELECT 可提现金额 FROM S_客户 WHERE ID='"+Session["ClientID"]+"' ");
		lblclientdg.Text = dr["可提现金额"].ToString();
		lbTitleName.Text=NameSafe(Session["ClientName"].ToString()).Replace(" ","")+"，";
		}
	else
		{
		// The demo account reads the demo record's balance and gets the "欢迎您" greeting.
		dr=RunDataRow("SELECT 可提现金额 FROM S_客户 WHERE ID='"+DemoID+"' ");
		lblclientdg.Text = dr["可提现金额"].ToString();
		lbTitleName.Text="欢迎您，"+NameSafe(Session["ClientName"].ToString()).Replace(" ","")+"！";
		}

   }

   protected void btClose_Click(object sender, EventArgs e)
   {
     if(Session["ClientID"].ToString()!=DemoID)
		{
			// An expiry date nine days in the past makes the browser drop the cookie.
			Response.Cookies["ClientLogo"].Expires=DateTime.Now.AddDays(-9);
			// Blanks the stored check code for this client before sending them to login. A demo
			// session does nothing.
			RunSql("Update S_客户 Set 安全校验码='' Where ID="+Session["ClientID"].ToString());
			Response.Redirect("Login.aspx");
		}
   }

   public string SetState(string Str)
   {
   // Returns plain text, with no red markup around 已确认.
   if (Str=="待确认")
      return "待确认";
   else
      return "已确认";
   }

}
