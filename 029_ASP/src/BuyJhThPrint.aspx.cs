/*
 * Runs ChkBraveroLogin on every request, then calls GetInfo, which is empty, only on the first
 * non-postback load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Product_BuyJhThPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        if (!IsPostBack) { GetInfo(); }
    }


    protected void GetInfo()
    {
    }

}
