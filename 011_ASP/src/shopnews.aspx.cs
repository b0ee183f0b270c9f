/*
 * Shows one News article: either the one whose ID is in the request, or the highest-sorted 关于我们
 * entry. Each display adds one to the article's 点击量. When no shop session exists, Page_Load first
 * stores DemoID in the session and in a cookie that lasts 26 hours, and calls SysShopInit.
 * ChkShopLogin then runs whether or not a session existed.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;

public class Mall_ShopNews : FunClass
{ 
	//实例化页面控件类，以下的定义与ASPX文件中的声明必须一致
	protected Shop_Top Top1;
	protected System.Web.UI.WebControls.Label lbTitle;
	protected System.Web.UI.WebControls.Label lbText;
	protected Mall_End End1; 	protected System.Web.UI.HtmlControls.HtmlForm form1;

	//第一次读取页面
	protected void Page_Load(object sender, EventArgs e)
	{
		//检查会员是否已经登陆
		if (Session["ShopClientID"]==null)
		   { 
		   Session["ShopClientID"]=DemoID; 
		   Response.Cookies["ShopClientID"].Value = DemoID;
		   // The cookie expires 26 hours after the current time.
		   Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(26);
		   SysShopInit(); 
		   }
		ChkShopLogin();

		//第一次读取
		if(!IsPostBack){ GetInfo(); }

	}


	//初始化
	protected void GetInfo()
	{

	//显示首条公司消息
	if (Request["ID"]==null)
	   { 
	   DataTable dt=RunDataTable("Select Top 1 ID From News Where 类别='关于我们' Order By 排序 Desc");
	   // Rows[0] throws when no 关于我们 article exists.
	   System.Data.DataRow drTemp=dt.Rows[0];
	   DataRow dr=RunDataRow("Select * From News Where ID="+drTemp["ID"]+"");
	   lbTitle.Text=dr["标题"].ToString();
	   lbText.Text=dr["内容"].ToString();
	   RunSql("Update News Set 点击量=点击量+1 Where ID="+drTemp["ID"]+"");
	   }
	else
	   { 
	   long NewsID;
	   // An ID that does not parse becomes 0.
	   long.TryParse(Request["ID"], out NewsID);
	   DataRow dr=RunDataRow("Select * From News Where ID="+NewsID);
	   lbTitle.Text=dr["标题"].ToString();
	   lbText.Text=dr["内容"].ToString();
	   // The click count goes up on each first load, not on postbacks.
	   RunSql("Update News Set 点击量=点击量+1 Where ID="+NewsID);
	   }  
    }
}
