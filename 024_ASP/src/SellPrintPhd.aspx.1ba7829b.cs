/*
 * Serves a print page for one order. On first load it reads the order row using the OrderNo
 * request value; if the row's State is "0", it shows a message and closes instead of continuing.
 * The print button hides cbPic and runs preview() in the browser.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellPrintPhd : FunClass
{
    #region Page_Load
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        if (!IsPostBack)
        {
            // Single quotes are doubled so OrderNo stays inside the SQL string literal.
            DataRow Dr = RunDataRow("Select * From S_销售单 Where 销售单号='" + ("" + Request["OrderNo"]).Replace("'", "''") + "'");
            if (Dr["State"].ToString() == "0")
            {
                MsgBoxClose("订单状态未出库，不允许打印。");
                return;
            }
            GetInfo();
        }
    }
    #endregion

    #region GetInfo
    protected void GetInfo()
    { }
    #endregion

    #region 打印
    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
        cbPic.Visible = false;
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();", true);
    }
    #endregion
}
