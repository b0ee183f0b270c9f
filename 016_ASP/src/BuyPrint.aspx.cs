/*
 * Turns off caching and checks the login on every request, then calls GetInfo on first load.
 * GetInfo has an empty body, so this class loads no data itself, and SqlText only doubles
 * apostrophes for quoted SQL text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_BuyPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true; Response.Expires = -1; Response.Expires = 0; Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void GetInfo()
    {
    }
}
