/*
 * Prints orders whose numbers come comma-separated in OrderList. On first load it refuses to print
 * when the checked order has State "0". The image button hides itself, triggers the client-side
 * preview(), and moves the listed orders from 待处理 to 配货中.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_OrderPrint3 : FunClass
{
    protected ImageButton ImageButton1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack)
        {
            // Single quotes are doubled, then each comma becomes "','", so "A,B" gives IN
            // ('A','B'). Sorting by State makes the checked row the lowest State.
            DataRow dr_xs = RunDataRow("Select * From S_订购单 Where 订单号 in ('" + Convert.ToString(Request["OrderList"]).Replace("'", "''").Replace(",", "','") + "') Order By State");
            if (dr_xs["State"].ToString() == "0")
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
        ImageButton1.Visible = false;
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();", true);
        // Only orders still in 待处理 are changed. Others keep their state.
        RunSql("Update S_订购单 Set 状态='配货中' Where 订单号 in ('" + Request["OrderList"].ToString().Replace("'", "''").Replace(",", "','") + "')  And 状态='待处理'");
    }
}
