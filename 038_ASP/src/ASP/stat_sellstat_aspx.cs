/*
 * Builds and renders a sales-statistics web page: a head section, then a form holding a
 * date-range, customer and user filter, four red summary labels, search and Excel-export buttons,
 * an eleven-column results grid and a pager user control. On the first construction of the type,
 * the constructor loads the shared string resource and the file-dependency list into static
 * fields. FrameworkInitialize then points each page at that resource and builds the control tree
 * through a chain of private builder methods. Each builder creates one control, stores it in an
 * inherited field where there is one, sets its properties and attaches handlers that the base
 * class supplies. Rendering writes fixed markup around the head and form, and adds a row-striping
 * script call only when the grid has rows.
 */
namespace ASP {
    
    
    /// <summary>
    /// The page type derives from Stat_SellStat, which declares the control fields and event
    /// handlers this class fills and wires. It also implements IHttpHandler, so an instance can
    /// serve a request directly through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class stat_sellstat_aspx : Stat_SellStat, global::System.Web.IHttpHandler {
        #pragma warning disable 1591
        
        /// <summary>
        /// True once the two static fields below hold values. It is read and set only in the
        /// constructor, so the loading work runs for the first instance of the type and is skipped
        /// for every later one.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's string resource. FrameworkInitialize hands it to SetStringResourcePointer so
        /// that resource-based literal controls in the form can take their static markup out of it
        /// by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four-file dependency list, built once and attached to every page
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public stat_sellstat_aspx() {
            // Filled only on the first construction, where it becomes the input to
            // GetWrappedFileDependencies.
            string[] dependencies;
            // Set on every instance, before the first-use check, so each page knows the
            // app-relative markup path it stands for.
            this.AppRelativeVirtualPath = "~/Stat/SellStat.aspx";
            // Only the first instance reads the resource and wraps the dependencies, and later
            // instances reuse the static values. FrameworkInitialize reads both statics, so it
            // depends on this block having run in some earlier constructor.
            if ((global::ASP.stat_sellstat_aspx.@__initialized == false)) {
                global::ASP.stat_sellstat_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, its code file, and the markup and code file of
                // the pager user control, so a change to any of them counts as a change to this
                // page.
                dependencies = new string[4];
                dependencies[0] = "~/Stat/SellStat.aspx";
                dependencies[1] = "~/Stat/SellStat.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.stat_sellstat_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both statics have been assigned, so the thread that
                // sets it never finds it true while either value is still unset.
                global::ASP.stat_sellstat_aspx.@__initialized = true;
            }
            // ScriptTimeout counts seconds, so 30000000 allows about 347 days (30000000 / 86400 ≈
            // 347.2) before a request is cut off. It is set on every instance, not only inside the
            // first-use block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // AddParsedSubObject on an HtmlTitle takes the literal as the title's text content.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 3 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("库存统计"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden

            #line 5 "~/Stat/SellStat.aspx"
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";

            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            // The constructor argument is the tag name, so the element renders as head.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            
            #line 1 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            #line 4 "~/Stat/SellStat.aspx"
            // One of the two script tags loads WdatePicker.js. The calendar icons beside the two
            // date boxes call WdatePicker in their onclick handlers.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>" +
                        "\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                        "atePicker.js\"></script>\r\n    "));
            
            #line default
            #line hidden
            // The link is added after the scripts, so the stylesheet comes later in the head than
            // the script tags.
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            
            #line 1 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            #line 6 "~/Stat/SellStat.aspx"
            // The .style4 rule makes text red. The hint under the grid, 双击查看订单明细 (double-click to
            // view order details), carries that class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .style4\r\n        {\r\n            color: #" +
                        "FF0000;\r\n        }\r\n    </style>\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderSn() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 16 "~/Stat/SellStat.aspx"
            // Assigning the field at creation lets code in the base class reach this label by name
            // for the rest of the request.
            this.lbOrderSn = @__ctrl;
            
            #line default
            #line hidden
            #line 16 "~/Stat/SellStat.aspx"
            // ApplyStyleSheetSkin has to run before the property assignments below; run after
            // them, the skin values would be applied last.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 16 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "lbOrderSn";
            
            #line default
            #line hidden

            #line 16 "~/Stat/SellStat.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            #line 16 "~/Stat/SellStat.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden

            #line 16 "~/Stat/SellStat.aspx"
            // Starts as "0" and keeps that text unless it is replaced later in the request.
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbCountXs() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 22 "~/Stat/SellStat.aspx"
            this.lbCountXs = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 22 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "lbCountXs";
            
            #line default
            #line hidden

            #line 22 "~/Stat/SellStat.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            #line 22 "~/Stat/SellStat.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden

            #line 22 "~/Stat/SellStat.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbCountCb() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 28 "~/Stat/SellStat.aspx"
            this.lbCountCb = @__ctrl;
            
            #line default
            #line hidden
            #line 28 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 28 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "lbCountCb";
            
            #line default
            #line hidden

            #line 28 "~/Stat/SellStat.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            #line 28 "~/Stat/SellStat.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden

            #line 28 "~/Stat/SellStat.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbCountLr() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 34 "~/Stat/SellStat.aspx"
            this.lbCountLr = @__ctrl;
            
            #line default
            #line hidden
            #line 34 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 34 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "lbCountLr";
            
            #line default
            #line hidden

            #line 34 "~/Stat/SellStat.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            #line 34 "~/Stat/SellStat.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden

            #line 34 "~/Stat/SellStat.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            #line 40 "~/Stat/SellStat.aspx"
            this.tbBeginDate = @__ctrl;
            
            #line default
            #line hidden
            #line 40 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 40 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "tbBeginDate";
            
            #line default
            #line hidden

            #line 40 "~/Stat/SellStat.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden

            #line 40 "~/Stat/SellStat.aspx"
            // 80 pixels wide, the same as tbEndDate, so the two date boxes match.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            #line 42 "~/Stat/SellStat.aspx"
            this.tbEndDate = @__ctrl;
            
            #line default
            #line hidden
            #line 42 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 42 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "tbEndDate";
            
            #line default
            #line hidden

            #line 42 "~/Stat/SellStat.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden

            #line 42 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            #line 44 "~/Stat/SellStat.aspx"
            this.tbCo = @__ctrl;
            
            #line default
            #line hidden
            #line 44 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 44 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "tbCo";
            
            #line default
            #line hidden

            #line 44 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(113D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            #line 45 "~/Stat/SellStat.aspx"
            this.ImageButton2 = @__ctrl;
            
            #line default
            #line hidden
            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "ImageButton2";
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            // The client handler returns false, which cancels the button's default submit. A click
            // therefore only calls openwin with the picker page path and never posts back to the
            // server.
            @__ctrl.OnClientClick = "openwin(\'../Client/GetCo.aspx\',\'780\',\'450\');return false;";
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.ToolTip = "选择客户";
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 45 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 51 "~/Stat/SellStat.aspx"
            this.ddlUser = @__ctrl;
            
            #line default
            #line hidden
            #line 51 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 51 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "ddlUser";
            
            #line default
            #line hidden

            #line 51 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            #line 59 "~/Stat/SellStat.aspx"
            this.LinkButton2 = @__ctrl;
            
            #line default
            #line hidden
            #line 59 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 59 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "LinkButton2";
            
            #line default
            #line hidden

            #line 59 "~/Stat/SellStat.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 60 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=" +
                        "\"absmiddle\"/> 搜 索"));
            
            #line default
            #line hidden
            #line 59 "~/Stat/SellStat.aspx"
            // A click posts back and raises Click, which runs LinkButton2_Click from the base
            // class.
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            #line 62 "~/Stat/SellStat.aspx"
            this.LinkButton7 = @__ctrl;
            
            #line default
            #line hidden
            #line 62 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 62 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "LinkButton7";
            
            #line default
            #line hidden

            #line 62 "~/Stat/SellStat.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 63 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align" +
                        "=\"absmiddle\"/> 导出Excel"));
            
            #line default
            #line hidden
            #line 62 "~/Stat/SellStat.aspx"
            @__ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            #line 82 "~/Stat/SellStat.aspx"
            // DataBinding fires for each row as the grid binds, so the number is worked out per
            // row rather than stored with the template.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Takes the row through BindingContainer. For this literal inside the template that is the
        /// GridViewRow, which implements IDataItemContainer. The text shown is DataItemIndex + 1,
        /// so the data item at index 0 shows 1 and the one at index 2 shows 3.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;

            #line 1 "~/Stat/SellStat.aspx"
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 82 "~/Stat/SellStat.aspx"
            // The conversion uses the current culture, which InitializeCulture may have changed
            // before the tree was built.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            // TemplateControl is set to the page because the label is created inside a template
            // and not added to the page directly.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            // The literal is built before the parser cast, then added as the label's only child.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 82 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 79 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control8();
            
            #line 79 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            #line 80 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            #line 78 "~/Stat/SellStat.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            
            #line default
            #line hidden
            #line 83 "~/Stat/SellStat.aspx"
            // The header reads 序号 (serial number).
            @__ctrl.HeaderText = "序号";
            
            #line default
            #line hidden
            // ItemStyle already exists on the field, so the style method changes it in place
            // instead of returning a new style.
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 84 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "销售日期";
            
            #line default
            #line hidden
            #line 85 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "销售日期";
            
            #line default
            #line hidden
            #line 86 "~/Stat/SellStat.aspx"
            // Keeps only the year, month and day of a DateTime value and drops the time of day. If
            // the field holds a string instead of a date, the pattern has no effect and the string
            // is shown as it is.
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            
            #line default
            #line hidden
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 88 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "销售单号";
            
            #line default
            #line hidden
            #line 89 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "订单号";
            
            #line default
            #line hidden
            this.@__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 91 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "数量";
            
            #line default
            #line hidden
            #line 92 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "订单数量";
            
            #line default
            #line hidden
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 94 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "订单金额2";
            
            #line default
            #line hidden
            #line 95 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "订单金额";
            
            #line default
            #line hidden
            #line 96 "~/Stat/SellStat.aspx"
            // F2 gives exactly two decimals, so 1234.5 is shown as 1234.50 and 7 as 7.00.
            @__ctrl.DataFormatString = "{0:F2}";
            
            #line default
            #line hidden
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 98 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "成本";
            
            #line default
            #line hidden
            #line 99 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "成本";
            
            #line default
            #line hidden
            #line 100 "~/Stat/SellStat.aspx"
            @__ctrl.DataFormatString = "{0:F2}";
            
            #line default
            #line hidden
            this.@__BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 102 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "其它费用";
            
            #line default
            #line hidden
            #line 103 "~/Stat/SellStat.aspx"
            @__ctrl.DataFormatString = "{0:F2}";
            
            #line default
            #line hidden
            #line 104 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "费用";
            
            #line default
            #line hidden
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control23() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 106 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "利润";
            
            #line default
            #line hidden
            #line 107 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "利润";
            
            #line default
            #line hidden
            #line 108 "~/Stat/SellStat.aspx"
            @__ctrl.DataFormatString = "{0:F2}";
            
            #line default
            #line hidden
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 110 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "利润率";
            
            #line default
            #line hidden
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control27() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 112 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "经手人";
            
            #line default
            #line hidden
            #line 113 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "经手人";
            
            #line default
            #line hidden
            this.@__BuildControl__control28(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control29() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            #line 115 "~/Stat/SellStat.aspx"
            @__ctrl.DataField = "客户名称";
            
            #line default
            #line hidden
            #line 116 "~/Stat/SellStat.aspx"
            @__ctrl.HeaderText = "客户名称";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control6();
            
            #line 76 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control11();
            
            #line 84 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control13();
            
            #line 88 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control15();
            
            #line 91 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control17();
            
            #line 94 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control19();
            
            #line 98 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control21();
            
            #line 102 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control23();
            
            #line 106 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control25();
            
            #line 110 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl9);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control27();
            
            #line 112 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl10);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl11 = this.@__BuildControl__control29();
            
            #line 115 "~/Stat/SellStat.aspx"
            @__ctrl.Add(@__ctrl11);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.NextPageText = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            #line 71 "~/Stat/SellStat.aspx"
            this.GvData = @__ctrl;
            
            #line default
            #line hidden
            #line 71 "~/Stat/SellStat.aspx"
            // The skin is applied first, so the ID, width, CSS class and other values set below
            // take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 71 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "GvData";
            
            #line default
            #line hidden

            #line 71 "~/Stat/SellStat.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            #line 71 "~/Stat/SellStat.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden

            #line 71 "~/Stat/SellStat.aspx"
            @__ctrl.CssClass = "gridview";
            
            #line default
            #line hidden

            #line 71 "~/Stat/SellStat.aspx"
            @__ctrl.EnableModelValidation = true;
            
            #line default
            #line hidden

            #line 71 "~/Stat/SellStat.aspx"
            @__ctrl.EmptyDataText = "没有数据！";
            
            #line default
            #line hidden
            // Builds the columns, then pager settings, then row style. All three change
            // collections and style objects the grid already owns.
            this.@__BuildControl__control5(@__ctrl.Columns);
            #line 81 "~/Stat/SellStat.aspx"
            this.@__BuildControl__control30(@__ctrl.PagerSettings);
            
            #line default
            #line hidden
            #line 117 "~/Stat/SellStat.aspx"
            this.@__BuildControl__control31(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            #line 71 "~/Stat/SellStat.aspx"
            // During binding, GvData_RowDataBound from the base class runs once for each row the
            // grid creates.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ascx_pagenavigator_ascx @__BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new ascx_pagenavigator_ascx();
            
            #line default
            #line hidden
            #line 128 "~/Stat/SellStat.aspx"
            this.MyPage = @__ctrl;
            
            #line default
            #line hidden
            #line 128 "~/Stat/SellStat.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line 128 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "MyPage";
            
            #line default
            #line hidden

            #line 128 "~/Stat/SellStat.aspx"
            // The string GvData matches the ID given to the grid in its builder. The two are plain
            // strings, and nothing here keeps them in step.
            @__ctrl.DataId = "GvData";
            
            #line default
            #line hidden

            #line 128 "~/Stat/SellStat.aspx"
            @__ctrl.PageSize = 0;
            
            #line default
            #line hidden

            #line 128 "~/Stat/SellStat.aspx"
            @__ctrl.ShowType = usercontrol_PageNavigator.Display.Total;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 1 "~/Stat/SellStat.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden

            #line 69 "~/Stat/SellStat.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden

            #line 69 "~/Stat/SellStat.aspx"
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            // The numbers are an offset and a length in the string resource set in
            // FrameworkInitialize. The three slices lie back to back: 11468 + 610 = 12078, where
            // the second starts, and 12078 + 325 = 12403, where the third starts. The last
            // argument marks whether a slice is ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11468, 610, false));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbOrderSn();
            
            #line 1 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            #line 19 "~/Stat/SellStat.aspx"
            // Caption for total sales, placed just before lbCountXs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;总销售额："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbCountXs();
            
            #line 20 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            #line 23 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;合计成本："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbCountCb();
            
            #line 26 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            #line 29 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;合计利润："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbCountLr();
            
            #line 32 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            #line 37 "~/Stat/SellStat.aspx"
            // Second resource slice, right after the profit label and before the start-date box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12078, 325, false));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbBeginDate();
            
            #line 39 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            #line 41 "~/Stat/SellStat.aspx"
            // The icon's onclick passes el:'tbBeginDate', the same ID set in the text box builder.
            // The literal then adds the caption 结束日期 (end date) before the end-date box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:poin" +
                        "ter;\" onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n            结束日期： " +
                        "\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbEndDate();
            
            #line 43 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            #line 43 "~/Stat/SellStat.aspx"
            // The same picker call, aimed at tbEndDate. The literal closes with the caption 客户
            // (customer), which introduces tbCo.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:poin" +
                        "ter;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" />客户："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbCo();
            
            #line 44 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            #line 44 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ImageButton @__ctrl8 = this.@__BuildControlImageButton2();
            
            #line 45 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            #line 48 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n&nbsp; "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlddlUser();
            
            #line 50 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            #line 54 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp;"));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton @__ctrl10 = this.@__BuildControlLinkButton2();
            
            #line 55 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            #line 57 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton @__ctrl11 = this.@__BuildControlLinkButton7();
            
            #line 57 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            #line 65 "~/Stat/SellStat.aspx"
            // Closes the filter table and draws a 5-pixel colored strip that separates the filters
            // from the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n    <table width=" +
                        "\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <t" +
                        "d bgcolor=\"#3CB6E5\" height=\"5px\" ></td>\r\n      </tr>\r\n    </table>\r\n    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.GridView @__ctrl12 = this.@__BuildControlGvData();
            
            #line 71 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            #line 123 "~/Stat/SellStat.aspx"
            // Third resource slice; unlike the first two, it is flagged ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12403, 302, true));
            
            #line default
            #line hidden
            ascx_pagenavigator_ascx @__ctrl13 = this.@__BuildControlMyPage();
            
            #line 128 "~/Stat/SellStat.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            #line 130 "~/Stat/SellStat.aspx"
            // Closes the pager cell and adds the right-aligned hint 双击查看订单明细 (double-click to view
            // order details), shown in red through .style4.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div></td>\r\n        <td width=\"21%\"> <div align=\"right\" class=\"style4\"> 双击查看" +
                        "订单明细 </div></td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n  </div>\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(stat_sellstat_aspx @__ctrl) {
            // Postback event arguments are not checked against values registered during rendering,
            // and the page's view state is never encrypted.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            #line 1 "~/Stat/SellStat.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 1 "~/Stat/SellStat.aspx"
            // Index 0 of the page's Controls, which __Render__control1 renders right after the
            // html tag.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            
            #line 69 "~/Stat/SellStat.aspx"
            // Index 1 of Controls, rendered inside the body.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Rendering goes through __Render__control1 instead of plain child rendering, so fixed
            // markup can be written before, between and after the two children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and html tag, the head, a script, the body with the form, the closing
        /// tags, and a final script block. Controls[0] and Controls[1] assume the two children
        /// added in __BuildControlTree; a child inserted ahead of them would change what renders at
        /// each spot.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.o" +
                    "rg/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/" +
                    "xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // In the browser, this script checks the parent window for an element with ID
            // FrameMain. If none is found, it sends the parent to ../Exit.aspx, so the page is
            // only kept when it is loaded inside that frame.
            @__w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(" +
                    "\"FrameMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r" +
                    "\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Checked at render time, after any data binding in the request. With zero rows the
            // senfe call is left out and the script block is empty.
            if (GvData.Rows.Count > 0) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.stat_sellstat_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.stat_sellstat_aspx.@__fileDependencies);
            // Turns on request validation, so request collections are checked when they are read,
            // not here.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1526434050;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        #pragma warning restore 1591
    }
}
