/*
 * Handles shop member login. On first load it prefills the user name from a cookie, makes Enter in
 * the three text boxes click the login button, and reads settings from 销售设置. On submit,
 * ImageButton2_Click checks the CheckCode cookie, the empty fields and the code, then finds the
 * Client row by 用户名 or 手机 and compares 密码 with md5 of the typed password. On success it stores the
 * ID in Session and cookies, calls WriteLoginTicket and SysShopInit, and redirects to
 * Default.aspx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Shop_Login : FunClass
{ 
	//实例化页面控件类，以下的定义与ASPX文件中的声明必须一致
	protected Shop_Top Top1;
	protected System.Web.UI.WebControls.TextBox tbHyUserName;
	protected System.Web.UI.WebControls.TextBox tbHyPassWord;
	protected System.Web.UI.WebControls.TextBox tbHyCode;
	protected System.Web.UI.WebControls.Image ImageCode0;
	protected System.Web.UI.WebControls.CheckBox cbAbout;
	protected System.Web.UI.WebControls.ImageButton ImageButton2;
	protected System.Web.UI.WebControls.HyperLink UserReg;
	protected Mall_End End1; 	protected System.Web.UI.HtmlControls.HtmlForm form1;


	//第一次读取页面
	protected void Page_Load(object sender, EventArgs e)
	{
		// Setup runs only on the first request, so on postbacks the typed user name is not
		// replaced from the cookie.
		if (!IsPostBack)
		{
		ChkShopLogin();
		//绑定回车键
		tbHyUserName.Attributes.Add("onkeypress","if(window.event.keyCode == 13){document.all('ImageButton2').click();return false;} ");
		tbHyPassWord.Attributes.Add("onkeypress","if(window.event.keyCode == 13){document.all('ImageButton2').click();return false;} ");
		tbHyCode.Attributes.Add("onkeypress","if(window.event.keyCode == 13){document.all('ImageButton2').click();return false;} ");

		DataRow dr=RunDataRow("Select 网站名称,会员注册,在线客服 From 销售设置 Where ID=1");
		Session["在线客服"]=dr["在线客服"].ToString();
		// Convert.ToBoolean throws unless 会员注册 holds text such as "True" or "False".
		UserReg.Visible=Convert.ToBoolean(dr["会员注册"].ToString());

		GetInfo();
		}
	}

	//读取用户名
	protected void GetInfo()
	{
	if (Request.Cookies["NetHyUser"]!=null)
	   {
       tbHyUserName.Text=Server.UrlDecode(Request.Cookies["NetHyUser"].Value); 
	   }
	}



	//登陆
	protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
	{
	//session超时
	if (Request.Cookies["CheckCode"]==null)
	   {
	   Response.Redirect("Default.aspx");
	   return;
	   }

	//检查登陆信息
	if (tbHyUserName.Text.Trim()=="")
		{
	    MsgBox("登陆帐号不能为空！");
		tbHyUserName.Focus();
		return;
		}
	if (tbHyPassWord.Text.Trim()=="")
		{
	    MsgBox("登陆密码不能为空！");
		tbHyPassWord.Focus();
		return;
		}
	// The typed code is compared with the CheckCode cookie, ignoring case.
	if (string.Compare(Request.Cookies["CheckCode"].Value, tbHyCode.Text.Trim(), true)!=0)
		{
	    MsgBox("验证码错误！");
		tbHyCode.Text="";
		tbHyCode.Focus();
		return;
		}

	//会员帐户合法性检查
	Response.Cookies["NetHyUser"].Value=Server.UrlEncode(tbHyUserName.Text.Trim()); Response.Cookies["NetHyUser"].Expires=DateTime.Now.AddDays(30); //写会员帐户cookie
	// The NetHyUser cookie is written before this lookup, so GetInfo prefills even a name that
	// does not match. The same text is tried as both 用户名 and 手机.
	DataRow dr=RunDataRow("Select ID,密码,状态 From Client Where 用户名='"+tbHyUserName.Text.Trim().Replace("'","''")+"' or 手机='"+tbHyUserName.Text.Trim().Replace("'","''")+"'");
	if (dr==null)
		{
	    MsgBox("会员帐号不存在！");
		tbHyCode.Text="";
		tbHyUserName.Focus();
		return;
		}

	// The password is trimmed before hashing, so leading or trailing spaces never count.
	if (dr["密码"].ToString()==md5(tbHyPassWord.Text.Trim(),32))
		{
		//帐号有效性判断
		if (dr["状态"].ToString()=="1")
		   {
	       MsgBox("该会员帐号处于锁定或待审核状态，无法登陆。");
		   tbHyCode.Text="";
		   return;
		   }
		//登陆成功
		RunSql("Update Client set 登陆次数=登陆次数+1,上次登陆=now() Where 用户名='"+tbHyUserName.Text.Trim().Replace("'","''")+"'");
		Session["ShopClientID"]=dr["ID"].ToString();
		Response.Cookies["ShopClientID"].Value = dr["ID"].ToString();
		// The ID cookie lasts 30 hours, while NetHyUser lasts 30 days.
		Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(30);
		WriteLoginTicket("ShopClientID");
		SysShopInit(); //读取基本信息
		
		//写自动登陆cookie
	    if (cbAbout.Checked) 
			{
            Response.Cookies["NetAboutUser"].Value=(dr["ID"].ToString()); 
		    Response.Cookies["NetAboutUser"].Expires=DateTime.Now.AddDays(16); 
		    }

		//转向首页
		Response.Redirect("Default.aspx");
		return;
		}
	else
		{
	    MsgBox("会员登陆密码错误！");
		tbHyCode.Text="";
		tbHyPassWord.Focus();
		return;
		}
	}

}
