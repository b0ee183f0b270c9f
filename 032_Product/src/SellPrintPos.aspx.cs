/*
 * Turns off response caching and calls the inherited ChkBraveroLogin on each load, then runs
 * GetInfo only on the first request, not on postbacks.
 */
using System;
using System.Data.SqlClient;
public partial class Product_SellPrintPos : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
        Response.Buffer = true;
        //清除缓存
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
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
