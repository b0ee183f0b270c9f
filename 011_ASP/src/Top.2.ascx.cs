/*
 * Exposes the session city code, or the literal CityCode when none is set, and on load emits an
 * alert-and-redirect script if no city is set.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_Top : System.Web.UI.UserControl
{
    protected string CityCode { get { if (Session["userCity"] == null) return "CityCode"; else return Session["userCity"].ToString(); } }
    protected void Page_Load(object sender, EventArgs e)
    {
        // No Response.End follows, so the rest of the page still renders.
        if (Session["userCity"] == null)
            Response.Write(string.Format("<script type=\"text/javascript\">alert('客户端没有设置本地城市，请先设置');location.href='default.aspx'</script>"));
    }
}
