/*
 * Builds the control tree for the edit form used for stock overflow and loss records, wiring each
 * server control into a field it inherits from Product_KcByEdit. BuildControlTree lays out the
 * page in order: a literal doctype, the head from BuildHead, body markup taken from the shared
 * string resource, then the form from BuildForm1. BuildForm1 alternates literal markup and
 * resource slices with the Build* helpers, so the order of calls is the order of the rendered
 * HTML. FrameworkInitialize must point the page at the string resource before BuildControlTree
 * runs, because the resource-based literals read from it. Saving goes through Button1, whose Click
 * is handled by the inherited Button1_Click.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    //商品报溢 - 修改页面
    public class product_kcbyedit_aspx : global::Product_KcByEdit, IHttpHandler
    {
        /// <summary>
        /// Static, so one flag is shared by every instance of this page type; only the first
        /// constructed instance loads the resource and dependency list, and later instances reuse
        /// them.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the markup text that CreateResourceBasedLiteralControl slices by offset and
        /// length; it is shared across requests once loaded.
        /// </summary>
        private static object stringResource;
        private static object fileDependencies;

        public product_kcbyedit_aspx()
        {
            AppRelativeVirtualPath = "~/Product/KcByEdit.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                fileDependencies = GetWrappedFileDependencies(new string[] { "~/Product/KcByEdit.aspx", "~/Product/KcByEdit.aspx.cs" });
                initialized = true;
            }
            // ScriptTimeout is in seconds and is set again on every instance, so each request of
            // this page gets the same very long limit.
            Server.ScriptTimeout = 30000000;
        }

        private HtmlTitle BuildTitle()
        {
            HtmlTitle title = new HtmlTitle();
            IParserAccessor parser = title;
            // The visible title text is followed by a run of ideographic spaces (U+3000) written
            // into the same literal.
            parser.AddParsedSubObject(new LiteralControl("商品报溢 - 修改\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return title;
        }

        private HtmlLink BuildStyleLink()
        {
            HtmlLink link = new HtmlLink();
            // The relative href is resolved against the page's folder, so it points one level up
            // from ~/Product/.
            link.Href = "../www.bravero.co_CSS/style2.css";
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            return link;
        }

        private HtmlMeta CreateMeta(string httpEquiv, string content)
        {
            HtmlMeta meta = new HtmlMeta();
            meta.HttpEquiv = httpEquiv;
            meta.Content = content;
            return meta;
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(BuildTitle());
            parser.AddParsedSubObject(BuildStyleLink());
            // Script includes are emitted as raw text in the head, so they load before any of the
            // form's inline client handlers can run.
            parser.AddParsedSubObject(new LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            // These three meta tags ask the browser not to reuse a cached copy, so reopening the
            // form fetches the current record again.
            parser.AddParsedSubObject(CreateMeta("pragram", "no-cache"));
            parser.AddParsedSubObject(CreateMeta("cache-control", "no-cache, must-revalidate"));
            parser.AddParsedSubObject(CreateMeta("expires", "0"));
            // base target _self makes links and form posts open in the current window instead of a
            // new one.
            parser.AddParsedSubObject(new LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return head;
        }

        //报损日期
        private TextBox BuildTbDate()
        {
            TextBox box = new TextBox();
            // Each builder stores the new control in its inherited field before configuring it, so
            // inherited code such as Button1_Click works with the same instance that is rendered.
            tbDate = box;
            // The theme skin is applied before the explicit settings below, so any value set
            // afterwards overrides the skin.
            box.ApplyStyleSheetSkin(this);
            box.ID = "tbDate";
            // check_null is rendered as a plain HTML attribute on the input and holds the message
            // text for an empty date.
            box.Attributes["check_null"] = "报损日期不能为空";
            box.Width = Unit.Pixel(158);
            return box;
        }

        //仓库
        private DropDownList BuildDdlCk()
        {
            DropDownList list = new DropDownList();
            ddlCk = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlCk";
            list.Width = Unit.Pixel(165);
            list.CssClass = "input2";
            // Disabled, so the user cannot pick a different warehouse on this form.
            list.Enabled = false;
            return list;
        }

        //商品编号
        private TextBox BuildTbCommBh()
        {
            TextBox box = new TextBox();
            tbCommBh = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "tbCommBh";
            box.Attributes["check_null"] = "请选择报损商品";
            box.Width = Unit.Pixel(158);
            // The pale yellow background together with Enabled = false marks the field as
            // read-only on screen.
            box.BackColor = Color.FromArgb(255, 255, 232);
            box.Enabled = false;
            return box;
        }

        //选择商品
        private ImageButton BuildImageButton3()
        {
            ImageButton button = new ImageButton();
            ImageButton3 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton3";
            button.ImageAlign = ImageAlign.Middle;
            button.ImageUrl = "~/Images/01/create.gif";
            button.OnClientClick = "SetComm()";
            button.ToolTip = "选择商品";
            button.Height = Unit.Pixel(16);
            button.Width = Unit.Pixel(16);
            // With Visible false the button is not rendered at all, so its SetComm() client call
            // cannot run while this stays false.
            button.Visible = false;
            return button;
        }

        //商品名称
        private TextBox BuildTbCommMC()
        {
            TextBox box = new TextBox();
            tbCommMC = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "tbCommMC";
            box.Attributes["check_null"] = "商品名称不能为空";
            box.Width = Unit.Pixel(158);
            box.BackColor = Color.FromArgb(255, 255, 232);
            box.Enabled = false;
            return box;
        }

        //报损数量
        private TextBox BuildTbSn()
        {
            TextBox box = new TextBox();
            tbSn = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "tbSn";
            box.Attributes["check_null"] = "请填写报损数量";
            // On each key release the client strips every character except digits and dots, e.g.
            // typing "12a.5" leaves "12.5".
            box.Attributes["onKeyUp"] = "value=value.replace(/[^\\d.]/g,'')";
            box.Width = Unit.Pixel(158);
            box.Enabled = false;
            // Starts at 1 so the quantity is never empty when the form first renders.
            box.Text = "1";
            return box;
        }

        //经手人
        private DropDownList BuildDdlUser()
        {
            DropDownList list = new DropDownList();
            ddlUser = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlUser";
            list.Width = Unit.Pixel(165);
            list.CssClass = "input2";
            return list;
        }

        //报损原因
        private TextBox BuildTbMemo()
        {
            TextBox box = new TextBox();
            tbMemo = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "tbMemo";
            box.Width = Unit.Pixel(360);
            return box;
        }

        //保存按钮
        private Button BuildButton1()
        {
            Button button = new Button();
            Button1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "Button1";
            // If checknull returns false the browser cancels the click, so no postback occurs and
            // Button1_Click never runs on the server.
            button.OnClientClick = "return checknull(this.form)";
            button.CssClass = "buttOut";
            button.Attributes["onMouseOver"] = "this.className='buttOver'";
            button.Attributes["onMouseOut"] = "this.className='buttOut'";
            button.Text = " 保 存 ";
            // Ties the server-side save to the handler inherited from Product_KcByEdit.
            button.Click += new EventHandler(Button1_Click);
            return button;
        }

        //规格
        private HiddenField BuildTbCommGg()
        {
            // The hidden field posts its value back with the form without showing it to the user.
            HiddenField field = new HiddenField();
            tbCommGg = field;
            field.ID = "tbCommGg";
            return field;
        }

        //单位
        private HiddenField BuildTbCommDw()
        {
            HiddenField field = new HiddenField();
            tbCommDw = field;
            field.ID = "tbCommDw";
            return field;
        }

        private HtmlForm BuildForm1()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            // multipart/form-data changes how all fields are encoded on post, not just file
            // inputs.
            form.Enctype = "multipart/form-data";
            form.ID = "form1";
            IParserAccessor parser = form;
            // Each resource-based literal copies a slice of the shared string resource, given by
            // offset and length, into the tree at this point.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(23179, 791, false));
            parser.AddParsedSubObject(BuildTbDate());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(23970, 286, false));
            parser.AddParsedSubObject(BuildDdlCk());
            parser.AddParsedSubObject(new LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 商品编号：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
            parser.AddParsedSubObject(BuildTbCommBh());
            parser.AddParsedSubObject(new LiteralControl(" \r\n                "));
            parser.AddParsedSubObject(BuildImageButton3());
            parser.AddParsedSubObject(new LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 商品名称：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" width=\"470\"> \r\n            "));
            parser.AddParsedSubObject(BuildTbCommMC());
            parser.AddParsedSubObject(new LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 报损数量：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
            parser.AddParsedSubObject(BuildTbSn());
            parser.AddParsedSubObject(new LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">经手人：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\">"));
            parser.AddParsedSubObject(BuildDdlUser());
            parser.AddParsedSubObject(new LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">报损原因：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(BuildTbMemo());
            parser.AddParsedSubObject(new LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">&nbsp; </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> &nbsp; "));
            parser.AddParsedSubObject(BuildButton1());
            // The Close button is a plain HTML input that calls closeWin(0) in the browser and
            // never posts back.
            parser.AddParsedSubObject(new LiteralControl(" &nbsp;&nbsp;&nbsp;&nbsp; <input name=\"reset2\" type=\"button\" value=\" 关 闭 \" class=\"buttOut\"  onmouseover=\"this.className='buttOver'\" onmouseout=\"this.className='buttOut'\" onclick=\"closeWin(0);\" /> \r\n        </td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    "));
            // The two hidden fields sit after the table but still inside the form, so their values
            // are posted with Save.
            parser.AddParsedSubObject(BuildTbCommGg());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildTbCommDw());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        private void BuildControlTree(product_kcbyedit_aspx page)
        {
            // With event validation off, posted values are not checked against what was rendered,
            // e.g. a ddlUser value not in its list is still accepted.
            page.EnableEventValidation = false;
            page.ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            // Culture is set before any control is added, so controls are created under the page's
            // culture.
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(24256, 439, false));
            parser.AddParsedSubObject(BuildForm1());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </body>\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must run before BuildControlTree, which builds literals from the resource this
            // pointer selects.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            // ValidateInput turns on request validation, which checks form, query string and
            // cookie values when they are read later.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            // A fixed value that the framework uses to tie saved view state to this page type.
            return -1010942022;
        }
    }
}
