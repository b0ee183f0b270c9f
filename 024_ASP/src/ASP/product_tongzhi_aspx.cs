/*
 * Builds the server-side control tree for an order notification dialog, where the user fills in
 * order details, picks an order state and sends an SMS, an email or both. The constructor does
 * one-time setup in static fields. FrameworkInitialize, called by the page pipeline that
 * ProcessRequest starts, then points the page at the shared string resource and calls
 * __BuildControlTree. That method calls the head and form builders, and each of those appends the
 * output of smaller builders in render order. Input controls are stored in fields of
 * Product_TongZhi, and the button clicks and the state list's change event are wired to handlers
 * there.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page class handles requests for ~/Product/TongZhi.aspx. It builds the notification
    /// dialog's control tree on top of Product_TongZhi, which supplies the event handlers and the
    /// control fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_tongzhi_aspx : global::Product_TongZhi, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first instance's constructor so later instances skip reading the string
        /// resource and wrapping dependencies; the two fields below hold usable values only once
        /// this is true.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource, read once and handed to every instance in FrameworkInitialize;
        /// the form builder slices its opening markup out of it, so it must be in place before the
        /// tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the markup file and its code-behind, registered on each instance as file
        /// dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public product_tongzhi_aspx() {
            string[] dependencies;
            // Assigned on every construction, ahead of the one-time block, so each instance
            // carries its own virtual path.
            base.AppRelativeVirtualPath = "~/Product/TongZhi.aspx";
            // Only the first constructed instance reads the resource and wraps dependencies; the
            // flag is set last, after both static fields hold values.
            if ((ASP.product_tongzhi_aspx.@__initialized == false)) {
                ASP.product_tongzhi_aspx.@__stringResource = base.ReadStringResource();
                dependencies = new string[] {
                        "~/Product/TongZhi.aspx",
                        "~/Product/TongZhi.aspx.cs"};
                ASP.product_tongzhi_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.product_tongzhi_aspx.@__initialized = true;
            }
            // Set on each instance, outside the one-time block, so every request to this page gets
            // the same script timeout, measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element from a single literal child: the title text followed by a long
        /// run of ideographic spaces (U+3000), which render as wide blanks after the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("订单短信/邮件提醒\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link with a relative Href; the page sits one folder below the application
        /// root, so ../ reaches a sibling folder of Product.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.braleren_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// The three meta builders each add one http-equiv tag about caching to the head. The
        /// header name is set through the attribute accessor, so it is rendered exactly as written
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache, must-revalidate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            // An expires value of 0 marks the page as already stale, so the browser should fetch
            // it again rather than reuse a copy.
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in render order: title, stylesheet, two script tags as raw markup,
        /// three cache meta tags, then a base tag. Because it is an HtmlHead server control,
        /// Page.Header and Page.Title have a target during the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The script tags are literal markup, not controls, so their src paths reach the
            // browser unchanged and are never rebased.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.braleren_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></" +
                        "script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // base target _self keeps links and form posts in the current window. In a modal
            // dialog this means postbacks reload the dialog itself instead of opening a new
            // window.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The text box builders share one pattern: create the control, store it in the base-class
        /// field so Product_TongZhi handlers can read it, apply the theme skin, then set ID and
        /// explicit properties. Because the skin is applied first, any property set afterwards
        /// overrides the skin's value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbOrderNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbOrderNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbOrderNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCo";
            // This pixel width, like the widths in the other builders, replaces whatever width a
            // skin may have set.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// First state option; its submitted value differs from its display text, so code reading
        /// SelectedValue gets the value string, not the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "提醒";
            @__ctrl.Text = "自定义内容";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Value is set, so ListItem.Value falls back to Text; for this item SelectedValue and
        /// SelectedItem.Text are the same string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "订单提交";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "备货中";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Value and text differ here as well: choosing this option gives SelectedValue "已发货",
            // while the list shows the longer label containing both states.
            @__ctrl.Value = "已发货";
            @__ctrl.Text = "已发货/已完成";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "取消订单";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the state list in a fixed order, so indexes 0 to 4 follow the Add calls. For
        /// example, SelectedIndex 3 is the item whose value is "已发货". Reordering these calls
        /// changes which index each state has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the order state list and keeps it in the ddlState field for the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlState() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlState";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(151D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // AutoPostBack makes each change of selection submit the form in the browser; on that
            // postback the framework raises SelectedIndexChanged, which runs
            // ddlState_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            // Items are added at build time, so they exist on every request, the first GET
            // included, without depending on view state.
            this.@__BuildControl__control8(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlState_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMan() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbMan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMan";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receiving phone number field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbTel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbTel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "接收手机号码不能为空");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            // MaxLength renders as maxlength, capping typed input at 11 characters. The onKeyUp
            // attribute above deletes every character that is not a digit or a period, so typing
            // "a1.2" leaves "1.2". The custom check_null attribute is rendered as is, carrying its
            // message text. All three act only in the browser.
            @__ctrl.MaxLength = 11;
            return @__ctrl;
        }
        
        /// <summary>
        /// SMS body; MultiLine mode renders a textarea sized by the pixel Height and Width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbSmsText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbSmsText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSmsText";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(57D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(385D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Email body; it has the same width as the SMS box and about twice its height (111 against
        /// 57 pixels).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMailText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbMailText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMailText";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(111D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(385D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The three send buttons differ only in ID, label and handler: Button1 (SMS and email
        /// together) runs Button1_Click, Button2 (SMS) runs Button2_Click, and Button3 (email) runs
        /// Button3_Click. The mouse-over attributes only swap CSS classes in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = "同时发送短信/邮件";
            // Wiring happens while the tree is built, so the handler is attached before postback
            // events are raised.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = "发送短信";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button3";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = "发送邮件";
            @__ctrl.Click += new System.EventHandler(this.Button3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single server form and its table layout, placing literal markup between the
        /// input controls in display order. A control's place in this sequence is its place in the
        /// rendered table and in the form's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Kept in the base-class field so code-behind can reach the form.
            this.@form1 = @__ctrl;
            // multipart/form-data lets the form carry file uploads; plain fields still arrive
            // through Request.Form.
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening markup is taken from the shared string resource instead of a literal.
            // The two integers are the offset and length of the slice, so this call relies on
            // SetStringResourcePointer having run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24043, 835, false));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltbOrderNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td width=\"83\"  bgcolor=\"#FFFFFF\" class=\"r_bg\" >客户名称：</td>\r\n      " +
                        "  <td width=\"146\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > \r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">订" +
                        "单状态：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" width=\"178\"> \r\n      " +
                        "      "));
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlState();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\" >联系人" +
                        "：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" > \r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltbMan();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg" +
                        "\">手机号：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n   " +
                        "         "));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltbTel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" c" +
                        "lass=\"r_bg\">短信内容：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"righ" +
                        "t_bg\">\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltbSmsText();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">客" +
                        "户邮箱：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right_bg\">\r\n            " +
                        ""));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltbMail();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" c" +
                        "lass=\"r_bg\">邮件内容：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"righ" +
                        "t_bg\">\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltbMailText();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" c" +
                        "lass=\"r_bg\">&nbsp; </td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right" +
                        "_bg\"> &nbsp;"));
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          &nbsp; \r\n            "));
            System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The close button is plain HTML: it calls closeWin(0) in the browser and never posts
            // back, so no server handler runs for it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            &nbsp;&nbsp;<input name=\"reset2\" type=\"button\" value=\" 关 闭 \" class" +
                        "=\"buttOut\"  onmouseover=\"this.className=\'buttOver\'\" onmouseout=\"this.className=\'b" +
                        "uttOut\'\" onclick=\"closeWin(0);\" /> \r\n        </td>\r\n      </tr>\r\n    </table>\r\n" +
                        "  </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: page-level settings first, then the doctype and html literal, the
        /// head, an inline script, the form and the closing tags, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.product_tongzhi_aspx @__ctrl) {
            // Event validation is turned off, so posted values and event arguments are not checked
            // against those registered while rendering. The next line sets view state so it is
            // never encrypted.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any control is built, so a culture set there applies
            // to everything the builders create.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The inline script runs while the page loads. window.dialogArguments is null or
            // undefined unless the page was opened as a modal dialog with an argument, and in that
            // case the parent window is sent to ../Exit.aspx.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<script language=""javascript"">
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';
</script>

<body>
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    </body>
</html>
"));
        }
        
        /// <summary>
        /// Called by the page pipeline before the lifecycle events. The order matters: the string
        /// resource pointer must be set before the tree is built, because the form reads its
        /// opening markup from it. Dependencies are added next. ValidateInput comes last, so
        /// request validation applies when the handlers later read form, query string or cookie
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.product_tongzhi_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.product_tongzhi_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type; it does not depend on the request or on
        /// control state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -639567228;
        }
        
        /// <summary>
        /// Hands the request to the Page pipeline. That pipeline calls FrameworkInitialize and then
        /// raises the lifecycle events, including the click and selection handlers wired above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
