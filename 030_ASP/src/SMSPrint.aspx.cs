/*
 * Page_Load calls ChkBraveroLogin on every request, then calls GetInfo only on the first load of
 * the page, not on postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public class Function_SMSPrint : FunClass
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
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
