/*
 * Checks and prints a batch of orders given as a comma-separated OrderList request value. The
 * first load stops when the looked-up order has State 0. The print button opens a preview and
 * flags the listed orders as printed, while other handlers export Excel or advance order status.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Shop_OrderPrint2 : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Immediate expiry and no-cache keep browsers from reusing a stale page.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack)
        {
            // OrderList "A1,B2" becomes ('A1','B2'); quotes are doubled first so they stay inside
            // the literals.
            DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号 in ('" + Convert.ToString(Request["OrderList"]).Replace("'", "''").Replace(",", "','") + "') Order By State");
            if (dr["State"].ToString() == "0")
            {
                MsgBoxClose("订单状态未出库，不允许打印。");
                return;
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Write("<script language=JavaScript>window.print();</script> ");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // This is not limited to OrderList: every order in that status is updated.
        RunSql("Update S_订购单 Set 状态='已发货' Where 状态='发货确认'");
        MsgBoxClose("更新状态完成！");
    }
    protected void ImageButton1_Click1(object sender, ImageClickEventArgs e)
    {
        Response.Buffer=true;
        Response.Charset="gb2312";
        Response.ContentType="application/vnd.ms-excel";
        Response.AddHeader("content-disposition","inline; filename = "+System.Web.HttpUtility.UrlEncode("合计订货汇总",System.Text.Encoding.UTF8)+Request["OrderNo"]+".xls");
    }
    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();" , true);
        if (Session["BraveroUserName"] != null)
        {
            // Only a logged-in session moves pending orders forward; the printed flag below is set
            // regardless.
            RunSql("Update S_订购单 Set 状态='配货中' Where 订单号 in ('" + Convert.ToString(Request["OrderList"]).Replace("'", "''").Replace(",", "','") + "') And 状态='待处理'");
        }
        RunSql("Update S_订购单 Set 订单打印=true Where 订单号 in ('" + Convert.ToString(Request["OrderList"]).Replace("'", "''").Replace(",", "','") + "')");
    }
}
