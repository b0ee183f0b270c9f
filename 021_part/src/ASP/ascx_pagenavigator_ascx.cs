using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// ~/Ascx/PageNavigator.ascx as the compiled pages build it: the labels and buttons of its markup.
    /// </summary>
    public class ascx_pagenavigator_ascx : usercontrol_PageNavigator
    {
        protected override void FrameworkInitialize()
        {
            // The base runs first, then the controls are added in the markup's order, which is
            // also the order they render in.
            base.FrameworkInitialize();
            lblTop = AddLabel("lblTop");
            lbTotalCount = AddLabel("lbTotalCount");
            btnFirstPage = AddButton("btnFirstPage", "首页", btnFirstPage_Click);
            btnPrevPage = AddButton("btnPrevPage", "上页", btnPrevPage_Click);
            btnNextPage = AddButton("btnNextPage", "下页", btnNextPage_Click);
            btnLastPage = AddButton("btnLastPage", "尾页", btnLastPage_Click);
            lbCurrentIndex = AddLabel("lbCurrentIndex");
            // Separates the current and total page index, as in 3/10.
            Controls.Add(new LiteralControl("/"));
            lbTotalIndex = AddLabel("lbTotalIndex");
            lbTotalCount2 = AddLabel("lbTotalCount2");
        }

        Label AddLabel(string id)
        {
            Label lb = new Label();
            lb.ID = id;
            Controls.Add(lb);
            return lb;
        }

        LinkButton AddButton(string id, string text, System.EventHandler click)
        {
            LinkButton bt = new LinkButton();
            // A fixed ID, set before the button joins the tree, lets a postback find it and raise
            // Click.
            bt.ID = id;
            bt.Text = text;
            bt.Click += click;
            Controls.Add(bt);
            return bt;
        }
    }
}
