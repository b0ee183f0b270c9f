/*
 * Checks the login and the 报价单 permission on every request, then calls the empty GetInfo only on
 * first load.
 */
using System;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Function_BjdPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("报价单");
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
    }
}
