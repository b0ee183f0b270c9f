/*
 * Turns off caching of this page's response, then calls the inherited ChkBraveroLogin on every
 * load.
 */
using System;
using System.Data.SqlClient;
public partial class Product_SellPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        //清除缓存
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
    }
}
