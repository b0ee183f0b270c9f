/*
 * Buffers the response and turns off caching, calls ChkBraveroLogin, then runs GetInfo only on the
 * first request because IsPostBack skips it on postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_QiTaCuKuPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Response.Buffer = true;
        this.Response.Expires = -1;
        // This later assignment overrides the previous line, so the Expires value kept is zero.
        this.Response.Expires = 0;
        this.Response.CacheControl = "no-cache";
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
