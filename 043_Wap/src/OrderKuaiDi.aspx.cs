/*
 * For a logged-in shop client, the first page load sends an HTTP GET to a courier-tracking API for
 * one fixed waybill number and writes the raw reply straight into the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Wap_OrderKuaiDi : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["ShopClientID"] == null)
        {
            MsgBoxUrl("请登录后操作", "Default.aspx");
            return;
        }		
        if (!IsPostBack)
        {
			Response.Write(Kdcx("","SAA000001320320"));
        }
    }
	
	public string Kdcx(string expressCode,string orderCode)
	{
		// The parameter is overwritten, so every call queries company code SAA whatever the caller
		// passes.
		expressCode="SAA";
		string Url="http://api.kuaidi100.com/api?id=YOUR_KUAIDI100_ID&com="+expressCode+"&nu="+orderCode+"&show=0&muti=1&order=asc";		
		return HttpGet(Url);
	}

}
