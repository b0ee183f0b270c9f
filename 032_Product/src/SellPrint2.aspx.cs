/*
 * Before showing a print view, disables caching, checks login, and on first load looks up each
 * sales order listed in OrderList, closing with a message if any has State "0".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellPrint2 : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();

        if (!IsPostBack)
        {
            // A value such as "A,B" checks both orders; the first one with State "0" returns
            // before GetInfo runs.
            foreach (string OrderNo in Convert.ToString(Request["OrderList"]).Split(','))
            {
                DataRow drSta = RunDataRow("Select * From S_销售单 Where 销售单号='" + SqlText(OrderNo) + "'");
                if (drSta["State"].ToString() == "0")
                {
                    MsgBoxClose("订单状态未出库，不允许打印。");
                    return;
                }
            }

            GetInfo();
        }
    }
    protected void GetInfo()
    {
        ;
    }
    private static string SqlText(string value)
    {
        // Doubles single quotes so the order number fits inside the quoted SQL literal; null
        // becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }
}
