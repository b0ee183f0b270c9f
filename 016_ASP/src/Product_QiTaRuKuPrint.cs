/*
 * Page that stops browsers and proxies from caching its response, calls the inherited
 * ChkBraveroLogin, and then calls the empty GetInfo only on the first load, not on postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;

public class Product_QiTaRuKuPrint : FunClass, System.Web.SessionState.IRequiresSessionState{

    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e) {
        this.Response.Buffer = true;
        this.Response.Expires = -1;
        this.Response.Expires = 0;
        // Together with Expires set to 0, this asks clients not to reuse a cached copy of the
        // page.
        this.Response.CacheControl = "no-cache";
        this.ChkBraveroLogin();
        if ( !this.IsPostBack ) {
            this.GetInfo();
        }
        
    }
    
    /// <summary>
    /// The body is empty, so a first load does nothing after the header settings and the login
    /// call.
    /// </summary>
    protected void GetInfo() {
    }
}
