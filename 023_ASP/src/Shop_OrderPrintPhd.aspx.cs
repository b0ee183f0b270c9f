/*
 * Print page for an order. Every response is marked not to be cached, and the first load warns and
 * closes when the supplier session is missing. The print button hides the picture checkbox, starts
 * the client-side preview script and moves the order named by the OrderNo request value from 待处理
 * to 配货中.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;

public class Gys_OrderPrintPhd : FunClass
{
    protected ImageButton MyPrint;
    protected CheckBox cbPic;
    protected HtmlForm form1;

    #region   使用系统事件

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        if (this.IsPostBack == false)
        {
            if (Session["BraveroGysName"] == null)
            {
                MsgBoxClose("会话过期，请重新登录。");
            }
            GetInfo();
        }
    }

    protected void GetInfo()
    {
    }


    #endregion
    #region   自定义程序

    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
        cbPic.Visible = false;
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();", true);
        if (Session["BraveroGysName"] != null)
        {
            //改变订单状态
            string orderNo = Request["OrderNo"] == null ? "" : Request["OrderNo"].Replace("'", "''");
            // Because of the 状态='待处理' condition, only a pending order changes. Printing again
            // leaves an order that has already moved past that state as it is.
            RunSql("Update S_订购单 Set 状态='配货中' Where 订单号='" + orderNo + "' And 状态='待处理'");
        }
    }

    #endregion
}
