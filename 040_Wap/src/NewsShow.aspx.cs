/*
 * Shows one news item selected by the ID request value on first load, then adds one to its click
 * count.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_NewsShow : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Label lbTitle;
    protected Label lbText;
    protected Wap_foot End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            int ID;
            // A missing or non-numeric ID leaves ID at 0; when no row matches, a message is shown
            // and the method returns before the count update.
            int.TryParse(Request["ID"], out ID);
            System.Data.DataRow Row = RunDataRow("Select * From News Where ID=" + ID);
            if (Row == null)
            {
                MsgBox("内容不存在！");
                return;
            }
            lbTitle.Text = Row["标题"].ToString();
            // Each image tag gets a full width attribute so pictures fit the screen.
            lbText.Text = Row["内容"].ToString().Replace("<img", "<img width='100%'");//调整图片宽度

            //数据库中增加1
            RunSql("Update News Set 点击量=点击量+1 Where ID=" + ID);
        }
    }
}
