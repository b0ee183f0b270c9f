/*
 * Builds and renders a shopping-cart checkout page on ASP.NET Web Forms, extending Shop_CartList,
 * whose fields and event handlers it wires to the controls created here. FrameworkInitialize
 * points the page at a string resource shared by all instances, then __BuildControlTree assembles
 * the head and the form. The form holds the Top and End user controls, a ScriptManager, an
 * UpdatePanel around the cart Repeater, the totals and the delivery fields with the order button.
 * Each __BuildControl method creates one control or template, and its __Render method writes
 * markup around the children by fixed child index, so the order children are added in must match
 * the indices read. Several cart columns depend on session values read at render time.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    
    /// <summary>
    /// The page class is the HTTP handler for ~/Mall/CartList.aspx. It adds no request logic of its
    /// own; it builds the control tree on top of Shop_CartList, so every field it assigns (Top1,
    /// tbCommBh, OrderList, lbMoney and so on) and every handler it attaches must already exist on
    /// that base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_cartlist_aspx : global::Shop_CartList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page, this flag makes the constructor load the string
        /// resource and the dependency list only once per type rather than once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor and handed to
        /// SetStringResourcePointer in FrameworkInitialize; the render methods then copy spans of
        /// it out by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped list of files this page depends on, built once and attached to each instance
        /// in FrameworkInitialize so a change to any of them invalidates the page.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_cartlist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/CartList.aspx";
            // The check and the assignment of __initialized are separate steps, so the block may
            // run more than once if two first requests arrive together; each run stores equivalent
            // values.
            if ((global::ASP.mall_cartlist_aspx.@__initialized == false)) {
                global::ASP.mall_cartlist_aspx.@__stringResource = this.ReadStringResource();
                // The six dependencies are the page itself, its code file, and the Top and End
                // user controls with their code files, matching the two user controls created in
                // the form below.
                dependencies = new string[6];
                dependencies[0] = "~/Mall/CartList.aspx";
                dependencies[1] = "~/Mall/CartList.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                // GetWrappedFileDependencies converts the app-relative paths into the form the
                // page framework expects; the result is stored, not the raw array.
                global::ASP.mall_cartlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_cartlist_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds, so 30000000 allows a request to run for about
            // 347 days (30000000 / 86400 ≈ 347.2). It is set on each instance, outside the
            // once-only block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the page title element; the title has no static text and gets its content only
        /// from __Render__control3 when the head renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the title text from the session. The session key is used as it stands; the page
        /// shares it with whatever code stores the site name.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 650 ""
            // HtmlTextWriter.Write with an object argument writes nothing when the session entry
            // is null, so a missing value gives an empty title rather than an error.
            @__w.Write(this.Session["网站名称"]);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the viewport meta tag that fixes the layout width to the device and stops the
        /// user zooming, because the content locks the minimum and maximum scale at 1.0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line 698 ""
            @__ctrl.Name = "viewport";
            
            #line default
            #line hidden
            
            #line 698 ""
            // The content value is split over two string literals only for length; concatenated it
            // reads as one comma-separated viewport setting.
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-s" +
                "calable=no";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the meta tag declaring the page as UTF-8 HTML. It uses the http-equiv attribute
        /// through Attributes because HtmlMeta's Name property would render a name attribute
        /// instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line 699 ""
            @__ctrl.Attributes.Add("http-equiv", "Content-Type");
            
            #line default
            #line hidden
            
            #line 699 ""
            @__ctrl.Content = "text/html; charset=utf-8";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the X-UA-Compatible meta tag, which asks Internet Explorer to use its IE7
        /// emulation mode for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line 700 ""
            @__ctrl.Attributes.Add("http-equiv", "X-UA-Compatible");
            
            #line default
            #line hidden
            
            #line 700 ""
            @__ctrl.Content = "IE=EmulateIE7";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head element: the title and three meta tags are added in a fixed order,
        /// and __Render__control2 later renders them by position, so child 0 is the title and
        /// children 1 to 3 are the metas.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            
            #line 649 ""

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            // Adding through IParserAccessor makes the title a real child of the head, which is
            // what lets the render delegate reach it as Controls[0].
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.@__BuildControl__control4();
            
            #line 698 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            
            #line 699 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            
            #line 700 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            // Setting a render delegate replaces the head's default rendering of its children, so
            // only what __Render__control2 writes reaches the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the head contents in a set order: title, a script include, the viewport and
        /// content-type metas, a stylesheet link built from the session, a stored block of markup,
        /// and finally the compatibility meta.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            // The site's script: the static text of the page that loaded it is not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n");
            // Controls[1] and Controls[2] are the viewport and content-type metas, written after
            // the script include rather than before it.
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            // Opens a link tag whose href begins with the session's Skin value; the rest of the
            // tag comes from the resource span written next.
            @__w.Write("\r\n<link href=\"");
            
            #line 701 ""
            // If Session["Skin"] is null nothing is written, and the href then starts directly
            // with whatever the resource span holds.
            @__w.Write(this.Session["Skin"]);
            
            #line default
            #line hidden
            // Copies 258 characters starting at offset 0 of the string resource. The spans used
            // across this page follow one another with no gaps: 0+258=258, 258+493=751, and so on
            // up to 3546+1328=4874, so every offset relies on the lengths before it.
            this.WriteUTF8ResourceString(@__w, 0, 258, true);
            // The compatibility meta is rendered last in the head, after the resource markup.
            parameterContainer.Controls[3].RenderControl(@__w);
        }
        
        /// <summary>
        /// Creates the Top user control, stores it in the base class's Top1 field and initialises
        /// it against this page before its ID is set, so it can take part in the page's life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mall_top_ascx @__BuildControlTop1() {
            mall_top_ascx @__ctrl;
            @__ctrl = new mall_top_ascx();
            
            #line 713 ""
            this.Top1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 713 ""
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 713 ""
            @__ctrl.ID = "Top1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager. The form adds it before UpdatePanel1, which is needed because
        /// an UpdatePanel looks for a ScriptManager earlier on the page and fails without one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 775 ""
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 775 ""
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tbCommBh text box shown next to the product picker icon inside the
        /// UpdatePanel; the base class reaches it through the tbCommBh field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCommBh() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 790 ""
            this.tbCommBh = @__ctrl;
            
            #line default
            #line hidden
            
            #line 790 ""
            // TemplateControl ties the control to this page so that relative URLs and handler
            // lookups resolve against the page even though it lives inside a template.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 790 ""
            // ApplyStyleSheetSkin applies any theme skin now, before the properties set below, so
            // the explicit settings here override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 790 ""
            @__ctrl.ID = "tbCommBh";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 16×16 picker icon. Its client script calls SetComm, defined in the page
        /// script written by __Render__control1, which opens the product selection window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 794 ""
            this.ImageButton3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 794 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 794 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 794 ""
            @__ctrl.ID = "ImageButton3";
            
            #line default
            #line hidden
            
            #line 748 ""
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 748 ""
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            
            #line default
            #line hidden
            
            #line 746 ""
            @__ctrl.ImageUrl = "~/Images/01/create.gif";
            
            #line default
            #line hidden
            
            #line 747 ""
            // The script does not return false, so after SetComm runs the image input still
            // submits the form; inside the UpdatePanel that becomes an asynchronous postback, and
            // no server Click handler is attached here.
            @__ctrl.OnClientClick = "SetComm()";
            
            #line default
            #line hidden
            
            #line 745 ""
            @__ctrl.ToolTip = "选择商品";
            
            #line default
            #line hidden
            
            #line 749 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button labelled 添加 (add); a click posts back and runs buttAdd_Click on the
        /// base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbuttAdd() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 762 ""
            this.buttAdd = @__ctrl;
            
            #line default
            #line hidden
            
            #line 762 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 762 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 762 ""
            @__ctrl.ID = "buttAdd";
            
            #line default
            #line hidden
            
            #line 762 ""
            @__ctrl.Text = "添加";
            
            #line default
            #line hidden
            
            #line 762 ""
            @__ctrl.Click += new System.EventHandler(this.buttAdd_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lbErr label shown in bold red next to the add button. The CssClass is the
        /// literal text "14", used as a class name as it stands.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 757 ""
            this.lbErr = @__ctrl;
            
            #line default
            #line hidden
            
            #line 757 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 757 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 757 ""
            @__ctrl.ID = "lbErr";
            
            #line default
            #line hidden
            
            #line 759 ""
            @__ctrl.CssClass = "14";
            
            #line default
            #line hidden
            
            #line 761 ""
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 760 ""
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tbCommDw hidden field; it renders as an input of type hidden and posts back
        /// its value with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltbCommDw() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 792 ""
            this.tbCommDw = @__ctrl;
            
            #line default
            #line hidden
            
            #line 792 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 792 ""
            @__ctrl.ID = "tbCommDw";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tbCommMc hidden field, which travels with the form like tbCommDw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltbCommMc() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 791 ""
            this.tbCommMc = @__ctrl;
            
            #line default
            #line hidden
            
            #line 791 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 791 ""
            @__ctrl.ID = "tbCommMc";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link that empties the cart; its single child is the literal link text 清空购物车
        /// (empty the cart).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 818 ""
            this.LinkButton1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 818 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 818 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 818 ""
            @__ctrl.ID = "LinkButton1";
            
            #line default
            #line hidden
            
            #line 818 ""
            // The browser shows a confirm dialog first; if the user cancels, the script returns
            // false and the postback to LinkButton1_Click never happens.
            @__ctrl.OnClientClick = "if(!confirm(\'确认要清空购物车吗？\')) return false;";
            
            #line default
            #line hidden
            
            #line 818 ""
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 814 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("清空购物车"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first cell of each cart row. DataBoundLiteralControl(2, 1) keeps two static
        /// strings and one bound string and renders them interleaved as static 0, bound 0, static
        /// 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\"> \r\n                    <td height=\"26\"><div align=" +
                    "\"center\"> \r\n                        ");
            @__ctrl.SetStaticString(1, "\r\n                      </div></td>\r\n                    ");
            // The bound text is filled in only when the item is data-bound, through
            // __DataBind__control9.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }

        /// <summary>
        /// Fills in the row number for one cart row by reading the RepeaterItem that contains the
        /// literal.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // BindingContainer is the RepeaterItem for the current row, which is why the cast
            // holds while this literal lives inside OrderList's item template.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ItemIndex is zero-based, so adding 1 numbers the rows from 1: the third item, index
            // 2, shows 3.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.ItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the picture cell: a link to ProductShow.aspx with the product ID and a 60×60
        /// thumbnail. It has three static pieces and two bound ones, rendered as static 0, ID,
        /// static 1, image URL, static 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <td height=\"50\">\r\n                    <div align=\"center\"><a hr" +
                    "ef=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\" target=\"_blank\"><img src=\"");
            // The image calls DrawImage on load; that function is not defined in the script this
            // page writes and must come from one of the included scripts or resource markup.
            @__ctrl.SetStaticString(2, @""" alt=""查看产品大图"" width=""60"" height=""60"" border=""0"" onload=""DrawImage(this)""></a></div></td>
                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the product ID into the link and the thumbnail path into the img src for the
        /// current row.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture));
            // The stored thumbnail path is prefixed with ../ because the page sits one folder down
            // in Mall; a 缩略图 value of Upload/a.jpg becomes ../Upload/a.jpg, and a DBNull value
            // concatenates as empty text, leaving just ../.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(("../" + this.Eval("缩略图")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the name and spec cells. It declares eight static and seven bound slots but sets
        /// only static slots 0, 1, 6 and 7; the unset static slots write nothing, so bound values 1
        /// to 5 run together with no markup between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            // Static 0 and static 1 wrap the product link, bound 0 supplies the ID in its query
            // string, and bound 1 to 5 form the link text.
            @__ctrl.SetStaticString(0, "\r\n                    <td> <a href=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\" target=\"_blank\">\r\n                      ");
            // Static 6 closes the link and opens the spec cell, where bound 6 goes; static 7
            // closes that cell.
            @__ctrl.SetStaticString(6, "\r\n                      </a> </td>\r\n                    <td> \r\n                        ");
            @__ctrl.SetStaticString(7, "\r\n                      </td>\r\n\t\t\t\t\t  ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link text from four promotion flags and the item name, so a row with 团购 equal
        /// to "1", the other flags "0" and 商品名称 "Tea" renders 【团购】Tea.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture));
            // Each flag shows its bracketed label only when the field's text is exactly "1"; any
            // other value, including the empty text of a DBNull field, gives an empty string. The
            // four flags mark group buy, flash sale, seckill and bulk purchase.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(((this.Eval("团购").ToString() == "1") 
                            ? "【团购】" : ""), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(((this.Eval("抢购").ToString() == "1") 
                            ? "【限时抢购】" : ""), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(((this.Eval("秒杀").ToString() == "1") 
                            ? "【秒杀】" : ""), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(((this.Eval("量采").ToString() == "1") 
                            ? "【量采】" : ""), System.Globalization.CultureInfo.CurrentCulture));
            // The item name follows the flag labels directly, with no space between them.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            // 规格 (spec) is converted with ToString before the outer Convert, so the cell shows its
            // text form; a DBNull spec shows empty.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("规格").ToString(), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the stock cell; it is one of the two cells that __Render__control8 writes only
        /// when a session setting allows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <td align=\"center\"> \r\n                      ");
            @__ctrl.SetStaticString(1, "\r\n                    </td>\r\n\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the stock text for one row as returned by the base class's SetKcs, which receives
        /// the 库存数 field as a string.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.SetKcs(this.Eval("库存数").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the two price cells and opens the quantity cell; the quantity text box rendered
        /// next sits inside that open div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <td> &nbsp; \r\n                      ");
            @__ctrl.SetStaticString(1, "\r\n                    </td>\r\n                    <td> &nbsp; \r\n                      ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td><div align=\"center\"> " +
                    "\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }

        /// <summary>
        /// Formats the two prices for one row as currency text with the currency sign removed.
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ToString("c") uses the current culture, so under a culture with the yuan sign 12.5
            // becomes ¥12.50 and then 12.50; both the half-width ¥ and full-width ￥ are stripped,
            // but a culture with another currency sign keeps it. FunClass.StrToFloat is called
            // with 0 as its second argument.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(global::FunClass.StrToFloat(this.Eval("销售价格").ToString(), 0).ToString("c").Replace("¥", "").Replace("￥", ""), System.Globalization.CultureInfo.CurrentCulture));
            // The second cell shows the 价格 field, formatted the same way as 销售价格 in the first.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(global::FunClass.StrToFloat(this.Eval("价格").ToString(), 0).ToString("c").Replace("¥", "").Replace("￥", ""), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the per-row quantity box, tbSn. It sits in a repeater template, so each row gets
        /// its own instance with the same ID, kept apart by the RepeaterItem naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control14() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 878 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 878 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "tbSn";
            
            #line 878 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 878 ""
            @__ctrl.CssClass = "TextOut";
            
            #line default
            #line hidden
            
            #line 878 ""
            @__ctrl.Attributes.Add("onmouseover", "this.className=\'TextOver\'");
            
            #line default
            #line hidden
            
            #line 878 ""
            @__ctrl.Attributes.Add("onMouseOut", "this.className=\'TextOut\'");
            
            #line default
            #line hidden
            
            #line 878 ""
            // On each key release the browser strips every character that is not a digit or a dot,
            // so typing 3a5 leaves 35; this runs only in the browser and server code still sees
            // whatever is posted.
            @__ctrl.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 878 ""
            @__ctrl.Attributes.Add("style", "font-family: 微软雅黑;font-size: 12px;height: 23px;text-align: center;margin-righ" +
                    "t:3px;color:#ff0000");
            
            #line default
            #line hidden
            
            #line 878 ""
            // MaxLength 4 renders a maxlength attribute, capping what the browser accepts at four
            // characters, for example 9999.
            @__ctrl.MaxLength = 4;
            // Text and ValidationGroup are set during data binding through
            // __DataBinding__control14, not at creation.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the row's quantity into the box and records the row's 价格 text on the control.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 878 ""
            // Shows the stored 数量 as the starting quantity for the row.
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 878 ""
            // ValidationGroup here carries the row's 价格 text, so server code holding the text box
            // also has that price value without reading the data row again.
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the quantity cell and writes the row total in red; the second static string opens
        /// the action cell, left open for the edit and delete links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                      </div></td>\r\n                    <td > <font color=\"#FF" +
                    "0000\"> &nbsp; \r\n                      ");
            @__ctrl.SetStaticString(1, "\r\n                      </font></td>\r\n                    <td align=center>" +
                    "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Formats the row's 合计金额 total the same way as the price cells: currency format, then the
        /// ¥ and ￥ signs removed.
        /// </summary>
        public void @__DataBind__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(global::FunClass.StrToFloat(this.Eval("合计金额").ToString(), 0).ToString("c").Replace("¥", "").Replace("￥", ""), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the 修改 (edit) link for each row, which posts back to ibEdit_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 894 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 894 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ibEdit";
            
            #line 894 ""
            // The link starts hidden, so it renders no markup and cannot be clicked unless Visible
            // is set to true later in the request.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 894 ""
            @__ctrl.Click += new System.EventHandler(this.ibEdit_Click);
            
            #line default
            #line hidden
            // Row values are attached during data binding, after the click handler has been wired.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 890 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("修改"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's identity on the edit link so the click handler can work out which row
        /// was clicked from the sender alone.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 894 ""
            // CommandName holds the row's ID field rather than a command word.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 894 ""
            // CommandArgument holds the row's 产品ID.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 894 ""
            // CssClass carries the zero-based row index, so the link's rendered class attribute is
            // that number, for example 0 for the first row.
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the 删除 (delete) link for each row; after a confirm dialog it posts back to
        /// ibDel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control17() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 882 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 882 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ibDel";
            
            #line 882 ""
            // Cancelling the dialog returns false and stops the postback; only a confirmed click
            // reaches the server.
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            
            #line default
            #line hidden
            
            #line 882 ""
            @__ctrl.Click += new System.EventHandler(this.ibDel_Click);
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 878 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("删除"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the same three row values on the delete link as on the edit link: ID in
        /// CommandName, 产品ID in CommandArgument and the row index in CssClass.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 882 ""
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 882 ""
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 882 ""
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills one repeater item with its nine children in the order __Render__control8 expects:
        /// number cell, picture cell, name cell, stock cell, price cells, quantity box, total cell,
        /// edit link, delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            
            #line 854 ""
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control10();
            
            #line 870 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control11();
            
            #line 874 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.DataBoundLiteralControl @__ctrl4 = this.@__BuildControl__control12();
            
            #line 883 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.DataBoundLiteralControl @__ctrl5 = this.@__BuildControl__control13();
            
            #line 886 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControl__control14();
            
            #line 878 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.DataBoundLiteralControl @__ctrl7 = this.@__BuildControl__control15();
            
            #line 898 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control16();
            
            #line 894 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.LinkButton @__ctrl9 = this.@__BuildControl__control17();
            
            #line 882 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            // Each item renders through __Render__control8 instead of its default rendering, which
            // is what allows cells to be skipped by session setting.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }
        
        /// <summary>
        /// Renders one cart row. Cells 1 (picture) and 3 (stock) are conditional on the same
        /// session values that decide the matching header columns in __Render__control7, so the two
        /// checks must stay in step or the columns misalign.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line 847 ""
            // Convert.ToBoolean turns a null session entry into false and parses text such as
            // "True", but other text throws a FormatException, so the 图片显示 setting must be empty,
            // a bool or bool text.
            if ((global::System.Convert.ToBoolean(this.Session["图片显示"]) == true)) {
                
                #line default
                #line hidden
                parameterContainer.Controls[1].RenderControl(@__w);
            }
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line 850 ""
            // The stock cell is hidden only when the setting's text is exactly "2". The setting
            // must be present, because ToString on a missing session entry throws.
            if ((this.Session["库存显示"].ToString() != "2")) {
                
                #line default
                #line hidden
                parameterContainer.Controls[3].RenderControl(@__w);
            }
            // Cells 4 to 7 always render: prices, quantity box, row total and the edit link.
            parameterContainer.Controls[4].RenderControl(@__w);
            parameterContainer.Controls[5].RenderControl(@__w);
            parameterContainer.Controls[6].RenderControl(@__w);
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write(" \r\n                      ");
            // The delete link comes last, then the closing tags end the cell and the row.
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("</td>\r\n                  </tr>\r\n                ");
        }
        
        /// <summary>
        /// Creates the OrderList repeater that lists the cart rows; its item template is
        /// __BuildControl__control8, run once for each bound row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 853 ""
            this.OrderList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 853 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 853 ""
            // CompiledTemplateBuilder calls __BuildControl__control8 for each item, so every row
            // gets fresh controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            
            #line default
            #line hidden
            
            #line 853 ""
            @__ctrl.ID = "OrderList";
            
            #line default
            #line hidden
            
            #line 853 ""
            // ItemDataBound lets the base class's OrderList_ItemDataBound adjust each item after
            // its bound values are set.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OrderList_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the imBlank image placed below the cart list with a 38px top margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimBlank() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line 931 ""
            this.imBlank = @__ctrl;
            
            #line default
            #line hidden
            
            #line 931 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 931 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 931 ""
            @__ctrl.ID = "imBlank";
            
            #line default
            #line hidden
            
            #line 931 ""
            @__ctrl.Attributes.Add("style", "margin-top:38px;");
            
            #line default
            #line hidden
            
            #line 931 ""
            // It starts hidden and renders nothing until Visible is set to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 931 ""
            @__ctrl.ImageUrl = "~/Shop/www.shop.example/05.gif";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 批量更新 (bulk update) button. The inline style hides it on screen, but it is
        /// still rendered, so a postback from it runs updata_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlupdata() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 935 ""
            this.updata = @__ctrl;
            
            #line default
            #line hidden
            
            #line 935 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 935 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 935 ""
            @__ctrl.ID = "updata";
            
            #line default
            #line hidden
            
            #line 935 ""
            @__ctrl.Text = "批量更新";
            
            #line default
            #line hidden
            
            #line 935 ""
            @__ctrl.Attributes.Add("style", "DISPLAY:none");
            
            #line default
            #line hidden
            
            #line 935 ""
            @__ctrl.Click += new System.EventHandler(this.updata_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the order's points total, starting at 0 until the base class sets
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSumJf() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 936 ""
            this.lbSumJf = @__ctrl;
            
            #line default
            #line hidden
            
            #line 936 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 936 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 936 ""
            @__ctrl.ID = "lbSumJf";
            
            #line default
            #line hidden
            
            #line 936 ""
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            
            #line 936 ""
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 936 ""
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the item count, starting at 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 937 ""
            this.lbSnCount = @__ctrl;
            
            #line default
            #line hidden
            
            #line 937 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 937 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 937 ""
            @__ctrl.ID = "lbSnCount";
            
            #line default
            #line hidden
            
            #line 937 ""
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 937 ""
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the order total, starting at 0.00, in normal weight with no
        /// overline or strikeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 938 ""
            this.lbMoney = @__ctrl;
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.ID = "lbMoney";
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.Text = "0.00";
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.Font.Overline = false;
            
            #line default
            #line hidden
            
            #line 938 ""
            @__ctrl.Font.Strikeout = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold label for the amount payable, starting at 0.00.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 939 ""
            this.lbMoneyOK = @__ctrl;
            
            #line default
            #line hidden
            
            #line 939 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 939 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 939 ""
            @__ctrl.ID = "lbMoneyOK";
            
            #line default
            #line hidden
            
            #line 939 ""
            @__ctrl.Text = "0.00";
            
            #line default
            #line hidden
            
            #line 939 ""
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's content in the order __Render__control7 reads by index: picker box
        /// and icon, add button, error label, two hidden fields, empty-cart link, repeater, blank
        /// image, bulk update button, then the four total labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbCommBh();
            
            #line 788 ""
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlImageButton3();
            
            #line 793 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbuttAdd();
            
            #line 762 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbErr();
            
            #line 756 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControltbCommDw();
            
            #line 792 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControltbCommMc();
            
            #line 791 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControlLinkButton1();
            
            #line 818 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Repeater @__ctrl8 = this.@__BuildControlOrderList();
            
            #line 853 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Image @__ctrl9 = this.@__BuildControlimBlank();
            
            #line 931 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlupdata();
            
            #line 935 ""
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbSumJf();
            
            #line 936 ""
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllbSnCount();
            
            #line 937 ""
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllbMoney();
            
            #line 938 ""
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllbMoneyOK();
            
            #line 939 ""
            @__parser.AddParsedSubObject(@__ctrl14);
            // The panel content renders through __Render__control7, which places these fourteen
            // children between spans of stored markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control7));
        }
        
        /// <summary>
        /// Renders the cart area: the picker row, the cart table header, the repeater rows and the
        /// totals line.
        /// </summary>
        private void @__Render__control7(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The span starting at 258 follows on from the 258 characters written in the head,
            // keeping the resource spans in sequence.
            this.WriteUTF8ResourceString(@__w, 258, 493, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                      ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                      &nbsp;");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                      &nbsp;&nbsp;\r\n                      ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                      ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                      ");
            parameterContainer.Controls[5].RenderControl(@__w);
            // The empty-cart link, Controls[6], sits between two stored spans of markup that hold
            // the table around it.
            this.WriteUTF8ResourceString(@__w, 751, 364, false);
            parameterContainer.Controls[6].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1115, 407, false);
            
            #line 843 ""
            // The picture header column appears under the same 图片显示 test as the picture cell in
            // each row, so headers and cells line up.
            if ((global::System.Convert.ToBoolean(this.Session["图片显示"]) == true)) {
                
                #line default
                #line hidden
                @__w.Write("\r\n                <td width=\"60\" height=\"32\" background=\"Images/tablethbg.gif\"> \r\n                " +
                        "  <div align=\"center\"><strong>图片</strong></div></td>\r\n                ");
                
                #line 846 ""
            }
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(@__w, 1522, 298, false);
            
            #line 849 ""
            // The stock header column follows the same "2" test as the stock cell in each row.
            if ((this.Session["库存显示"].ToString() != "2")) {
                
                #line default
                #line hidden
                @__w.Write("\r\n                <td width=\"54\" background=\"Images/tablethbg.gif\"> <div align=\"center\"" +
                        "><strong>库存</strong></div></td>\r\n\t\t\t\t");
                
                #line 851 ""
            }
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(@__w, 1820, 660, false);
            // Controls[7] is the repeater, so all cart rows go inside the table opened by the
            // stored markup above.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n            </table>\r\n          ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                    \r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n    " +
                    "<table width=\"1100\" height=\"40\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n " +
                    "     <tr> \r\n        <td width=\"1250\" class=\"F14\"> \r\n          <div align=" +
                    "\"right\">\r\n\r\n              ");
            // The totals line shows the hidden bulk update button first, then points, item count,
            // total and payable amount in turn.
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n\r\n              &nbsp;本单累计积分：<font color=\"#333\">");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n            </font> ，商品数：<font color=\"#333\">");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n              </font>件，合计金额：<font color=\"#333\">");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n            </font>元，应付金额：<font color=\"#FF0000\">");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n            </font>元 (\r\n              ");
            
            #line 945 ""
            // The member level from the session is written in brackets after the payable amount; a
            // null entry writes nothing and leaves empty brackets.
            @__w.Write(this.Session["会员等级"]);
            
            #line default
            #line hidden
            @__w.Write(")&nbsp;&nbsp; </div></td>\r\n      </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Creates UpdatePanel1, whose content from __BuildControl__control7 is refreshed by
        /// asynchronous postbacks, so the cart table and totals can update without reloading the
        /// delivery form outside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 787 ""
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            
            #line default
            #line hidden
            
            #line 787 ""
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 787 ""
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold red label that sits outside the UpdatePanel, in the table rendered just
        /// after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllb免运费金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 955 ""
            this.lb免运费金额 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 955 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 955 ""
            @__ctrl.ID = "lb免运费金额";
            
            #line default
            #line hidden
            
            #line 955 ""
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 955 ""
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delivery method drop-down; it has no items here, so any options come from
        /// the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEMS() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 991 ""
            this.ddlEMS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 991 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 991 ""
            @__ctrl.ID = "ddlEMS";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company name box. It is disabled, and browsers do not post disabled inputs,
        /// so the user cannot change it on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 996 ""
            this.tbCo = @__ctrl;
            
            #line default
            #line hidden
            
            #line 996 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 996 ""
            @__ctrl.ID = "tbCo";
            
            #line default
            #line hidden
            
            #line 996 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(219, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 995 ""
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 997 ""
            // The width is fixed at 219 pixels and the maxlength attribute caps entry at 30
            // characters.
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the contact name box, limited to 10 characters and marked with a red asterisk in
        /// the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMan() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 1009 ""
            this.tbMan = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1009 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1009 ""
            @__ctrl.ID = "tbMan";
            
            #line default
            #line hidden
            
            #line 1018 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(219, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1017 ""
            // check_null is not a standard attribute; it renders on the input as plain text
            // holding the message to show when the field is empty.
            @__ctrl.Attributes.Add("check_null", "联系人不能为空");
            
            #line default
            #line hidden
            
            #line 1019 ""
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mobile phone box, limited to 20 characters and carrying its own check_null
        /// message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 1031 ""
            this.tbTel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1031 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1031 ""
            @__ctrl.ID = "tbTel";
            
            #line default
            #line hidden
            
            #line 1040 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(219, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1039 ""
            @__ctrl.Attributes.Add("check_null", "联系电话不能为空");
            
            #line default
            #line hidden
            
            #line 1041 ""
            @__ctrl.MaxLength = 20;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delivery address box, limited to 30 characters and carrying its own
        /// check_null message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 1053 ""
            this.tbAddr = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1053 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1053 ""
            @__ctrl.ID = "tbAddr";
            
            #line default
            #line hidden
            
            #line 1062 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(219, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1061 ""
            @__ctrl.Attributes.Add("check_null", "送货地址不能为空");
            
            #line default
            #line hidden
            
            #line 1063 ""
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the optional notes box, wider at 331 pixels and limited to 200 characters, with
        /// no check_null attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 1075 ""
            this.tbMemo = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1075 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1075 ""
            @__ctrl.ID = "tbMemo";
            
            #line default
            #line hidden
            
            #line 1075 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(331, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1075 ""
            @__ctrl.MaxLength = 200;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 确认下单 (confirm order) button, which posts back to Button1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 1081 ""
            this.Button1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.ID = "Button1";
            
            #line default
            #line hidden
            
            #line 1081 ""
            // The script hides the button by the client id Button1 as soon as it is clicked, so
            // the order cannot be submitted twice before the page returns; this depends on the
            // button keeping that rendered id.
            @__ctrl.OnClientClick = "document.getElementById(\'Button1\').style.display=\'none\'";
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.CssClass = "buttOut";
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.Attributes.Add("onMouseOver", "this.className=\'buttOver\'");
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.Attributes.Add("onMouseOut", "this.className=\'buttOut\'");
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.Text = " 确认下单 ";
            
            #line default
            #line hidden
            
            #line 1081 ""
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the End user control, stores it in End1 and initialises it against this page,
        /// mirroring the Top control at the start of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mall_end_ascx @__BuildControlEnd1() {
            mall_end_ascx @__ctrl;
            @__ctrl = new mall_end_ascx();
            
            #line 1102 ""
            this.End1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1102 ""
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 1102 ""
            @__ctrl.ID = "End1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the form in page order: Top control, stored markup, ScriptManager,
        /// UpdatePanel, more stored markup, the label outside the panel, the delivery fields with
        /// static labels between them, the order button, stored markup and the End control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 685 ""
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 685 ""
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden

            #line 685 ""

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Plain literal text is added as LiteralControl children so it renders in place
            // between the controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <div align=\"center\"> "));
            mall_top_ascx @__ctrl1 = this.@__BuildControlTop1();
            
            #line 712 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            // CreateResourceBasedLiteralControl makes a literal from 438 characters of the string
            // resource starting at offset 2480, right after the last span used by the cart area.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2480, 438, true));
            // The ScriptManager must be added ahead of UpdatePanel1, because the panel looks for
            // it when it initialises.
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            
            #line 775 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlUpdatePanel1();
            
            #line 787 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            // The next resource literal starts at 2918, which is 2480+438, continuing the sequence
            // of spans.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2918, 358, false));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllb免运费金额();
            
            #line 955 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        " +
                    "<td><div align=\"right\">配送方式：</div></td>\r\n        <td> "));
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControlddlEMS();
            
            #line 991 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td width" +
                    "=\"109\"> <div align=\"right\">单位名称：</div></td>\r\n        <td width=\"976\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbCo();
            
            #line 996 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td> <div align=" +
                    "\"right\">联系人：</div></td>\r\n        <td> "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbMan();
            
            #line 1009 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFF" +
                    "F\"> \r\n        <td> <div align=\"right\">手机：</div></td>\r\n        <td> "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbTel();
            
            #line 1031 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFF" +
                    "F\"> \r\n        <td> <div align=\"right\">地址：</div></td>\r\n        <td> "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbAddr();
            
            #line 1053 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFF" +
                    "F\"> \r\n        <td><div align=\"right\">备注：</div></td>\r\n        <td> "));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltbMemo();
            
            #line 1075 ""
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td h" +
                    "eight=\"44\">&nbsp;</td>\r\n        <td> "));
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlButton1();
            
            #line 1081 ""
            @__parser.AddParsedSubObject(@__ctrl11);
            // The span at 3276 of length 270 ends at 3546, where the page-level render picks up.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3276, 270, false));
            mall_end_ascx @__ctrl12 = this.@__BuildControlEnd1();
            
            #line 1102 ""
            @__parser.AddParsedSubObject(@__ctrl12);
            // The form ends by closing the centred div opened by its first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  </div>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's root tree and sets page-level options first: event validation off, so
        /// posted event arguments are not checked against values registered at render, and view
        /// state never encrypted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(mall_cartlist_aspx @__ctrl) {
            
            #line 1 ""
            ((System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 ""
            ((System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            
            #line default
            #line hidden

            #line 1 ""

            // InitializeCulture runs before any child control is built, so culture-dependent
            // formatting in later steps uses the culture it sets.
            this.InitializeCulture();

            #line default
            #line hidden
            // The head goes in as Controls[0] and the form as Controls[1], the positions
            // __Render__control1 reads.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            
            #line 648 ""

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            
            #line 685 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            // The page's own output comes from __Render__control1, which adds the html wrapper,
            // scripts and body around the two children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Renders the whole document: html opening, head, stored markup, page scripts, body with
        /// the form, and a trailing script that styles the cart table only when it has rows.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // Writes 1328 characters from offset 3546, the last span of the string resource.
            this.WriteUTF8ResourceString(@__w, 3546, 1328, false);
            // Defines SetComm, called by the picker icon; it opens GetComm.aspx in a 780×460
            // window, passing the session's 销售仓库 value as CK.
            @__w.Write("\r\n<script language=\"javascript\">\r\n    function SetComm() {\r\n        openwin('../Shop/GetComm.aspx?CK=");
            
            #line 1165 ""
            // The session value is written straight into the script's URL string; a null entry
            // writes nothing and leaves CK empty.
            @__w.Write(this.Session["销售仓库"]);
            
            #line default
            #line hidden
            // The inline script calls window.history.forward(1) on load, moving the browser
            // forward one entry when one exists, so going back to this page sends the user on to
            // the next one.
            @__w.Write("\', 780, 460);\r\n    }\r\n</script>\r\n<script language=\"JavaScript\">\r\n<!--\r\n " +
                        "   javascript: window.history.forward(1);\r\n//--" +
                        ">\r\n</script>\r\n<body>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            
            #line 1176 ""
            // OrderList.Items holds the items created by the last data binding, so the check
            // reflects the cart as bound in this request; with no rows the styling call is left
            // out.
            if ((OrderList.Items.Count > 0)) {
                
                #line default
                #line hidden
                // senfe is called with the table id GvData and three colours; its code is not in
                // the script this page writes.
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
                
                #line 1178 ""
            }
            
            #line default
            #line hidden
            @__w.Write("\r\n</script>\r\n");
        }
        
        /// <summary>
        /// Sets the page up before its life cycle starts. The order matters: the string resource
        /// pointer must be in place before the tree is built and rendered, and the dependencies
        /// attach after the build.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Gives this instance the resource loaded once in the constructor, starting at offset
            // 0; every WriteUTF8ResourceString and resource literal offset is counted from here.
            this.SetStringResourcePointer(global::ASP.mall_cartlist_aspx.@__stringResource, 0);
            // Builds the full control tree onto this page, so the base class's control fields are
            // set before its event handlers run.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_cartlist_aspx.@__fileDependencies);

#line 1 ""
// Turns on request validation, so reading form, query string or cookie values that look like
// markup throws instead of returning them.
this.Request.ValidateInput();

#line default
#line hidden
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The framework uses it when checking view state
        /// posted back, so it must stay the same between the render and the postback for that view
        /// state to be accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1425526402;
        }
        
        /// <summary>
        /// The entry point as an HTTP handler; it passes the request straight to the Page pipeline,
        /// which runs the life cycle on the tree built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
