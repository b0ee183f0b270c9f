/*
 * Builds the settings page's control tree in code. The constructor loads a shared string resource
 * once. FrameworkInitialize then calls BuildPage, which adds the doctype literal, the head from
 * BuildHead and the form from BuildForm in render order. BuildForm creates each input through
 * small factory helpers and assigns it to the matching protected field of the System_Config base
 * class, so that class's load and click handlers can read it. The form's first and last markup
 * come from slices of the shared string resource, and the literals between them must stay in step
 * with the order of the controls.
 */
namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class www_bravero_co_system_config_aspx : global::System_Config
    {
        /// <summary>
        /// Shared by every instance of the page; the first constructor that finds it null loads it,
        /// and later instances reuse it through SetStringResourcePointer.
        /// </summary>
        private static object stringResource;

        public www_bravero_co_system_config_aspx()
        {
            AppRelativeVirtualPath = "~/www.bravero.co_System/Config.aspx";
            if (stringResource == null)
            {
                stringResource = ReadStringResource();
            }
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Points resource-based literal controls at the shared resource; this must run before
            // BuildPage, because its CreateResourceBasedLiteralControl calls read slices of that
            // resource.
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
            // Turns on request validation, so later reads of the form, query string or cookies
            // throw HttpRequestValidationException when a value looks like markup, such as text
            // containing <script.
            Request.ValidateInput();
        }

        private void BuildPage()
        {
            EnableEventValidation = false;
            ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            InitializeCulture();

            IParserAccessor page = this;
            // Controls render in the order they are added, so the doctype literal, head, dialog
            // script, form and closing tags come out in exactly this sequence.
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            page.AddParsedSubObject(BuildHead());
            // The inline script sends the parent window to ../Exit.aspx whenever
            // window.dialogArguments is null, that is, when the page was not opened with dialog
            // arguments.
            page.AddParsedSubObject(new LiteralControl("\r\n<script language=javascript>\r\n    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';\r\n</script>\r\n<body>\r\n    "));
            page.AddParsedSubObject(BuildForm());
            page.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            // The run of ideographic spaces after the caption is part of the rendered title text.
            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("雨田订货系统 - 基础设置\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));

            HtmlLink style = new HtmlLink();
            style.Href = "../www.bravero.co_CSS/style2.css";
            style.Attributes["rel"] = "stylesheet";
            style.Attributes["type"] = "text/css";

            // The head is filled in order: title, script include, stylesheet link, three no-cache
            // meta tags, then a base element targeting _self so that links and forms load in the
            // same window.
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(title);
            parser.AddParsedSubObject(new LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    "));
            parser.AddParsedSubObject(style);
            // The http-equiv names are used as they stand; each call yields one meta tag with
            // http-equiv and content attributes.
            parser.AddParsedSubObject(NewMeta("pragram", "no-cache"));
            parser.AddParsedSubObject(NewMeta("cache-control", "no-cache"));
            parser.AddParsedSubObject(NewMeta("expires", "0"));
            parser.AddParsedSubObject(new LiteralControl(" \r\n    <base target=\"_self\">\r\n    "));
            return head;
        }

        private static HtmlMeta NewMeta(string httpEquiv, string content)
        {
            HtmlMeta meta = new HtmlMeta();
            meta.HttpEquiv = httpEquiv;
            meta.Content = content;
            return meta;
        }

        /// <summary>
        /// Applies the page's style sheet skin before setting ID and width, so the explicit width
        /// set here overrides any width the skin supplies.
        /// </summary>
        private TextBox NewTextBox(string id, int width)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.Width = Unit.Pixel(width);
            return box;
        }

        /// <summary>
        /// A null text leaves Text unset, so the box renders without a label of its own; 商品自动编号
        /// uses this because its caption sits in the table cell before it.
        /// </summary>
        private CheckBox NewCheckBox(string id, string text)
        {
            CheckBox box = new CheckBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            if (text != null)
            {
                box.Text = text;
            }
            return box;
        }

        /// <summary>
        /// Wires the given handler to Click and, in the browser, swaps the CSS class between
        /// buttOut and buttOver on mouse over and mouse out.
        /// </summary>
        private Button NewButton(string id, string text, EventHandler click)
        {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.CssClass = "buttOut";
            button.Attributes["onMouseOver"] = "this.className='buttOver'";
            button.Attributes["onMouseOut"] = "this.className='buttOut'";
            button.Text = text;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Adds items in argument order; RepeatColumns sets how many items share a row, so four
        /// items with columns 4 sit on one line, and two items with columns 3 also fit on one row.
        /// </summary>
        private RadioButtonList NewRadioList(string id, int columns, params ListItem[] items)
        {
            RadioButtonList list = new RadioButtonList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.RepeatColumns = columns;
            foreach (ListItem item in items)
            {
                list.Items.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The fields assigned here are the protected control fields of System_Config;
        /// FrameworkInitialize runs before Page_Load, so they exist by the time Page_Load and the
        /// click handlers read them.
        /// </summary>
        private HtmlForm BuildForm()
        {
            // MaxLength renders as the maxlength attribute, which limits what the browser lets the
            // user type: 50 characters here and 10 for the next box.
            tbWzmc = NewTextBox("tbWzmc", 260);
            tbWzmc.MaxLength = 50;

            tbGsjc = NewTextBox("tbGsjc", 260);
            tbGsjc.MaxLength = 10;

            tbGg = NewTextBox("tbGg", 260);

            upflie = new FileUpload();
            upflie.ApplyStyleSheetSkin(this);
            upflie.ID = "upflie";
            upflie.Width = Unit.Pixel(250);

            // With UseSubmitBehavior false, the upload and delete buttons render as plain buttons
            // that post back through the page's postback script instead of submitting the form
            // natively.
            Button2 = NewButton("Button2", "上 传", Button2_Click);
            Button2.UseSubmitBehavior = false;

            Button3 = NewButton("Button3", "删 除", Button3_Click);
            Button3.UseSubmitBehavior = false;

            tbPrint = NewTextBox("tbPrint", 260);
            tbPrint.MaxLength = 50;
            tbPrint.ToolTip = "打印订单显示内容，例如：电话、地址等。";

            商品自动编号 = NewCheckBox("商品自动编号", null);
            cbCptp = NewCheckBox("cbCptp", " 商品是否有图片");

            tbSn = NewTextBox("tbSn", 60);
            // Strips every non-digit on key up and after paste, so typing 12a3 leaves 123 in the
            // box; this happens in the browser.
            tbSn.Attributes["onKeyUp"] = "this.value=this.value.replace(/\\D/g,'')";
            tbSn.Attributes["onafterpaste"] = "this.value=this.value.replace(/\\D/g,'')";

            邮件提醒 = NewTextBox("邮件提醒", 260);
            短信提醒 = NewTextBox("短信提醒", 260);

            // Item values are the strings stored in the database column, and Page_Load selects an
            // item by matching them, so changing a value here means changing stored data too.
            定时提醒 = NewRadioList("定时提醒", 4,
                new ListItem(" 关闭提醒 ", "0"),
                new ListItem(" 3分钟 ", "180"),
                new ListItem(" 5分钟 ", "300"),
                new ListItem(" 10分钟 ", "600"));

            cbDhdsh = NewRadioList("cbDhdsh", 3,
                new ListItem(" 按部门审核 ", "1"),
                new ListItem(" 按经手人审核 ", "2"));

            上次销售价 = NewCheckBox("上次销售价", " 销售订单默认读取该客户上次销售价格");

            cbCbjs = NewRadioList("cbCbjs", 3,
                new ListItem(" 固定成本价 ", "0"),
                new ListItem(" 加权平均价 ", "1"),
                new ListItem(" 最新进货价 ", "2"));

            cbKcs = NewCheckBox("cbKcs", " 选中不允许直接修改库存数，期初入库后严格按照单据执行。");
            cbfkcs = NewCheckBox("cbfkcs", " 选中当库存数小于0时，不允许销售出库操作。");
            cbCrk = NewCheckBox("cbCrk", " 选中后同一订单商品可以分多次交货、收货。");

            Button1 = NewButton("Button1", " 保 存 ", Button1_Click);
            // The postback goes ahead only when checknull(this.form) returns true; a false result
            // cancels the click in the browser.
            Button1.OnClientClick = "return checknull(this.form)";

            form1 = new HtmlForm();
            form1.ID = "form1";
            IParserAccessor parser = form1;
            // Opening markup of the form, taken from the shared string resource at this offset and
            // length; it must open the cell that the following tbWzmc and literal then close.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8298, 399, false));
            parser.AddParsedSubObject(tbWzmc);
            // Each literal closes the previous control's cell and opens the next row's label and
            // input cell, so moving a control means moving the literals around it as well.
            parser.AddParsedSubObject(new LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">网站简称： </td>\r\n        <td width=\"75%\" class=\"right_bg\"> \r\n            "));
            parser.AddParsedSubObject(tbGsjc);
            parser.AddParsedSubObject(new LiteralControl(" &nbsp;8个字以</td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">系统公告： </td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(tbGg);
            parser.AddParsedSubObject(new LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">系统Logo： </td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(upflie);
            parser.AddParsedSubObject(new LiteralControl(" "));
            parser.AddParsedSubObject(Button2);
            parser.AddParsedSubObject(new LiteralControl(" "));
            parser.AddParsedSubObject(Button3);
            parser.AddParsedSubObject(new LiteralControl(" <br />\r\n          上传图片格式JPG 或 GIF,文件小于30KB;尺寸:160 x 50 <br /> </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">打印显示：</td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(tbPrint);
            parser.AddParsedSubObject(new LiteralControl(" \r\n          &nbsp;例如:电话、地址等</td>\r\n      </tr>\r\n      <tr class=\"a3\"> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">商品是否自动编号： </td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(商品自动编号);
            parser.AddParsedSubObject(new LiteralControl(" \r\n          &nbsp; |&nbsp; "));
            parser.AddParsedSubObject(cbCptp);
            parser.AddParsedSubObject(new LiteralControl(" \r\n        &nbsp; |&nbsp; 每页显示多少条记录："));
            parser.AddParsedSubObject(tbSn);
            parser.AddParsedSubObject(new LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">邮件提醒：</td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(邮件提醒);
            parser.AddParsedSubObject(new LiteralControl(" &nbsp;客户下订单自动发送邮件或短信提示。</td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">&nbsp;手机短信提醒：</td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(短信提醒);
            parser.AddParsedSubObject(new LiteralControl(" &nbsp;多个邮箱、手机以小写分号;间隔。</td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">新订单提醒：</td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(定时提醒);
            parser.AddParsedSubObject(new LiteralControl("  \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">订货单/订单审核： </td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(cbDhdsh);
            parser.AddParsedSubObject(new LiteralControl(" </td>\r\n      </tr>\r\n      <tr>\r\n        <td align=\"right\" class=\"r_bg\">上次销售价格：</td>\r\n        <td class=\"right_bg\">\r\n            "));
            parser.AddParsedSubObject(上次销售价);
            parser.AddParsedSubObject(new LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\">成本计算：</td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(cbCbjs);
            parser.AddParsedSubObject(new LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\"><font color=\"#FF0000\">库存数修改：</font></td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(cbKcs);
            parser.AddParsedSubObject(new LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"25%\" align=\"right\" class=\"r_bg\"><font color=\"#FF0000\">是否允许负库存：</font></td>\r\n        <td width=\"75%\" class=\"right_bg\"> "));
            parser.AddParsedSubObject(cbfkcs);
            // This row is hidden with display:none, but cbCrk stays in the form, so the state it
            // was loaded with keeps being posted and saved.
            parser.AddParsedSubObject(new LiteralControl(" </td>\r\n      </tr>\r\n      <tr style=\"DISPLAY:none\"> \r\n        <td class=\"r_bg\">分批出/入库： </td>\r\n        <td class=\"right_bg\"> \r\n            "));
            parser.AddParsedSubObject(cbCrk);
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"r_bg\">&nbsp;</td>\r\n        <td class=\"right_bg\"> &nbsp; "));
            parser.AddParsedSubObject(Button1);
            // Closing markup of the form, taken from the shared resource slice after the save
            // button.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8697, 462, false));
            return form1;
        }
    }
}
