/*
 * Builds the server-side control tree for the client add form at ~/Client/Add.aspx, on top of the
 * Client_Add base class, which supplies the control fields and the Button1_Click handler.
 * FrameworkInitialize drives the build: it points the page at a string resource that the
 * constructor loads once into static fields. It then runs __BuildControlTree, which adds the
 * doctype literal, the head from __BuildControl__control2 and the form from __BuildControlform1.
 * Each __BuildControlX method creates one control, stores it in the matching base-class field,
 * applies the stylesheet skin and then its own settings, and returns it for its parent to add.
 * Controls render in the order they are added, so the literals and inputs placed between one
 * another form an HTML table with two label/field pairs per row.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.Util;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class client_add_aspx : global::Client_Add, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time setup in the constructor; once it is true, later instances reuse the
        /// two static objects below instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's string resource; FrameworkInitialize passes it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can take markup out
        /// of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped list of the two source paths, built once in the constructor and attached to each
        /// request's page in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public client_add_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because the virtual path is per-instance
            // page state, while the resource and dependency list below are shared statics.
            this.AppRelativeVirtualPath = "~/Client/Add.aspx";
            // Only the first instance built after the statics are empty loads the resource and the
            // dependency list; every later instance skips straight to the timeout line.
            if ((ASP.client_add_aspx.@__initialized == false)) {
                ASP.client_add_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Client/Add.aspx";
                dependencies[1] = "~/Client/Add.aspx.cs";
                ASP.client_add_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.client_add_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on each instance, so the value
            // applies to every request this page handles.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("客户资料 - 添加\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            // Relative href, so the browser resolves it against this page's folder (~/Client/),
            // which makes it point one level above that folder.
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            return @__ctrl;
        }
        
        /// <summary>
        /// This and the next two builders each produce one meta tag with an http-equiv name and a
        /// content value; the head adds all three after the script include.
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

            @__ctrl.Content = "no-cache";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");

            // A content of 0 is not a valid date, and browsers treat such an expires value as
            // already expired.
            @__ctrl.Content = "0";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3 = this.__BuildControl__control3();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.__BuildControl__control4();

            @__parser.AddParsedSubObject(@__ctrl4);

            // The script include is a plain literal, not a control, so the server never touches
            // it; the two string pieces join into an ordinary closing script tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></scrip" +
                    "t>\r\n"));

            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.__BuildControl__control5();

            @__parser.AddParsedSubObject(@__ctrl5);

            System.Web.UI.HtmlControls.HtmlMeta @__ctrl6 = this.__BuildControl__control6();

            @__parser.AddParsedSubObject(@__ctrl6);

            System.Web.UI.HtmlControls.HtmlMeta @__ctrl7 = this.__BuildControl__control7();

            @__parser.AddParsedSubObject(@__ctrl7);

            // base target _self makes links and form posts on this page open in the same window or
            // frame.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n<base target=\"_self\">\r\n"));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlGroup() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            // Assigned to the base-class field before any property is set, so the code-behind
            // works with the same instance that gets added to the form; every builder below
            // follows this pattern.
            this.ddlGroup = @__ctrl;

            // The stylesheet skin is applied first, so each property set after this call overrides
            // a skin value for the same property; the same order holds in every builder.
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlGroup";

            // Drop-downs are 160 or 165 pixels wide and text boxes 158, so the columns of the
            // table line up roughly.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(165D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlBm() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlBm = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlBm";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCoName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbCoName = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            // The check_null attribute set right after this ID is not a TextBox property, so it is
            // written onto the rendered input as-is; its text says the company name must not be
            // empty.
            @__ctrl.ID = "tbCoName";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "公司名称不能为空");

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlUser = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlUser";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbName = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            // As with tbCoName, the check_null attribute that follows is rendered untouched; its
            // message says the contact name must not be empty.
            @__ctrl.ID = "tbName";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "联系人姓名不能为空");

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlCk = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlCk";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMoveTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbMoveTel = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbMoveTel";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbTel = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbTel";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbAddr = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbAddr";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbFax() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbFax = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbFax";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbQQ() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbQQ = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbQQ";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbWang() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbWang = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbWang";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbWebUrl() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbWebUrl = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbWebUrl";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.Text = "http://";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMail() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbMail = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbMail";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMome() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbMome = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbMome";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEMS() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlEMS = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlEMS";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbCo = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbCo";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            this.ImageButton2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ImageButton2";

            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;

            // The leading ~ is resolved against the application root when the control renders,
            // unlike the plain relative paths in the head.
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";

            // Opens the client picker page in a 780 by 450 window through the page's openwin
            // script function, then returns false, so clicking the image never posts back to the
            // server.
            @__ctrl.OnClientClick = "openwin(\'../Client/GetCo.aspx\',\'780\',\'450\');return false;";

            // The tooltip reads "choose client".
            @__ctrl.ToolTip = "选择客户";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbUserName = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbUserName";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbPassWord() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbPassWord = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbPassWord";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            // Password mode renders an input of type password, and the TextBox does not write its
            // Text back into the rendered value, so a postback that shows the form again leaves
            // this field empty.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlHydj() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlHydj = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlHydj";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(165D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbHyjf() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbHyjf = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            // The onKeyUp handler set next strips every character that is not a digit or a dot on
            // each key release, so typing "12a.5" leaves "12.5"; several dots are kept as typed,
            // so "1.2.3" stays unchanged.
            @__ctrl.ID = "tbHyjf";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            // Disabled and preset to 0: the browser shows the box greyed out and leaves disabled
            // inputs out of the posted form data.
            @__ctrl.Enabled = false;

            @__ctrl.Text = "0";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbLjxf() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbLjxf = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            // Uses the same digit-and-dot filter, disabled state and 0 default as tbHyjf; this box
            // sits under the cumulative spending label.
            @__ctrl.ID = "tbLjxf";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.Enabled = false;

            @__ctrl.Text = "0";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbYck() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.tbYck = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            // Third box with the same filter, disabled state and 0 default, placed under the
            // prepaid deposit label.
            @__ctrl.ID = "tbYck";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.Enabled = false;

            @__ctrl.Text = "0";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();

            this.Button1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Button1";

            // checknull runs in the browser on click; if it returns false, the submit is cancelled
            // and Button1_Click is never raised.
            @__ctrl.OnClientClick = "return checknull(this.form)";

            // The hover effect swaps between the buttOut and buttOver classes through the two
            // mouse attributes that follow; the close button in the form literal uses the same
            // pair of classes.
            @__ctrl.CssClass = "buttOut";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");

            @__ctrl.Text = " 保 存 ";

            // The handler belongs to the base class and fires during postback event processing,
            // only after the client check above has let the form submit.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbSms() {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbSms = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "cbSms";

            // The label reads "also send an SMS to notify the customer when saving"; the leading
            // space separates it from the box.
            @__ctrl.Text = " 保存同时发短信通知客户";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;

            @__ctrl.ID = "form1";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The form's opening markup is not inline: it is taken from the shared string resource
            // by offset and length, so it depends on SetStringResourcePointer having run in
            // FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16051, 909, false));

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.__BuildControlddlGroup();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td  bgcolor=\"#FFFFFF\" class=\"r_bg\" >所属部门：</td>" +
                    "\r\n        <td width=\"210\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > \r" +
                    "\n            "));

            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlBm();

            @__parser.AddParsedSubObject(@__ctrl4);

            // The red asterisks after the company name, contact name and warehouse cells mark the
            // fields the page shows as required.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" cl" +
                    "ass=\"r_bg\"> 公司名称：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg" +
                    "\" width=\"212\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltbCoName();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          <font color=\"#FF0000\">*</font></td>\r\n        <" +
                    "td bgcolor=\"#FFFFFF\" class=\"r_bg\" > 经手人：</td>\r\n        <td width=\"21" +
                    "0\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > "));

            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.__BuildControlddlUser();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\"" +
                    " class=\"r_bg\">姓名：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> " +
                    ""));

            System.Web.UI.WebControls.TextBox @__ctrl7 = this.__BuildControltbName();

            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          <font color=\"#FF0000\">*</font> </td>\r\n        <td" +
                    " bgcolor=\"#FFFFFF\" class=\"r_bg\" > 订货仓库：</td>\r\n        <td width=\"210\" " +
                    "bgcolor=\"#FFFFFF\" class=\"right_bg\" > \r\n            "));

            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.__BuildControlddlCk();

            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n          <font color=\"#FF0000\">*</font> </td>\r\n      </tr>" +
                    "\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 手机：</td>" +
                    "\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl9 = this.__BuildControltbMoveTel();

            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">电话： </td>\r\n " +
                    "       <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl10 = this.__BuildControltbTel();

            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" " +
                    "class=\"r_bg\">地址：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl11 = this.__BuildControltbAddr();

            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 传真：</td>" +
                    "\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl12 = this.__BuildControltbFax();

            @__parser.AddParsedSubObject(@__ctrl12);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" " +
                    "class=\"r_bg\">QQ：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl13 = this.__BuildControltbQQ();

            @__parser.AddParsedSubObject(@__ctrl13);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">阿里旺旺：</td>\r\n" +
                    "        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl14 = this.__BuildControltbWang();

            @__parser.AddParsedSubObject(@__ctrl14);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" " +
                    "class=\"r_bg\"> 网址：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl15 = this.__BuildControltbWebUrl();

            @__parser.AddParsedSubObject(@__ctrl15);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">E-Mail：</td>\r\n" +
                    "        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl16 = this.__BuildControltbMail();

            @__parser.AddParsedSubObject(@__ctrl16);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" " +
                    "class=\"r_bg\"> 备注：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));

            System.Web.UI.WebControls.TextBox @__ctrl17 = this.__BuildControltbMome();

            @__parser.AddParsedSubObject(@__ctrl17);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">默认物流：</td>\r\n" +
                    "        <td bgcolor=\"#FFFFFF\" class=\"right_bg\">  \r\n            "));

            System.Web.UI.WebControls.DropDownList @__ctrl18 = this.__BuildControlddlEMS();

            @__parser.AddParsedSubObject(@__ctrl18);

            // Opens the referrer cell; tbCo and the picker image button share it, with only a line
            // break and spaces literal between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" " +
                    "class=\"r_bg\"> 推荐人：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n          " +
                    "  "));

            System.Web.UI.WebControls.TextBox @__ctrl19 = this.__BuildControltbCo();

            @__parser.AddParsedSubObject(@__ctrl19);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.ImageButton @__ctrl20 = this.__BuildControlImageButton2();

            @__parser.AddParsedSubObject(@__ctrl20);

            // Second slice of the string resource, covering the markup between the referrer cell
            // and the login name box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16960, 485, false));

            System.Web.UI.WebControls.TextBox @__ctrl21 = this.__BuildControltbUserName();

            @__parser.AddParsedSubObject(@__ctrl21);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">登陆密码：</" +
                    "td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl22 = this.__BuildControltbPassWord();

            @__parser.AddParsedSubObject(@__ctrl22);

            // Member level row: ddlHydj on the left, and tbHyjf under the member points label on
            // the right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF" +
                    "\" class=\"r_bg\">会员等级：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg" +
                    "\"> "));

            System.Web.UI.WebControls.DropDownList @__ctrl23 = this.__BuildControlddlHydj();

            @__parser.AddParsedSubObject(@__ctrl23);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">会员积分：</td>\r\n   " +
                    "     <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl24 = this.__BuildControltbHyjf();

            @__parser.AddParsedSubObject(@__ctrl24);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF" +
                    "\" class=\"r_bg\">累计消费：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg" +
                    "\">  \r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl25 = this.__BuildControltbLjxf();

            @__parser.AddParsedSubObject(@__ctrl25);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">预存款：</td>\r" +
                    "\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl26 = this.__BuildControltbYck();

            @__parser.AddParsedSubObject(@__ctrl26);

            // The last row has an empty label cell and one cell spanning three columns that holds
            // the save button, the close button and the SMS checkbox.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF" +
                    "\" class=\"r_bg\">&nbsp; </td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" cl" +
                    "ass=\"right_bg\"> &nbsp; "));

            System.Web.UI.WebControls.Button @__ctrl27 = this.__BuildControlButton1();

            @__parser.AddParsedSubObject(@__ctrl27);

            // Close is a plain HTML input, not a server control, so it only runs closeWin(0) in
            // the browser and never posts back.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          &nbsp;&nbsp;&nbsp;&nbsp; <input name=\"reset2\" type=\"butto" +
                    "n\" value=\" 关 闭 \" class=\"buttOut\"  onmouseover=\"this.className=\'buttOver\'\" " +
                    "onmouseout=\"this.className=\'buttOut\'\" onclick=\"closeWin(0);\" />&nbsp;&nbsp;&n" +
                    "bsp;\r\n            "));

            System.Web.UI.WebControls.CheckBox @__ctrl28 = this.__BuildControlcbSms();

            @__parser.AddParsedSubObject(@__ctrl28);

            // Closes the table and div markup; the form's own closing tag is written by the
            // HtmlForm control when it renders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(client_add_aspx __ctrl) {
            // These page-level settings are applied before any child control is added: event
            // validation is turned off, and view state is never encrypted.
            __ctrl.EnableEventValidation = false;

            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is initialized before the tree is built, so culture settings are in place
            // while the child controls are created.
            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://ww" +
                    "w.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
                    "rg/1999/xhtml\">\r\n"));

            // The head is added between the html opening literal and the body literal, so it
            // renders inside the html element before body.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.__BuildControl__control2();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.__BuildControlform1();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first. The string resource pointer then has to be set before
            // __BuildControlTree, because the form builder's resource-based literals read from it.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.client_add_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The dependency list built once in the constructor is attached to this instance after
            // the tree is built.
            this.AddWrappedFileDependencies(ASP.client_add_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for markup-like input and throw HttpRequestValidationException when such
            // input is found.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant instead of computing one, so every instance of this page
            // reports the same value.
            return -1290662326;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to Page.ProcessRequest, which runs the full page lifecycle for this
            // context, including FrameworkInitialize and, on a postback, the Button1 click
            // handler.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
