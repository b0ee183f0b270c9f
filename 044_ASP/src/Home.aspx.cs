/*
 * Serves the home page. A visitor without ShopClientID in session gets DemoID in both session and
 * a 30-hour cookie before SysShopInit and ChkWapLogin run. GetPrice picks a display price by the
 * session's 会员等级ID, and lbSo_Click forwards search text to ProductCart.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Wap_Home : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["ShopClientID"] == null)
        {
            Session["ShopClientID"] = DemoID;
            Response.Cookies["ShopClientID"].Value = DemoID;
            Response.Cookies["ShopClientID"].Expires = System.DateTime.Now.AddHours(30);
            SysShopInit();
        }
        ChkWapLogin();
        if (!IsPostBack)
        {
            // The database is queried only once per session; later loads reuse the cached 网站名称.
            if (Session["网站名称"] == null)
            {
                DataRow dr = RunDataRow("Select 网站名称 From 销售设置 Where ID=1");
                Session["网站名称"] = dr["网站名称"].ToString();
            }
        }
    }
    /// <summary>
    /// Prices travel as strings; a tier price replaces Price only when StrToFloat reads it as
    /// nonzero.
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6)
    {
        if (Session["ShopClientID"] == null)
        {
            return Price;
        }
        if (Session["会员等级ID"] == null)
        {
            return Price;
        }
        // Level IDs "1" to "6" select HyPrice1 to HyPrice6, and any other ID returns Price.
        // Example: level "3" with HyPrice3 of "0" reaches break and falls through to return Price.
        switch (Session["会员等级ID"].ToString())
        {
            default:
                return Price;
            case "1":
                if (StrToFloat(HyPrice1, 0) != 0)
                    return HyPrice1;
                break;
            case "2":
                if (StrToFloat(HyPrice2, 0) != 0)
                    return HyPrice2;
                break;
            case "3":
                if (StrToFloat(HyPrice3, 0) != 0)
                    return HyPrice3;
                break;
            case "4":
                if (StrToFloat(HyPrice4, 0) != 0)
                    return HyPrice4;
                break;
            case "5":
                if (StrToFloat(HyPrice5, 0) != 0)
                    return HyPrice5;
                break;
            case "6":
                if (StrToFloat(HyPrice6, 0) != 0)
                    return HyPrice6;
                break;

        }
        return Price;
    }

    protected void lbSo_Click(object sender, EventArgs e)
    {
        // Only input longer than two characters is searched, URL-encoded into the keyword query
        // string; shorter input shows an initAlert popup instead.
        if (Request.Form["search_goods"].Length > 2)
        {
            Response.Redirect("ProductCart.aspx?keyword=" + Server.UrlEncode(Request.Form["search_goods"]));
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "initAlert({title:'提示',content:'搜索条件不能为空，请填写商品关健词、条码等。',buttons:[{text:'确 定'}]});", true);
        }
    }
}
