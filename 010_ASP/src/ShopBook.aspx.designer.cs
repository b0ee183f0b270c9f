using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;

public partial class Shop_ShopBook : IRequiresSessionState
{
    protected ASP.shop_top_ascx Top1;
    protected DataList DataList1;
    protected Label lbError;
    protected AspNetPager AspNetPager;
    protected TextBox tbText;
    protected ImageButton ImageButton1;
    protected ASP.shop_end_ascx End1;
    protected HtmlForm form1;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        EnableEventValidation = false;
        ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
        BuildLayout();
    }

    private void BuildLayout()
    {
        Controls.Add(new LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

        HtmlHead head = new HtmlHead("head");
        HtmlTitle title = new HtmlTitle();
        title.Text = Convert.ToString(Session["网站名称"]);
        head.Controls.Add(title);
        head.Controls.Add(new LiteralControl("\r\n<link href=\"" + Session["Skin"] + "/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n"));
        Controls.Add(head);

        Controls.Add(new LiteralControl("\r\n<script language=\"JavaScript\">\r\n    \r\n</script>\r\n<body>\r\n"));

        form1 = new HtmlForm();
        form1.ID = "form1";
        form1.Controls.Add(new LiteralControl("\r\n<div align=\"center\">\r\n"));

        Top1 = (ASP.shop_top_ascx)LoadControl("~/Shop/Top.ascx");
        Top1.ID = "Top1";
        form1.Controls.Add(Top1);

        form1.Controls.Add(new LiteralControl(
            "\r\n<table border=\"0\" cellpadding=\"3\" cellspacing=\"0\" width=\"100%\">\r\n"
            + "  <tr>\r\n    <td colspan=\"2\">" + Session["公司"] + "</td>\r\n  </tr>\r\n"
            + "  <tr>\r\n    <td width=\"36%\"><div align=\"right\">用户名：</div></td>\r\n    <td width=\"64%\">" + Session["会员名"] + "</td>\r\n  </tr>\r\n"
            + "  <tr>\r\n    <td><div align=\"right\">会员等级：</div></td>\r\n    <td>" + Session["会员等级"] + "</td>\r\n  </tr>\r\n"
            + "  <tr>\r\n    <td><div align=\"right\">累计消费：</div></td>\r\n    <td>" + Session["累计消费"] + " 元</td>\r\n  </tr>\r\n"
            + "  <tr>\r\n    <td><div align=\"right\">预存款：</div></td>\r\n    <td>" + Session["预存款"] + " 元</td>\r\n  </tr>\r\n"
            + "  <tr>\r\n    <td><div align=\"right\">积分：</div></td>\r\n    <td>" + Session["会员积分"] + "</td>\r\n  </tr>\r\n"
            + "</table>\r\n"));

        DataList1 = new DataList();
        DataList1.ID = "DataList1";
        DataList1.ItemTemplate = new MessageItemTemplate();
        DataList1.Width = new Unit(100d, UnitType.Percentage);
        form1.Controls.Add(DataList1);

        lbError = new Label();
        lbError.ID = "lbError";
        lbError.ForeColor = Color.Red;
        lbError.Text = "暂未有留言反馈！";
        lbError.Visible = false;
        form1.Controls.Add(lbError);

        form1.Controls.Add(new LiteralControl("\r\n<div align=\"center\"> "));
        AspNetPager = new AspNetPager();
        AspNetPager.ID = "AspNetPager";
        AspNetPager.CurrentPageButtonPosition = PagingButtonPosition.End;
        AspNetPager.CurrentPageIndex = 1;
        AspNetPager.FirstPageText = "首页";
        AspNetPager.LastPageText = "尾页";
        AspNetPager.NextPageText = "下一页";
        AspNetPager.PageSize = 8;
        AspNetPager.PrevPageText = "上一页";
        AspNetPager.UrlPaging = true;
        AspNetPager.Width = new Unit(100d, UnitType.Percentage);
        AspNetPager.CssClass = "paginator";
        AspNetPager.CurrentPageButtonClass = "cpb";
        form1.Controls.Add(AspNetPager);
        form1.Controls.Add(new LiteralControl("\r\n</div>\r\n"));

        tbText = new TextBox();
        tbText.ID = "tbText";
        tbText.TextMode = TextBoxMode.MultiLine;
        tbText.Width = new Unit(454d, UnitType.Pixel);
        tbText.Height = new Unit(68d, UnitType.Pixel);
        form1.Controls.Add(tbText);

        form1.Controls.Add(new LiteralControl("\r\n<br />\r\n"));

        ImageButton1 = new ImageButton();
        ImageButton1.ID = "ImageButton1";
        ImageButton1.Height = new Unit(21d, UnitType.Pixel);
        ImageButton1.ImageUrl = "Images/11.gif";
        ImageButton1.Width = new Unit(75d, UnitType.Pixel);
        ImageButton1.Click += new ImageClickEventHandler(ImageButton1_Click);
        form1.Controls.Add(ImageButton1);

        End1 = (ASP.shop_end_ascx)LoadControl("~/Shop/End.ascx");
        End1.ID = "End1";
        form1.Controls.Add(End1);

        form1.Controls.Add(new LiteralControl("\r\n  </div>\r\n"));
        Controls.Add(form1);

        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }

    private class MessageItemTemplate : ITemplate
    {
        public void InstantiateIn(Control container)
        {
            Literal content = new Literal();
            content.DataBinding += new EventHandler(BindContent);
            container.Controls.Add(content);
        }

        private void BindContent(object sender, EventArgs e)
        {
            Literal content = (Literal)sender;
            DataListItem item = (DataListItem)content.NamingContainer;
            content.Text =
                " \r\n<table border=\"0\" cellpadding=\"3\" cellspacing=\"0\" width=\"100%\" style=\"margin-top:8px;\" >\r\n"
                + "  <tr>\r\n"
                + "    <td width=\"26\"><div align=\"right\"><IMG src=\"Images/lb.gif\" width=\"12\" height=\"12\" border=0 align=\"absmiddle\"></div></td>\r\n"
                + "    <td width=\"706\">内容：\r\n      " + HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "留言内容"))) + "\r\n    </td>\r\n"
                + "  </tr>\r\n"
                + "  <tr>\r\n"
                + "    <td></td>\r\n"
                + "    <td><font color=\"#FF3300\"><strong>回复：\r\n      " + Convert.ToString(DataBinder.Eval(item.DataItem, "回复")) + "\r\n      </strong></font></td>\r\n"
                + "  </tr>\r\n"
                + "</table>\r\n";
        }
    }
}
