/*
 * Shows help articles: it lists up to 30 News rows of one category in DataList1, shows one
 * article's title and body in the two labels, and adds one to that article's click count. With no
 * ID in the request, the first listed row is shown; otherwise the row with the requested ID is
 * shown. An empty list instead registers a script that alerts and goes back.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class Shop_ShopNews : FunClass,System.Web.SessionState.IRequiresSessionState
{
    protected ASP.shop_top_ascx Top1;
    protected DataList DataList1;
    protected Label lbTitle;
    protected Label lbText;
    protected ASP.shop_end_ascx End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

        ChkShopLogin();
        // Loading only on the first request keeps postbacks from adding to the click count again.
        if (!IsPostBack) {
            GetInfo();
        }
    }
    //=============================获取新闻资讯=====================
    protected void GetInfo() {
        DataTable dtUrl;
        DataRow drNews;
        // The descending sort puts the article shown by default at row 0.
        dtUrl = RunDataTable("Select Top 30 标题,ID From News Where 类别='帮助中心' Order By 排序 Desc,ID Desc");
        if (dtUrl.Rows.Count == 0)
        {
            string strScript = "<script language=javascript>";
            strScript += "function ShowMsg() {";
            strScript += "alert('未有任何帮助内容！');history.back(1);";
            strScript += "}; setTimeout('ShowMsg()',38);";
            strScript += "</script>";
            Page.ClientScript.RegisterStartupScript(GetType(), "alert", strScript);

            return;
        }
        DataList1.DataSource = dtUrl;
        DataList1.DataBind();
        if (dtUrl != null)
        {
            if (Request["ID"] == null)
            {
                DataRow dr = dtUrl.Rows[0];
                drNews = RunDataRow("Select * From News Where ID=" + dr["ID"]);
                lbTitle.Text = drNews["标题"].ToString();
                lbText.Text = drNews["内容"].ToString();
                RunSql("Update News Set 点击量=点击量+1 Where ID=" + dr["ID"]);
            }
            else
            {
                int newsId;
                // A failed parse leaves newsId at 0, so for example ID=abc looks up ID=0.
                int.TryParse(Request["ID"], out newsId);
                DataRow dr = RunDataRow("Select * From News Where ID=" + newsId);
                // With no matching row, the labels stay unset and the count is not changed.
                if (dr == null) return;
                lbTitle.Text = dr["标题"].ToString();
                lbText.Text = dr["内容"].ToString();
                RunSql("Update News Set 点击量=点击量+1 Where ID=" + newsId);
            }

        }
    }
}
