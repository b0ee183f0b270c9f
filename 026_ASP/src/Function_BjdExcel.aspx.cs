/*
 * Page_Load calls ChkBraveroLogin and then UserAuthorized with "报价单" on every request. After that
 * it calls GetInfo on first load, and GetInfo has an empty body.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Function_BjdExcel : FunClass 
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("报价单");
        if (!this.IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
      
    }
}
