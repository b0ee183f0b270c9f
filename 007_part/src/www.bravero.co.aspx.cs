using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class www_bravero_co :FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["UserName"] != null)
        {
            Session.RemoveAll();
            if (Authorized)
            {
                UpAuthorized();
            }
            else
            {
                UpAuthorized_code();
            }

            DataRow Rs = RunDataRow("Select 密码 From A_人事 Where 姓名='" + Request.QueryString["UserName"].ToString().Trim().Replace("'", "''") + "'");
        
            if (Rs == null)
            {
                Response.Redirect("Exit.aspx");

            }
            else
            {
                if (Rs["密码"].ToString() == Request.QueryString["UserPass"].ToString().Trim())
                {
                    Session["BraveroUserName"] = Request.QueryString["UserName"].ToString().Trim();
                    Response.Cookies["LoginUser"].Value = Server.UrlEncode(Request.QueryString["UserName"].ToString().Trim());
                    Response.Cookies["LoginUser"].Expires = DateTime.Now.AddHours(10);
                    WriteLoginTicket("LoginUser");
                    SysInit();
                    Response.Redirect("torvivik.aspx");
                }
                else
                {
                    Response.Redirect("Exit.aspx");
                }

            }
        }




        string BraveroName = Request.Cookies["Bravero_CoName"].Value;

        ChkBraveroLogin();

        FunClass.DeleteFile("UploadFiles/DataBak.db");

    }
}
