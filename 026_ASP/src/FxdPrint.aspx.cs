/*
 * Page_Load calls GetInfo only on the first, non-postback load. GetInfo has an empty body, so the
 * page does no server-side work of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_FxdPrint : FunClass 
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
    }
}
