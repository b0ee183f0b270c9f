using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// ~/Ascx/PageNavigator2.ascx as the compiled pages build it: the buttons of its markup.
    /// </summary>
    public class ascx_pagenavigator2_ascx : usercontrol_PageNavigator2
    {
        protected override void Render(HtmlTextWriter writer)
        {
            // DataId is quoted into each script call to name the grid, and LastPage also gets
            // PageSize. Plain type=button inputs page on the client and post nothing back.
            writer.Write("<table border=\"0\" cellpadding=\"3\" cellspacing=\"0\"><tr>"
                + "<td><input name=\"GoFirstPageButton\" type=\"button\" id=\"GoFirstPageButton\" onclick=\"FirstPage('" + DataId + "');\" value=\"首页\" style=\"width:48px\" /></td>"
                + "<td><input type=\"button\" name=\"GoPreviousButton\" onclick=\"PreviousPage('" + DataId + "');\" value=\"上页\" style=\"width:48px\" /></td>"
                + "<td><input type=\"button\" name=\"GoNextButton\" onclick=\"NextPage('" + DataId + "');\" value=\"下页\" style=\"width:48px\" /></td>"
                + "<td><input type=\"button\" name=\"GoLastPageButton\" onclick=\"LastPage('" + DataId + "'," + PageSize + ");\" value=\"尾页\" style=\"width:48px\" /></td>"
                + "</tr></table>");
        }
    }
}
