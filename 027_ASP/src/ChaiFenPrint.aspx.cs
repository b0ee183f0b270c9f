/*
 * Runs the shared login check on every request and calls GetInfo only on the first load, and since
 * GetInfo has an empty body the page binds no data.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Product_ChaiFenPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
           GetInfo();
        }        
    }
    protected void GetInfo()
    {
    }
}
