// Gap: the page logic behind the compiled page mall_liangcaishow_aspx (Mall/LiangCaiShow.aspx). No part
// holds its source; written from its caller, with only the members the compiled page calls, and the
// Page_Load that every Mall page starts with (the compiled page reads the shop session it sets up).
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Shop_LiangCaiShow : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanelCart;
    protected DataList TcListMx;
    protected DataList ddlNews;
    protected ImageButton ImageButton1;
    protected ImageButton ImageButton2;
    protected Label lbCartMoney;
    protected Label lbCartSn;
    protected Label lbDir;
    protected Label lbStr;
    protected LinkButton ibCartEdit;
    protected Repeater CartList;
    protected TextBox tbSn;
    protected ASP.mall_end_ascx End1;
    protected ASP.mall_top_ascx Top1;
    protected string CommTitle;
    protected string CommTree;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
    }

    protected void buttDel_Click(object sender, EventArgs e) { }
    protected void ibCartEdit_Click(object sender, EventArgs e) { }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e) { }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e) { }
}
