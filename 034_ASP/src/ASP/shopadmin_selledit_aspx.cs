/*
 * Builds and renders the order edit page at ~/ShopAdmin/SellEdit.aspx on top of
 * ShopAdmin_SellEdit. FrameworkInitialize points the page at a string resource shared by all
 * instances. __BuildControlTree then assembles the head, the form, an UpdatePanel and a Repeater
 * of order lines, and each builder stores its control in a page field and wires events to handler
 * methods of the base page. Render delegates write static markup and child controls by index, so
 * the order of AddParsedSubObject calls fixes what each Controls[n] means. Price, discount and
 * total columns show only when Session["ShowXsjg"] converts to true.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// shopadmin_selledit_aspx 的类

    /// </summary>

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shopadmin_selledit_aspx : global::ShopAdmin_SellEdit, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor so the resource read and the dependency list are built
        /// once. Because it is static, this flag and the two fields below are shared by every
        /// instance of the page in the application domain.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// Handle returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every offset and length given to WriteUTF8ResourceString
        /// or CreateResourceBasedLiteralControl below is read from it.
        /// </summary>
        static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the markup and code-behind paths. FrameworkInitialize adds it to each
        /// instance's dependencies, so a change to either file makes the page be rebuilt.
        /// </summary>
        static object __fileDependencies;
        
        /// <summary>
        /// Runs for each page instance: only the first fills the static fields, and later ones
        /// reuse them. The app-relative path ties the instance to ~/ShopAdmin/SellEdit.aspx, and ~
        /// URLs such as ~/Images/01/check.gif are resolved against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shopadmin_selledit_aspx() {
            this.AppRelativeVirtualPath = "~/ShopAdmin/SellEdit.aspx";
            // True only until the first instance finishes this block; after that, every
            // constructor skips straight to the script timeout.
            if ((global::ASP.shopadmin_selledit_aspx.__initialized == false)) {
                global::ASP.shopadmin_selledit_aspx.__stringResource = this.ReadStringResource();
                global::ASP.shopadmin_selledit_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/ShopAdmin/SellEdit.aspx",
                        "~/ShopAdmin/SellEdit.aspx.cs"});
                global::ASP.shopadmin_selledit_aspx.__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30000000 is about 347 days (30000000 /
            // 86400). It is set on every instance because it applies to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title from one literal. The run of ideographic spaces (U+3000) after the text
        /// is part of the title string, so removing it changes the title shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("订货单 - 修改\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Href is relative to the page folder, so ../ climbs out of ShopAdmin. rel and type are
        /// set through IAttributeAccessor because HtmlLink exposes only Href as a typed property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.braleren_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Cache-Control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Pragma");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl5;
            __ctrl5 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl5);
            // With a render delegate set, the head renders through __Render__control2 instead of
            // its plain child loop, which lets raw script tags sit between the child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the title and stylesheet, two script includes, the three meta tags, and then
        /// resource text around two copies of the OrderNo query value. JavaScriptStringEncode
        /// escapes quotes, backslashes and control characters so the value fits inside a JavaScript
        /// string literal. When OrderNo is absent, it receives null and writes an empty string.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Index 0 is the title and 1 the stylesheet link, following the child order in
            // __BuildControl__control2.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n<script type=\"text/javascript\" src=\"../www.braleren_CSS/FunScript.js\"></script>\r\n" +
                    "<script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"" +
                    "></script>\r\n");
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            parameterContainer.Controls[4].RenderControl(@__w);
            // Offset 9021 and length 738 select a UTF-8 stretch of the shared string resource;
            // false says the stretch is not ASCII-only. Offsets and lengths must match the
            // resource exactly, or text is cut or shifted.
            this.WriteUTF8ResourceString(@__w, 9021, 738, false);
            @__w.Write(global::System.Web.HttpUtility.JavaScriptStringEncode(((global::System.Web.UI.Page)(this)).Request["OrderNo"]));
            this.WriteUTF8ResourceString(@__w, 9759, 690, false);
            @__w.Write(global::System.Web.HttpUtility.JavaScriptStringEncode(((global::System.Web.UI.Page)(this)).Request["OrderNo"]));
            // Closes the open script string by appending &CK= and the ddlCk value, read in the
            // browser when the script runs, then a window size of 820 by 520. The id ddlCk is the
            // one __BuildControlddlCk assigns.
            @__w.Write("&CK=\' + document.getElementById(\"ddlCk\").value, \'820\', \'520\');\r\n}\r\n</script>" +
                    "\r\n");
        }
        
        /// <summary>
        /// Each control builder assigns the page field before setting properties, so page code can
        /// reach the control by name. ApplyStyleSheetSkin applies the theme's skin first, and the
        /// properties set after it override the skin. This label's ToolTip is tested in
        /// __Render__control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbOrderIndex() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbOrderIndex = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderIndex";
            return @__ctrl;
        }
        
        /// <summary>
        /// Customer name box, 130 px wide, placed next to the picker button built in the next
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbCo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// OnClientClick ends with return false, so a click only opens ../Client/GetClient.aspx in
        /// a 780 by 468 window and never posts back. No server Click handler is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            @__ctrl.OnClientClick = "openwin(\'../Client/GetClient.aspx\',\'780\',\'468\');return false;";
            @__ctrl.ToolTip = "选择客户";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbMan() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbMan = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbMan";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbTel() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTel = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbTel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(206D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The box is ReadOnly and the date picker icon in the form is styled DISPLAY:none, so the
        /// date cannot be edited on the page. For a read-only TextBox the server also ignores the
        /// posted value and keeps the view state text. check_null is not a TextBox property; it is
        /// rendered as a plain attribute carrying its message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbDate = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "调拨日期不能为空");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts at 0 so the box holds a number when left alone. The onKeyUp attribute strips
        /// every character other than digits and dots after each key press: typing 12a.5- leaves
        /// 12.5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl优惠金额() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.优惠金额 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "优惠金额";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbAddr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbAddr = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbAddr";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(206D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Has no static items; the warehouse list comes from data binding. Its value is read in
        /// the browser by the script in the head and by the add-goods button in
        /// __Render__control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlCk() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlCk = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlCk";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Freight box. Like 优惠金额, it starts at 0 and keeps only digits and dots on each key press.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbYF() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbYF = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbYF";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Courier list with no static items; its entries come only from data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlEms() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlEms = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlEms";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(206D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the seven state items. Each item sets only Text, so its Value is the same text,
        /// and that text is what ddlState.SelectedValue returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "待处理";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已审核";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已付款";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "配货中";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已发货";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已完成";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "取消订单";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlState's Items in display order: 待处理, 已审核, 已付款, 配货中, 已发货, 已完成, 取消订单. With no
        /// selection set, the first item is selected. Code that compares or assigns
        /// ddlState.SelectedValue has to use these exact texts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.ListItem __ctrl7;
            __ctrl7 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// State list shown in red. Its items are added in code by __BuildControl__control8 rather
        /// than by binding, so they are rebuilt with the tree on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlState() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlState = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlState";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Handler list with no static items; its entries come from data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlUser() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlUser = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbKddh() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKddh = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbKddh";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(206D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// ScriptManager1 is added to the form ahead of UpdatePanel1. An UpdatePanel needs a
        /// ScriptManager placed before it on the page to do partial-page postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column header link inside the UpdatePanel, posting back to 商品编号_Click. TemplateControl
        /// is set because the link is built inside a template, which makes relative paths resolve
        /// against this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl商品编号() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.商品编号 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "商品编号";
            @__ctrl.ToolTip = "排序";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("商品编号"));
            @__ctrl.Click += new System.EventHandler(this.商品编号_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second header link, built the same way, posting back to 商品名称_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl商品名称() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.商品名称 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "商品名称";
            @__ctrl.ToolTip = "排序";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("商品名称"));
            @__ctrl.Click += new System.EventHandler(this.商品名称_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start of each order row from 8 static strings interleaved with 7 data-bound
        /// ones, rendered as static 0, bound 0, static 1, bound 1 and so on up to static 7. The
        /// static parts open the row, the number cell and three cells whose title attribute takes
        /// the full value. The last static part opens the cell that holds the quantity box added
        /// next in __BuildControl__control17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control18() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                <tr> \r\n                  <td class=\"GridRight\" align=\"center\"> " +
                        "\r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td height=\"22\" class=\"GridRight\" t" +
                    "itle=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                    &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(3, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(4, "\'> &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(5, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(6, "\'>&nbsp; \r\n                    ");
            @__ctrl.SetStaticString(7, "\r\n                  </td>\r\n                  <td class=\"GridRight\"> ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the 7 bound slots for one row. Slots 1, 3 and 5 put the full 商品编号, 商品名称 and 规格
        /// into title attributes. Slots 2, 4 and 6 show the same values run through SubStr with 11,
        /// 18 and 10. Eval(...).ToString() throws on a column the row lacks and gives an empty
        /// string for DBNull.
        /// </summary>
        public void __DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ItemIndex counts from 0, so adding 1 gives the visible row number: the fifth line
            // shows 5.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.ItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(),11), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(),18), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(),10), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Quantity box bound to 数量. The ID tbSn repeats in every row, but each RepeaterItem is a
        /// naming container, so the rendered ids differ per row and FindControl("tbSn") on an item
        /// returns that row's box. onmouseover and onMouseOut swap the CSS class between TextOver
        /// and TextOut, and onKeyUp keeps only digits and dots.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control19() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as the row binds. Convert.ToString of DBNull gives an empty string, so a null 数量
        /// leaves the box empty rather than failing.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Price box bound to 销售价, 70 px wide, with the same hover classes and key filter. Its cell
        /// is hidden when Session["ShowXsjg"] is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control20() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbPrice";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes 销售价 without a format, so the box shows the value's own string form under the
        /// current culture.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("销售价"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Discount box bound to 折扣, 34 px wide, in a cell hidden when Session["ShowXsjg"] is
        /// false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control21() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbZq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("折扣"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Two static strings around one bound value. The first starts with '&gt; and closes the
        /// style attribute that __Render__control17 leaves open for the total cell. The second
        /// closes that cell and opens the centred stock cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control22() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\'>&nbsp; \r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td class=\"GridRight\"><div align=\"ce" +
                    "nter\">\r\n                      ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound slot 0 is 合计 formatted with {0:F2}, so 12.5 becomes 12.50. Eval with a format
        /// string returns an empty string for null or DBNull.
        /// </summary>
        public void __DataBind__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("合计", "{0:F2}"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Stock status link whose Click goes to lbKcState_Click. The bound handler below sets its
        /// text and CommandName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control23() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbKcState";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            @__ctrl.Click += new System.EventHandler(this.lbKcState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text is 库存状态 and CommandName is the line's ID, so CommandName carries a row key rather
        /// than a command word to the click handler.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("库存状态"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Row save button, 22 by 21 px, posting back to ibEdit_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control24() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibEdit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/01/check.gif";
            @__ctrl.ToolTip = "修改保存";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// CommandName holds the line ID and CssClass the zero-based row index (for example "2" on
        /// the third row), so both reach the click handler through the sender.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Row delete button. OnClientClick returns the confirm result, so choosing Cancel stops
        /// the postback and ibDel_Click does not run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control25() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibDel";
            @__ctrl.ImageUrl = "~/Images/01/del.gif";
            @__ctrl.ToolTip = "删除";
            @__ctrl.OnClientClick = "return confirm(\'确认删除订单商品吗？\');";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// CommandName holds the line's ID, which is the key the delete button carries to its
        /// handler.
        /// </summary>
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one item's controls; the Repeater calls it once per data row with a fresh
        /// RepeaterItem. Child indexes used by __Render__control17 are 0 row-start literal, 1 tbSn,
        /// 2 tbPrice, 3 tbZq, 4 total literal, 5 lbKcState, 6 ibEdit, 7 ibDel. The controls are
        /// direct children of the item, so a button's Parent is the RepeaterItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.DataBoundLiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.ImageButton __ctrl7;
            __ctrl7 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.ImageButton __ctrl8;
            __ctrl8 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl8);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control17));
        }
        
        /// <summary>
        /// Writes one row: the row-start literal, the quantity box, then the price, discount and
        /// total cells, the stock link and the two buttons. Session["ShowXsjg"] goes through
        /// Convert.ToBoolean. An absent key gives false and hides those three cells with
        /// DISPLAY:none, and a non-boolean string such as "abc" throws FormatException.
        /// </summary>
        private void __Render__control17(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" style=\'");
            // The price cell style is empty when the flag is true and DISPLAY:none otherwise. The
            // hidden cell still renders, and its box still posts back with the form.
            @__w.Write(System.Convert.ToBoolean(((global::System.Web.UI.Page)(this)).Session["ShowXsjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'> ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" align=\"center\" style=\'");
            @__w.Write(System.Convert.ToBoolean(((global::System.Web.UI.Page)(this)).Session["ShowXsjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'> ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" style=\'");
            // The style attribute opened on the line above stays open here. Control 4 begins with
            // '> and closes it, so these writes and that literal form one cell tag, and nothing
            // may be written between them.
            @__w.Write(System.Convert.ToBoolean(((global::System.Web.UI.Page)(this)).Session["ShowXsjg"]) ? "" : "DISPLAY:none");
            parameterContainer.Controls[4].RenderControl(@__w);
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                    </div></td>\r\n                  <td class=\"GridBottom\"> <div align=\"" +
                    "center\"> \r\n                      ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                      ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    </div></td>\r\n                </tr>\r\n              ");
        }
        
        /// <summary>
        /// Order lines Repeater; its ItemDataBound event goes to OrderList_ItemDataBound1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlOrderList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder calls __BuildControl__control17 for each item, so every row
            // gets its own set of controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ID = "OrderList";
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OrderList_ItemDataBound1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button posting back to ImageButton3_Click, with an inline height of 14 px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibUpdata() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibUpdata";
            @__ctrl.ImageUrl = "~/Images/01/help.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 14px");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field inside the UpdatePanel. It starts empty, and its value posts back with the
        /// panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfOrderPrice() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfOrderPrice = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfOrderPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold red [批量更新] link posting back to LinkButton1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 51, 0);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("[批量更新]"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold red [库存检查] link posting back to LinkButton2_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton2";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 51, 0);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("[库存检查]"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Order quantity label, shown in red, reading 0 until page code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbOrderCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbOrderCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderCount";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Order amount label, shown in red, reading 0 until page code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbOrderPrice() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbOrderPrice = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderPrice";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel content. Indexes used by __Render__control16 are 0 and 1 the
        /// header links, 2 OrderList, 3 ibUpdata, 4 hfOrderPrice, 5 LinkButton1, 6 LinkButton2, 7
        /// lbOrderCount, 8 lbOrderPrice. Rendering goes by index, so a new child must be added at
        /// the end or the render slots renumbered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl商品编号();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControl商品名称();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Repeater __ctrl3;
            __ctrl3 = this.__BuildControlOrderList();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlibUpdata();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.HiddenField __ctrl5;
            __ctrl5 = this.__BuildControlhfOrderPrice();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.LinkButton __ctrl7;
            __ctrl7 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllbOrderCount();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllbOrderPrice();
            @__parser.AddParsedSubObject(__ctrl9);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control16));
        }
        
        /// <summary>
        /// Writes the line table: resource text, MyWidth, the two sortable header links, then the
        /// price, discount and total headers. Those headers are hidden by the same ShowXsjg test as
        /// the row cells, so header and body columns line up. The lines, the add-goods button, the
        /// update links and the totals follow.
        /// </summary>
        private void __Render__control16(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // true marks this stretch as ASCII-only, unlike most stretches above.
            this.WriteUTF8ResourceString(@__w, 10449, 409, true);
            // MyWidth is written as text between two resource stretches, so whatever string it
            // yields lands inside the surrounding markup.
            @__w.Write(MyWidth);
            this.WriteUTF8ResourceString(@__w, 10858, 342, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"195\" background=\"../Images/Grid01.gif\" class=\"" +
                    "GridLeft\"> \r\n                  ");
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 11200, 308, false);
            // Same test as in __Render__control17. If only one side changes, headers and cells
            // fall out of step.
            @__w.Write(System.Convert.ToBoolean(((global::System.Web.UI.Page)(this)).Session["ShowXsjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'>销售价</th>\r\n                <th width=\"44\" background=\"../Images/Grid01.gif\" class=" +
                    "\"GridLeft\" style=\'");
            @__w.Write(System.Convert.ToBoolean(((global::System.Web.UI.Page)(this)).Session["ShowXsjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'>折扣</th>\r\n                <th width=\"77\" background=\"../Images/Grid01.gif\" cla" +
                    "ss=\"GridLeft\" style=\'");
            @__w.Write(System.Convert.ToBoolean(((global::System.Web.UI.Page)(this)).Session["ShowXsjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'>合计</th>\r\n                <th width=\"54\" background=\"../Images/Grid01.gif\" cla" +
                    "ss=\"GridLeft\">库存</th>\r\n                <th width=\"61\" background=\"../Images/Grid01." +
                    "gif\" class=\"GridLeft\">操作</th>\r\n              </tr>\r\n            </thead>" +
                    "\r\n            ");
            // OrderList renders here, between the header row and the following resource text.
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 11508, 277, true);
            // The add-goods button of the static text, which Web.dll lacks: the goods picker for this
            // order and the warehouse chosen.
            @__w.Write("<input type=\"button\" value=\"添加商品\" onclick=\"openwin(\'GetXsComm.aspx?OrderNo=\' + document.getElementById(\'lbOrderIndex\').innerHTML + \'&CK=\' + document.getElementById(\'ddlCk\').value, \'820\', \'520\')\" style=\"display:");
            // Test for the add-goods button: lbOrderIndex.ToolTip equal to "1", or
            // ddlState.SelectedValue equal to one of the four listed texts. When it holds, "none"
            // is written.
            if (lbOrderIndex.ToolTip == "1" || ddlState.SelectedValue == "配货完成" || ddlState.SelectedValue == "发货确认" || ddlState.SelectedValue == "已发货" || ddlState.SelectedValue == "已完成") {
                ((global::System.Web.UI.Page)(this)).Response.Write("none");
            }
            @__w.Write("\" />");
            this.WriteUTF8ResourceString(@__w, 11785, 290, true);
            // The same test again, deciding "none" for a second element inside the surrounding
            // resource stretches.
            if (lbOrderIndex.ToolTip == "1" || ddlState.SelectedValue == "配货完成" || ddlState.SelectedValue == "发货确认" || ddlState.SelectedValue == "已发货" || ddlState.SelectedValue == "已完成") {
                ((global::System.Web.UI.Page)(this)).Response.Write("none");
            }
            this.WriteUTF8ResourceString(@__w, 12075, 299, true);
            // Controls 3 to 8 follow in order: ibUpdata and hfOrderPrice, then on the right
            // LinkButton1, LinkButton2 and the two total labels with their 订单数量 and 订单金额 captions.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</div>\r\n          ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n      <td width=\"568\">\r\n<div align=\"right\">\r\n         " +
                    " ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp;\r\n          ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp;&nbsp;订单数量：");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp; &nbsp;订单金额：");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n          元 </div> \r\n  </table>\r\n");
        }
        
        /// <summary>
        /// UpdatePanel whose ContentTemplate is built by __BuildControl__control16. Controls inside
        /// it post back asynchronously, and only the panel's content is re-rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplier remark box, 250 px wide and editable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbMemo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbMemo = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbMemo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Orderer remark box. It is read-only, so a posted change to it is not applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbDhMemo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbDhMemo = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbDhMemo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. OnClientClick returns SetSave()'s result, so a false result cancels the
        /// postback to Button1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button1";
            @__ctrl.OnClientClick = "return SetSave();";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form's children in page order: resource literals and text captions between
        /// the header fields, then ScriptManager1, UpdatePanel1, the remark boxes and the save
        /// button, ending with a resource stretch. Literals from CreateResourceBasedLiteralControl
        /// read the shared string resource, so they need the pointer set in FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Resource stretch at offset 12374, length 358, placed before the order number label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12374, 358, false));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbOrderIndex();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12732, 389, false));
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltbCo();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlImageButton2();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n      <td width=\"30%\">\u3000联系人："));
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltbMan();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </td>\r\n      <td width=\"38%\">联系电话： \r\n        "));
            global::System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltbTel();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n      </td>\r\n    </tr>\r\n    <tr>\r\n      <td class=\"style4\">订货日期："));
            global::System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltbDate();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("  \r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:point" +
                        "er;DISPLAY:none;\" onclick=\"WdatePicker({el:\'tbDate\'})\" /></td>\r\n      <td class=\"" +
                        "style4\">优惠金额："));
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl优惠金额();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        元 </td>\r\n      <td class=\"style4\">送货地址： \r\n        "));
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltbAddr();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr> \r\n      <td>出货仓库："));
            global::System.Web.UI.WebControls.DropDownList __ctrl9;
            __ctrl9 = this.__BuildControlddlCk();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <font color=\"#FF0000\">*</font></td>\r\n      <td> \u3000\u3000运费" +
                        "："));
            global::System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControltbYF();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        元 </td>\r\n      <td> 快递公司： \r\n         \r\n        " +
                        "  "));
            global::System.Web.UI.WebControls.DropDownList __ctrl11;
            __ctrl11 = this.__BuildControlddlEms();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr> \r\n      <td>订单状态："));
            global::System.Web.UI.WebControls.DropDownList __ctrl12;
            __ctrl12 = this.__BuildControlddlState();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n      <td>\u3000经手人："));
            global::System.Web.UI.WebControls.DropDownList __ctrl13;
            __ctrl13 = this.__BuildControlddlUser();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <font color=\"#FF0000\">*</font></td>\r\n      <td>快递单号： \r\n        "));
            global::System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltbKddh();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n    </tr>\r\n  </table>\r\n    "));
            // Keeping ScriptManager1 before UpdatePanel1 in this child list gives the panel the
            // ScriptManager it needs ahead of it.
            global::System.Web.UI.ScriptManager __ctrl15;
            __ctrl15 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel __ctrl16;
            __ctrl16 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n  <table width=\"100%\" border=\"0\" cellpadding=\"3\" cellspacing=\"0\" style" +
                        "=\"margin-top:3px;\">\r\n    <tr> \r\n      <td>供应方备注："));
            global::System.Web.UI.WebControls.TextBox __ctrl17;
            __ctrl17 = this.__BuildControltbMemo();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n      <td>订货方备注："));
            global::System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControltbDhMemo();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr> \r\n      <td height=\"52\" colspan=\"2\"> \r\n " +
                        "       <div align=\"center\"> \r\n          "));
            global::System.Web.UI.WebControls.Button __ctrl19;
            __ctrl19 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(__ctrl19);
            // Resource stretch at offset 13121, length 275, closing the form's markup after the
            // save button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13121, 275, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree: the doctype literal, the head, a resource stretch, the form,
        /// and a closing literal with a trailing script call. Page settings and culture are applied
        /// before any child is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.shopadmin_selledit_aspx @__ctrl) {
            // Turns off event validation, so postbacks are not checked against the event arguments
            // and list values the page rendered.
            @__ctrl.EnableEventValidation = false;
            // View state is sent without encryption, even if a control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any control is created, so its culture settings apply
            // to everything built below.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:" +
                        "//www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3" +
                        ".org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            // Resource stretch at offset 13396, length 575, between the head and the form; true
            // marks it ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13396, 575, true));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closing literal that ends the body and html, followed by a script block calling
            // senfe with "GvData" and a colour.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n    senfe(\"GvData\", " +
                        "\"\", \"\", \"#FFF3DF\");\r\n</script>\r\n\r\n\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer must be set before __BuildControlTree, because the tree's
        /// resource-based literals read from it. The file dependencies are added afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.shopadmin_selledit_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shopadmin_selledit_aspx.__fileDependencies);
            // ValidateInput turns on request validation for form, query string and cookie values;
            // each is checked when it is first read.
            this.Request.ValidateInput();

        }
        
        /// <summary>
        /// Returns a fixed number identifying this page type. The framework mixes it into view
        /// state checks, so posted view state must come from a page with the same number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1536185741;
        }
        
        /// <summary>
        /// Hands the request straight to the base class, which runs the page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

    }
}

#pragma warning restore 1591
