/*
 * Shows one news item on the WAP page: ChkWapLogin runs on every request, and only the first load
 * sets the page title from Pub.GetHead and then reads the ShopNews row whose ID comes from the id
 * query string, filling lbTitle with the title plus post time and lbText with the content.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_NewsShow : FunClass
{
    protected Label lbTitle;
    protected Label lbText;
    protected ASP.wap_foot_ascx End1;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            Gethead();
            GetNewsShow();
        }
    }

    void Gethead()
    {
        ItemHead head = Pub.GetHead();
        Page.Title = head.TitleHead;


    }
    void GetNewsShow()
    {
        string id = DelUrlBad(Request.QueryString["id"]);
        int newsId;
        // If the cleaned id does not parse, TryParse leaves newsId at 0, so an id of "abc" queries
        // ID=0.
        int.TryParse(id, out newsId);
        string mySql = "SELECT * from ShopNews WHERE  ID=" + newsId;
        DataTable tb = DbHelperSQL.GetTable(mySql);
        // An empty result shows a message and returns before Rows[0] is read below.
        if (tb.Rows.Count == 0) { MsgBox("内容不存在！"); return; }
        // PostTime is parsed and reformatted as a 24-hour year-month-day time inside a
        // title_content div.
        lbTitle.Text = tb.Rows[0]["Title"].ToString() + "<div class=\"title_content\">时间:" + DateTime.Parse(tb.Rows[0]["PostTime"].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + " </div>";
        lbText.Text = tb.Rows[0]["Content"].ToString();
    }
}
