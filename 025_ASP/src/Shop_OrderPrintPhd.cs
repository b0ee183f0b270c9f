/*
 * Loads the order print page with caching turned off and, when the print button is clicked, hides
 * the picture checkbox and runs the client-side preview() script.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class Shop_OrderPrintPhd : FunClass{

    protected ImageButton MyPrint;
    protected CheckBox cbPic;
    protected HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e) {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack) {
            // ChkBraveroLogin runs before GetInfo and only on the first request, not on postbacks.
            ChkBraveroLogin();
            GetInfo();
        }
    }

    protected void GetInfo() {
    }

    protected void MyPrint_Click(object sender, ImageClickEventArgs e) {
        cbPic.Visible = false;
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "preview();", true);
        if (Session["BraveroUserName"] != null) {
            // This runs only when BraveroUserName is in session. The status changes only for an
            // order still at 待处理, and single quotes in OrderNo are doubled.
            base.RunSql("Update S_订购单 Set 状态='配货中' Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' And 状态='待处理'");
        }
    }

    protected DefaultProfile Profile {
        get {
            return ((DefaultProfile)(Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(Context.ApplicationInstance));
        }
    }
}
