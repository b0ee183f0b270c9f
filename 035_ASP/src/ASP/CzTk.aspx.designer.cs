using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public class client_cztk_aspx : global::Client_CzTk, System.Web.IHttpHandler
    {
        private static object PageResource;

        public client_cztk_aspx()
        {
            AppRelativeVirtualPath = "~/Client/CzTk.aspx";
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            if (PageResource == null)
            {
                PageResource = ReadStringResource();
            }
            SetStringResourcePointer(PageResource, 0);
            BuildPage();
            Request.ValidateInput();
        }

        private void BuildPage()
        {
            EnableEventValidation = false;
            ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            InitializeCulture();
            IParserAccessor MyParser = this;
            MyParser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            MyParser.AddParsedSubObject(BuildHead());
            MyParser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            MyParser.AddParsedSubObject(BuildForm());
            MyParser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead MyHead = new HtmlHead("head");
            IParserAccessor MyParser = MyHead;

            HtmlTitle MyTitle = new HtmlTitle();
            ((IParserAccessor)MyTitle).AddParsedSubObject(new LiteralControl("预存款充值\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            MyParser.AddParsedSubObject(MyTitle);

            HtmlLink MyLink = new HtmlLink();
            MyLink.Href = "../www.bravero.co_CSS/style2.css";
            MyLink.Attributes["rel"] = "stylesheet";
            MyLink.Attributes["type"] = "text/css";
            MyParser.AddParsedSubObject(MyLink);

            MyParser.AddParsedSubObject(new LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));

            MyParser.AddParsedSubObject(BuildMeta("pragram", "no-cache"));
            MyParser.AddParsedSubObject(BuildMeta("cache-control", "no-cache"));
            MyParser.AddParsedSubObject(BuildMeta("expires", "0"));

            MyParser.AddParsedSubObject(new LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return MyHead;
        }

        private HtmlMeta BuildMeta(string HttpEquiv, string Content)
        {
            HtmlMeta MyMeta = new HtmlMeta();
            MyMeta.HttpEquiv = HttpEquiv;
            MyMeta.Content = Content;
            return MyMeta;
        }

        private HtmlForm BuildForm()
        {
            form1 = new HtmlForm();
            form1.ID = "form1";
            IParserAccessor MyParser = form1;

            tbCo = new TextBox();
            tbCo.ApplyStyleSheetSkin(this);
            tbCo.ID = "tbCo";

            ImageButton2 = new ImageButton();
            ImageButton2.ApplyStyleSheetSkin(this);
            ImageButton2.ID = "ImageButton2";
            ImageButton2.ImageAlign = ImageAlign.Middle;
            ImageButton2.ImageUrl = "~/Images/01/contactRecord.gif";
            ImageButton2.OnClientClick = "openwin('../Client/GetClient.aspx','780','468');return false;";
            ImageButton2.ToolTip = "选择客户";
            ImageButton2.Height = Unit.Pixel(16);
            ImageButton2.Width = Unit.Pixel(16);

            tbMan = new TextBox();
            tbMan.ApplyStyleSheetSkin(this);
            tbMan.ID = "tbMan";

            tbPrice = new TextBox();
            tbPrice.ApplyStyleSheetSkin(this);
            tbPrice.ID = "tbPrice";
            tbPrice.Attributes["check_null"] = "退款金额不能为空";
            tbPrice.Attributes["onKeyUp"] = "value=value.replace(/[^\\d.]/g,'')";

            ddlBank = new DropDownList();
            ddlBank.ApplyStyleSheetSkin(this);
            ddlBank.ID = "ddlBank";
            ddlBank.Width = Unit.Pixel(148);

            tbDate = new TextBox();
            tbDate.ApplyStyleSheetSkin(this);
            tbDate.ID = "tbDate";
            tbDate.Attributes["check_null"] = "日期不能为空";

            ddlUser = new DropDownList();
            ddlUser.ApplyStyleSheetSkin(this);
            ddlUser.ID = "ddlUser";
            ddlUser.Width = Unit.Pixel(148);

            tbMemo = new TextBox();
            tbMemo.ApplyStyleSheetSkin(this);
            tbMemo.ID = "tbMemo";
            tbMemo.Width = Unit.Pixel(274);

            Button1 = new Button();
            Button1.ApplyStyleSheetSkin(this);
            Button1.ID = "Button1";
            Button1.OnClientClick = "document.getElementById('Button1').style.display='none'";
            Button1.CssClass = "buttOut";
            Button1.Attributes["onMouseOver"] = "this.className='buttOver'";
            Button1.Attributes["onMouseOut"] = "this.className='buttOut'";
            Button1.Text = " 保 存 ";
            Button1.Click += new EventHandler(Button1_Click);

            tbTel = new HiddenField();
            tbTel.ID = "tbTel";

            tbAddr = new HiddenField();
            tbAddr.ID = "tbAddr";

            MyParser.AddParsedSubObject(CreateResourceBasedLiteralControl(8851, 779, false));
            MyParser.AddParsedSubObject(tbCo);
            MyParser.AddParsedSubObject(new LiteralControl(" "));
            MyParser.AddParsedSubObject(ImageButton2);
            MyParser.AddParsedSubObject(new LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\">姓名：</td>\r\n        <td class=\"right_bg\">\r\n            "));
            MyParser.AddParsedSubObject(tbMan);
            MyParser.AddParsedSubObject(new LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\"><span class=\"t2\">*</span>退款金额：</td>\r\n        <td class=\"right_bg\">\r\n            "));
            MyParser.AddParsedSubObject(tbPrice);
            MyParser.AddParsedSubObject(new LiteralControl("\r\n            元 </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\"><span class=\"t2\">*</span>退款帐号：</td>\r\n        <td class=\"right_bg\"> \r\n            "));
            MyParser.AddParsedSubObject(ddlBank);
            MyParser.AddParsedSubObject(new LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\">日期：</td>\r\n        <td class=\"right_bg\"> \r\n            "));
            MyParser.AddParsedSubObject(tbDate);
            MyParser.AddParsedSubObject(CreateResourceBasedLiteralControl(9630, 273, false));
            MyParser.AddParsedSubObject(ddlUser);
            MyParser.AddParsedSubObject(new LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\">备注：</td>\r\n        <td class=\"right_bg\"> \r\n            "));
            MyParser.AddParsedSubObject(tbMemo);
            MyParser.AddParsedSubObject(new LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\">&nbsp;</td>\r\n        <td class=\"right_bg\">&nbsp; "));
            MyParser.AddParsedSubObject(Button1);
            MyParser.AddParsedSubObject(CreateResourceBasedLiteralControl(9903, 269, false));
            MyParser.AddParsedSubObject(tbTel);
            MyParser.AddParsedSubObject(new LiteralControl("\r\n    "));
            MyParser.AddParsedSubObject(tbAddr);
            MyParser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form1;
        }
    }
}
