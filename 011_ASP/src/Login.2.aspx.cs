/*
 * Runs a login page: on first load it fills the user-name box from a saved cookie; on the image
 * button's click it checks the entered verification code against the one held in session, signs in
 * through UsersService.Login, then saves or expires the name cookie and redirects to Default.aspx.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Song.ServiceInterfaces;
using Song.Entities;
public partial class Shop_Login : ClassLib.PageBase
{
   
	protected void Page_Load(object sender, EventArgs e)
	{
		// An expiry of zero tells the browser not to serve this page from cache.
		Response.Expires = 0;
        not_mall(); not_php();
        Top1.ConTop = @"<td class=""topText""><a class=""Top"" href=""login.aspx""> 登录 </a>&nbsp;&nbsp; <a class=""Top"" href=""UserReg.aspx""> 免费注册 </a></td>";

		// Only on the first request, so a postback keeps whatever the user typed.
		if( IsPostBack == false )
        {
			if (Request.Cookies["UserName"] != null)
			{
				 tbHyUserName.Text= Request.Cookies["UserName"].Values["HyUserName"];				
			}
        }
		
	}
	protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
	{
		if( Song.ViewModels.VMUsers.IsValidNumber(tbHyCode.Text) == false )
        {
           ClassLib.Function.ShowError(this ,"您输入的验证码错误！") ;
		   return;
        }
		// A missing session value counts as a wrong code.
		if( Session["code"] == null || Session["code"].ToString()!=tbHyCode.Text)
        {
           ClassLib.Function.ShowError(this ,"您输入的验证码错误！") ;
		   return;
        }
		// Removed before the password is checked, so each code serves one attempt, even a failed
		// one.
		Session.Remove("code");
		 Users user = UsersService.Login(tbHyUserName.Text,tbHyPassWord.Text);
		 if (user != null)
		 {

             page_login(null);
						
						
				if(cbAbout.Checked == true )
				{
			   		HttpCookie myCookie = new HttpCookie("UserName");
					myCookie.Values.Add("HyUserName", tbHyUserName.Text);
					myCookie.Expires = DateTime.Now.AddDays(30);
					Response.Cookies.Add(myCookie);
				}else{
					HttpCookie myCookie = new HttpCookie("UserName");
					// A past expiry date makes the browser delete any saved name.
					myCookie.Expires = DateTime.Now.AddDays(-30);
					Response.Cookies.Add(myCookie);
				}

				Response.Redirect("Default.aspx");
		 }
		 else
		 {
				ClassLib.Function.ShowError(this,"您输入的帐号或密码错误！"); 
		 }

		
	}
}
