/*
 * Builds and renders a page that lists goods in a grid of editable text boxes for stock, price and
 * limit fields. The page also has two filter drop-downs, a keyword box, a search link, a
 * batch-update button and a page navigator. The constructor fills shared static state once: a
 * string resource holding large static HTML chunks, and a list of file dependencies.
 * FrameworkInitialize points the page at that resource, then calls __BuildControlTree, which adds
 * the head and the form. The form builds each child through its own builder method, and grid cells
 * are created per row from template build methods and filled by DataBinding handlers that read
 * fields with Eval. Control events go to handlers in the base class Gys_CommUpdate, and
 * __Render__control1 writes the outer HTML around the head and the form.
 */
namespace ASP {
    #line 1 "CommUpdate.aspx"
    using System;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    #line 11 "CommUpdate.aspx"
    
    #line default
    #line hidden
    using System.Data.OleDb;
    
    #line 7 "CommUpdate.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 4 "CommUpdate.aspx"
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page class that supplies the control tree for the code-behind base Gys_CommUpdate. The base
    /// declares the control fields assigned below and the event handlers wired to them.
    /// Implementing IHttpHandler lets the runtime hand requests straight to an instance.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class gys_commupdate_aspx : global::Gys_CommUpdate, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true at the end of the first constructor run. The resource read and the
        /// dependency list are therefore built once per loaded class and shared by every later
        /// instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the form's resource-based literals read slices of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor. Each new instance
        /// adds it to itself in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the per-instance virtual path, fills the shared static fields on the first
        /// construction, and sets the script timeout for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public gys_commupdate_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because it is per-instance state that
            // tells the page where it lives in the application, which is ~/Gys/.
            this.AppRelativeVirtualPath = "~/Gys/CommUpdate.aspx";
            // Guard for the one-time static setup; later instances skip straight to the timeout
            // line.
            if ((ASP.gys_commupdate_aspx.@__initialized == false)) {
                // Read here so FrameworkInitialize can hand the same resource object to every
                // instance without reading it again.
                ASP.gys_commupdate_aspx.@__stringResource = this.ReadStringResource();
                // Exactly four entries, matching the four assignments below: the page markup, its
                // code file, the navigator user control and that control's code file.
                dependencies = new string[4];
                dependencies[0] = "~/Gys/CommUpdate.aspx";
                dependencies[1] = "~/Gys/CommUpdate.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                // Wrapped once and cached in the static field, so each instance only adds the
                // prepared object instead of rebuilding the list.
                ASP.gys_commupdate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are filled, so a later instance that sees true
                // also sees the resource and the dependency list in place.
                ASP.gys_commupdate_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 works out to roughly 347 days (30000000 /
            // 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the title element for the head; __BuildControl__control2 adds it as the head's
        /// first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 5 "CommUpdate.aspx"
            // A fresh HtmlTitle per call; it is not stored in any field, so it can only be reached
            // through the head's Controls collection.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            
            #line 5 "CommUpdate.aspx"
            // The parser accessor is how child content is attached, the same way the markup parser
            // would attach it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 5 "CommUpdate.aspx"
            // This literal becomes the title's only child, and it is what the browser shows as the
            // window title, 库存预警.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("库存预警"));
            
            #line default
            #line hidden
            // Returned to __BuildControl__control2, which adds it to the head before the script
            // includes.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link element that the head renders after the two script includes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 6 "CommUpdate.aspx"
            // Not kept in a field; the head owns it once __BuildControl__control2 adds it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            #line hidden
            
            #line 6 "CommUpdate.aspx"
            // The href is relative and resolved by the browser from the page's folder ~/Gys/. Its
            // leading "../" therefore steps up to the application root before descending.
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            
            #line default
            #line hidden
            
            #line 6 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 6 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            // The type and rel attributes set just above render as plain attributes on the link
            // tag. Without rel="stylesheet" the browser would not apply the file.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page head. Its children are added in order: the title, then a literal with
        /// two script tags, then the stylesheet link. Children render in the order they are added,
        /// so that is their order in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 4 "CommUpdate.aspx"
            // The constructor argument is the tag name the head renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            
            #line 4 "CommUpdate.aspx"
            // Children are attached through the parser accessor so they land in the head's
            // Controls collection in the order added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 5 "CommUpdate.aspx"
            // Built first so the title is the head's first child.
            System.Web.UI.HtmlControls.HtmlTitle __control3 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 5 "CommUpdate.aspx"
            // Adding the title to the head makes it the page's title element.
            @__parser.AddParsedSubObject(__control3);
            
            #line default
            #line hidden
            
            #line 13 "CommUpdate.aspx"
            // Two external script includes written as raw HTML. Moving this call after the link
            // call would move the tags after the stylesheet link in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n" +
                        "    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdPick" +
                        "er.js\"></script>\r\n    "));
            
            #line default
            #line hidden
            
            #line 6 "CommUpdate.aspx"
            // The link is built last and so renders after both scripts.
            System.Web.UI.HtmlControls.HtmlLink __control4 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 6 "CommUpdate.aspx"
            // Last child of the head; __BuildControlTree then adds the whole head to the page as
            // its first child.
            @__parser.AddParsedSubObject(__control4);
            
            #line default
            #line hidden
            // Returned to __BuildControlTree, which relies on the head being the page's child at
            // index 0 when rendering.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first filter drop-down and connects its change event to the base class
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlGroup() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 64 "CommUpdate.aspx"
            // The list starts empty; any items must come from code outside this builder.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // Stored in the inherited field right after creation, so the base class's load and
            // event code works on this same instance.
            this.ddlGroup = @__ctrl;
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // Applied before any property is set, so the explicit settings below override whatever
            // the page's stylesheet theme skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // A fixed ID lets the posted selection be matched back to this control on postback.
            @__ctrl.ID = "ddlGroup";
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // Sets a single font family name, 宋体, for the list's text.
            @__ctrl.Font.Names = new string[] {
                    "宋体"};
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // AutoPostBack is not set, so the change is raised during a later postback caused by
            // another control, such as the search link or the update button. It is raised only
            // when the posted selection differs from the one rendered.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlGroup_SelectedIndexChanged);
            
            #line default
            #line hidden
            // Returned to __BuildControlform1, which places it first after the opening static
            // HTML.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second filter drop-down the same way as ddlGroup, with its own change handler
        /// in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 65 "CommUpdate.aspx"
            // Starts with no items, like ddlGroup.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Bound to the inherited field so base class code can read its selection.
            this.ddlPp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Skin first, explicit properties after, so the properties win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Fixed ID, used to restore the posted selection on postback.
            @__ctrl.ID = "ddlPp";
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Same single-family font setting as ddlGroup.
            @__ctrl.Font.Names = new string[] {
                    "宋体"};
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Like ddlGroup, it has no AutoPostBack, so this handler runs during a postback
            // started by another control and only when the selection changed.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPp_SelectedIndexChanged);
            
            #line default
            #line hidden
            // Returned to the form builder, which places it after ddlGroup with non-breaking
            // spaces in between.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the keyword text box placed before the search link; it raises no server events of
        /// its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 67 "CommUpdate.aspx"
            // Created empty; its posted text is available on postback through the inherited tbKey
            // field.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // Assigned to the inherited field so the search handler in the base class can read the
            // keyword.
            this.tbKey = @__ctrl;
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // Skin applied before CssClass and Width, so these two values override the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // The fixed ID is the key under which the posted value comes back.
            @__ctrl.ID = "tbKey";
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // The class input2 is expected to come from the stylesheet the head links.
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // Fixed width of 128 pixels.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(128);
            
            #line default
            #line hidden
            // Returned to the form builder.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the search link. Its content is an image followed by text, and clicking it posts
        /// back to LinkButton2_Click in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            
            #line 68 "CommUpdate.aspx"
            // A LinkButton renders as an anchor that posts the form back through client script.
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // Stored in the inherited field so base code can reach it.
            this.LinkButton2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // Skin first so the CssClass below takes precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // The ID identifies which control raised the postback event.
            @__ctrl.ID = "LinkButton2";
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // The class ButtLink gives the anchor its styling from the linked stylesheet.
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // Child content is attached through the parser accessor instead of the Text property.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // When a LinkButton has child controls it renders them inside the anchor, so the image
            // and the word 搜索 form the clickable area.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" ali" +
                        "gn=\"absmiddle\"/> 搜索"));
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // The click runs after postback data is loaded, so by then ddlGroup, ddlPp and tbKey
            // hold the posted values.
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            
            #line default
            #line hidden
            // Returned to the form builder, which follows it with the second resource slice.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that shows a row's serial number inside Label1 of the first grid
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 77 "CommUpdate.aspx"
            // The arguments give one static slot and one data-bound slot. Only the data-bound
            // slot, index 0, is ever set, by __DataBind__control9.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 77 "CommUpdate.aspx"
            // The handler runs each time the row containing this literal is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control8, which nests it inside the label.
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the one-based row number: DataItemIndex 0 shows "1", and DataItemIndex 4 shows
        /// "5".
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The sender is the literal that raised DataBinding, so the cast matches the type
            // built in __BuildControl__control9.
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            // Inside the grid the binding container is the GridViewRow, which implements
            // IDataItemContainer. Placed under a container without that interface, the cast on the
            // next line would throw InvalidCastException.
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Adds one to the zero-based index and formats it with the current culture before
            // storing it in slot 0.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((System.Web.UI.IDataItemContainer)(Container)).DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds Label1, which wraps the row-number literal in the first column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 76 "CommUpdate.aspx"
            // A new label per row, because the template build method runs once for each row.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 76 "CommUpdate.aspx"
            // Ties the label to this page even though it sits inside a template, so it can resolve
            // page-relative things such as the theme.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 76 "CommUpdate.aspx"
            // Skin is applied first, as with the other controls.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 76 "CommUpdate.aspx"
            // Every row gets a control with the ID Label1. There is no clash because each
            // GridViewRow is a naming container, which prefixes child IDs with its own.
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 76 "CommUpdate.aspx"
            // Content is attached as a child control rather than set through Text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 77 "CommUpdate.aspx"
            // The literal is created per label, so each row has its own number.
            System.Web.UI.DataBoundLiteralControl __control9 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 77 "CommUpdate.aspx"
            // A Label that has child controls renders them, so the row number appears inside the
            // label's span.
            @__parser.AddParsedSubObject(__control9);
            
            #line default
            #line hidden
            // Returned to the template build method __BuildControl__control7.
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the 序号 column. The grid's template builder calls it once per
        /// row with that row's cell container, and it adds whitespace, Label1 and more whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            
            #line 75 "CommUpdate.aspx"
            // The container passed in is the row's cell; children are attached through its parser
            // accessor.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 75 "CommUpdate.aspx"
            // Whitespace literal kept from the markup so the rendered HTML keeps its indentation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 76 "CommUpdate.aspx"
            // A fresh label and literal pair for this row.
            System.Web.UI.WebControls.Label __control8 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 76 "CommUpdate.aspx"
            // Adding the label to the cell makes its DataBinding run when the row is bound.
            @__parser.AddParsedSubObject(__control8);
            
            #line default
            #line hidden
            
            #line 78 "CommUpdate.aspx"
            // Trailing whitespace literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Cell style for the 序号 column: centered text in a 30-pixel-wide column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 80 "CommUpdate.aspx"
            // Centers the row number in its cell.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 80 "CommUpdate.aspx"
            // A narrow 30-pixel column, since it only holds a row number.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first grid column, 序号, whose cells show the row number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 74 "CommUpdate.aspx"
            // A TemplateField lets each cell hold arbitrary controls instead of a single bound
            // value.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 74 "CommUpdate.aspx"
            // The second constructor argument is null, so no extract-values method is supplied.
            // Nothing in this column is read back automatically by the grid's two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            
            #line default
            #line hidden
            
            #line 74 "CommUpdate.aspx"
            // Header text shown above the column.
            @__ctrl.HeaderText = "序号";
            
            #line default
            #line hidden
            
            #line 80 "CommUpdate.aspx"
            // The column's existing ItemStyle object is passed in and modified in place.
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control5, which adds it first to the grid's columns.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the 商品编号 column to 90 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 85 "CommUpdate.aspx"
            // Width in pixels for that column's cells.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the read-only 商品编号 column, which shows the field's value as plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 83 "CommUpdate.aspx"
            // A BoundField renders the value as text while the grid is not in edit mode, and
            // HtmlEncode defaults to true.
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 83 "CommUpdate.aspx"
            // Must match a column name in the bound data exactly. If the data item lacks this
            // field, binding throws an HttpException.
            @__ctrl.DataField = "商品编号";
            
            #line default
            #line hidden
            
            #line 83 "CommUpdate.aspx"
            // Header text, identical to the data field name.
            @__ctrl.HeaderText = "商品编号";
            
            #line default
            #line hidden
            
            #line 85 "CommUpdate.aspx"
            // Width for this column, set on its ItemStyle.
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control5 and added second.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the 商品名称 column to 200 pixels wide, the widest fixed column in the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 87 "CommUpdate.aspx"
            // A 200-pixel width for the name cells.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the read-only 商品名称 column, bound the same way as 商品编号.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 86 "CommUpdate.aspx"
            // Plain bound field with default encoding.
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 86 "CommUpdate.aspx"
            // The data source must expose this exact field name, or binding fails.
            @__ctrl.DataField = "商品名称";
            
            #line default
            #line hidden
            
            #line 86 "CommUpdate.aspx"
            // Header text, identical to the field name.
            @__ctrl.HeaderText = "商品名称";
            
            #line default
            #line hidden
            
            #line 87 "CommUpdate.aspx"
            // Applies the 200-pixel item style.
            this.@__BuildControl__control14(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Returned to be added third.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable 规格 text box placed in each row of the 规格 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control17() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 92 "CommUpdate.aspx"
            // One box per row, created when the template runs for that row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 92 "CommUpdate.aspx"
            // Links the box to this page despite living in a template.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 92 "CommUpdate.aspx"
            // Skin before explicit properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 92 "CommUpdate.aspx"
            // The ID 规格 repeats in every row but stays unique, because the GridViewRow naming
            // container prefixes it in the rendered name.
            @__ctrl.ID = "规格";
            
            #line default
            #line hidden
            
            #line 92 "CommUpdate.aspx"
            // MaxLength renders as the input's maxlength attribute, limiting typed text in the
            // browser to 25 characters.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 92 "CommUpdate.aspx"
            // Box width of 90 pixels, inside a 96-pixel column set by __BuildControl__control18.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            
            #line default
            #line hidden
            
            #line 92 "CommUpdate.aspx"
            // Fills the box when its row is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control16.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the box text from the row's 规格 value without any reformatting. this.Eval evaluates
        /// against the data item currently being bound, which is the row's item.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the text box being bound.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Convert.ToString formats the evaluated value with the current culture. A DBNull
            // value becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 规格 column. It runs once per row and adds whitespace, the
        /// 规格 box and whitespace to the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            
            #line 90 "CommUpdate.aspx"
            // The row's cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 90 "CommUpdate.aspx"
            // Leading whitespace literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 91 "CommUpdate.aspx"
            // A new box for this row.
            System.Web.UI.WebControls.TextBox __control17 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 91 "CommUpdate.aspx"
            // Added to the cell so it takes part in the row's data binding and naming.
            @__parser.AddParsedSubObject(__control17);
            
            #line default
            #line hidden
            
            #line 93 "CommUpdate.aspx"
            // Trailing whitespace literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 规格 column to 96 pixels, leaving room around the 90-pixel box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 95 "CommUpdate.aspx"
            // 96 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(96);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 规格 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control15() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 89 "CommUpdate.aspx"
            // Template column whose cells hold the editable box.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 89 "CommUpdate.aspx"
            // A null extractor means no automatic two-way binding. The box only gets its value
            // pushed in through Eval.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            
            #line default
            #line hidden
            
            #line 89 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "规格";
            
            #line default
            #line hidden
            
            #line 95 "CommUpdate.aspx"
            // Applies the 96-pixel style.
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added fourth to the column collection.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tbPp text box in the 品牌 column. It carries the brand as text and the row's ID
        /// in its ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control21() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 100 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 100 "CommUpdate.aspx"
            // Linked to the page from inside the template.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 100 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 100 "CommUpdate.aspx"
            // The ID tbPp repeats per row and is made unique by the row's naming container.
            @__ctrl.ID = "tbPp";
            
            #line default
            #line hidden
            
            #line 100 "CommUpdate.aspx"
            // Browser input is limited to 25 characters.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 100 "CommUpdate.aspx"
            // 50 pixels wide inside a 58-pixel column.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 100 "CommUpdate.aspx"
            // Filled by __DataBinding__control21 when its row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control20.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets two properties from the row. The ToolTip gets the ID field and the Text gets the 品牌
        /// field. For example, a row with ID 57 and brand "A" renders an input with title "57" and
        /// value "A".
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the tbPp box being bound.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // ToolTip renders as the input's title attribute, so the row's ID is attached to the
            // brand box in the rendered page.
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            // A DBNull brand becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 品牌 column. It adds whitespace, the tbPp box and whitespace
        /// to each row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            
            #line 98 "CommUpdate.aspx"
            // Children go into the row's cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 98 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 99 "CommUpdate.aspx"
            // A fresh tbPp for this row.
            System.Web.UI.WebControls.TextBox __control21 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 99 "CommUpdate.aspx"
            // Attached to the cell so the row's binding reaches it.
            @__parser.AddParsedSubObject(__control21);
            
            #line default
            #line hidden
            
            #line 101 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 品牌 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 103 "CommUpdate.aspx"
            // 58 pixels, the same width used by the stock and price columns.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 品牌 template column that hosts tbPp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 97 "CommUpdate.aspx"
            // Template column for an editable cell.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 97 "CommUpdate.aspx"
            // The null extractor means no automatic two-way binding for tbPp.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            
            #line default
            #line hidden
            
            #line 97 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "品牌";
            
            #line default
            #line hidden
            
            #line 103 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added fifth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tbKcs stock-quantity box, which accepts only digits and dots as typed in the
        /// browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control25() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 108 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            // The ID tbKcs repeats per row and is made unique by the row container.
            @__ctrl.ID = "tbKcs";
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            // MaxLength caps input at 25 characters. The onKeyUp attribute added next strips, on
            // every key release, any character that is not a digit or a dot, so typing "12a.5"
            // leaves "12.5" and a minus sign is removed.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 108 "CommUpdate.aspx"
            // Filled by __DataBinding__control25 when its row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control24.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's 库存数 after replacing every occurrence of the substring "0.0000" with "0".
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the tbKcs box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Works on the value's text. "0.0000" shows "0". "10.0000" shows "10", because the
            // match starts at its last integer zero. "5.0000" and "12.5000" stay as they are,
            // because neither contains "0.0000". A DBNull value gives an empty string through
            // DBNull.ToString.
            @__ctrl.Text = System.Convert.ToString(this.Eval("库存数").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 库存数 column. It adds whitespace, tbKcs and whitespace to
        /// each row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            
            #line 106 "CommUpdate.aspx"
            // The row's cell receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 106 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 107 "CommUpdate.aspx"
            // A fresh tbKcs for this row.
            System.Web.UI.WebControls.TextBox __control25 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 107 "CommUpdate.aspx"
            // Added to the cell so the row's binding fills it.
            @__parser.AddParsedSubObject(__control25);
            
            #line default
            #line hidden
            
            #line 109 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 库存数 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 111 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 库存数 template column that hosts tbKcs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 105 "CommUpdate.aspx"
            // Template column for the stock box.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 105 "CommUpdate.aspx"
            // No extractor, so the value is not read back automatically.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24), null);
            
            #line default
            #line hidden
            
            #line 105 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "库存数";
            
            #line default
            #line hidden
            
            #line 111 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added sixth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 成本价格 price box. Its column header, set in __BuildControl__control27, reads
        /// 出厂价格 while the ID and the bound field are both 成本价格.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control29() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 116 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            // The ID 成本价格 is unique per row through the naming container.
            @__ctrl.ID = "成本价格";
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            // Input is capped at 25 characters, and the onKeyUp attribute set next filters out
            // everything except digits and dots, exactly as on tbKcs.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 116 "CommUpdate.aspx"
            // Filled by __DataBinding__control29.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control28.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's 成本价格 with "0.0000" replaced by "0". For example, "0.0000" gives "0",
        /// "20.0000" gives "20", and "19.9000" is unchanged.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 成本价格 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Same replacement rule as the stock box. A DBNull value yields an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("成本价格").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 出厂价格 column. It places the 成本价格 box between whitespace
        /// literals in each row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            
            #line 114 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 114 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 115 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control29 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 115 "CommUpdate.aspx"
            // Added so the row's binding reaches it.
            @__parser.AddParsedSubObject(__control29);
            
            #line default
            #line hidden
            
            #line 117 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 出厂价格 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 119 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the column headed 出厂价格 whose cells hold the 成本价格 box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 113 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 113 "CommUpdate.aspx"
            // No extractor; values are only pushed in by Eval.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), null);
            
            #line default
            #line hidden
            
            #line 113 "CommUpdate.aspx"
            // The header differs from the box ID and data field, which are 成本价格.
            @__ctrl.HeaderText = "出厂价格";
            
            #line default
            #line hidden
            
            #line 119 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added seventh.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 销售价格 price box. Its column, built by __BuildControl__control31, is headed
        /// 零售售价.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control33() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 124 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            // The ID 销售价格 is made unique per row by the naming container.
            @__ctrl.ID = "销售价格";
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            // Capped at 25 characters, and the following onKeyUp attribute keeps only digits and
            // dots.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 124 "CommUpdate.aspx"
            // Filled by __DataBinding__control33.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control32.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's 销售价格 with "0.0000" replaced by "0". For example, "100.0000" gives "100"
        /// and "8.5000" stays "8.5000".
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 销售价格 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Same substring replacement as the other price boxes; DBNull becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("销售价格").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 零售售价 column. It adds the 销售价格 box between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            
            #line 122 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 122 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 123 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control33 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 123 "CommUpdate.aspx"
            // Added to the cell for binding.
            @__parser.AddParsedSubObject(__control33);
            
            #line default
            #line hidden
            
            #line 125 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 零售售价 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 127 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the column headed 零售售价 that holds the 销售价格 box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 121 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 121 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            
            #line default
            #line hidden
            
            #line 121 "CommUpdate.aspx"
            // The header text differs from the box's ID and field, 销售价格.
            @__ctrl.HeaderText = "零售售价";
            
            #line default
            #line hidden
            
            #line 127 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added eighth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 会员价格1 box, the first of six member-price boxes built the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 132 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            // The ID matches the field name 会员价格1 and is made unique per row by the naming
            // container.
            @__ctrl.ID = "会员价格1";
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp digit-and-dot filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 132 "CommUpdate.aspx"
            // Filled by __DataBinding__control37.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control36.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows 会员价格1 with "0.0000" replaced by "0". For example, "30.0000" gives "30" and
        /// "0.0000" gives "0".
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 会员价格1 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Same replacement rule; DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("会员价格1").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 会员价格1 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            
            #line 130 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 130 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 131 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control37 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 131 "CommUpdate.aspx"
            // Added to the cell for binding.
            @__parser.AddParsedSubObject(__control37);
            
            #line default
            #line hidden
            
            #line 133 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 会员价格1 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 135 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 会员价格1 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 129 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 129 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            
            #line default
            #line hidden
            
            #line 129 "CommUpdate.aspx"
            // Header text, identical to the field name.
            @__ctrl.HeaderText = "会员价格1";
            
            #line default
            #line hidden
            
            #line 135 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added ninth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 会员价格2 box, configured like 会员价格1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control41() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 140 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            // The ID matches the field 会员价格2.
            @__ctrl.ID = "会员价格2";
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            // Capped at 25 characters, with the digit-and-dot onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 140 "CommUpdate.aspx"
            // Filled by __DataBinding__control41.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control40.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows 会员价格2 after the "0.0000"-to-"0" replacement, so "40.0000" shows "40".
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 会员价格2 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull yields an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("会员价格2").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 会员价格2 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            
            #line 138 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 138 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 139 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control41 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 139 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control41);
            
            #line default
            #line hidden
            
            #line 141 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 会员价格2 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 143 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 会员价格2 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control39() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 137 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 137 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            
            #line default
            #line hidden
            
            #line 137 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "会员价格2";
            
            #line default
            #line hidden
            
            #line 143 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added tenth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 会员价格3 box, configured like the other member-price boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control45() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 148 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            // The ID matches the field 会员价格3.
            @__ctrl.ID = "会员价格3";
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 148 "CommUpdate.aspx"
            // Filled by __DataBinding__control45.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control44.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows 会员价格3 after the "0.0000"-to-"0" replacement.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 会员价格3 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("会员价格3").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 会员价格3 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            
            #line 146 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 146 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 147 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control45 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 147 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control45);
            
            #line default
            #line hidden
            
            #line 149 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 会员价格3 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 151 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 会员价格3 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control43() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 145 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 145 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            
            #line default
            #line hidden
            
            #line 145 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "会员价格3";
            
            #line default
            #line hidden
            
            #line 151 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control46(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added eleventh.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 会员价格4 box, configured like the other member-price boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control49() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 156 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            // The ID matches the field 会员价格4.
            @__ctrl.ID = "会员价格4";
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 156 "CommUpdate.aspx"
            // Filled by __DataBinding__control49.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control48.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows 会员价格4 after the "0.0000"-to-"0" replacement.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 会员价格4 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("会员价格4").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 会员价格4 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            
            #line 154 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 154 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 155 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control49 = this.@__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 155 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control49);
            
            #line default
            #line hidden
            
            #line 157 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 会员价格4 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 159 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 会员价格4 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control47() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 153 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 153 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), null);
            
            #line default
            #line hidden
            
            #line 153 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "会员价格4";
            
            #line default
            #line hidden
            
            #line 159 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control50(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added twelfth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 会员价格5 box, configured like the other member-price boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control53() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 164 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            // The ID matches the field 会员价格5.
            @__ctrl.ID = "会员价格5";
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 164 "CommUpdate.aspx"
            // Filled by __DataBinding__control53.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control52.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows 会员价格5 after the "0.0000"-to-"0" replacement.
        /// </summary>
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 会员价格5 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("会员价格5").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 会员价格5 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.Control @__ctrl) {
            
            #line 162 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 162 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 163 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control53 = this.@__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 163 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control53);
            
            #line default
            #line hidden
            
            #line 165 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 会员价格5 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 167 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 会员价格5 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control51() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 161 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 161 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52), null);
            
            #line default
            #line hidden
            
            #line 161 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "会员价格5";
            
            #line default
            #line hidden
            
            #line 167 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control54(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added thirteenth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 会员价格6 box. It is configured like the others but sits in a column that
        /// __BuildControl__control55 hides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control57() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 172 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            // The ID matches the field 会员价格6.
            @__ctrl.ID = "会员价格6";
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 172 "CommUpdate.aspx"
            // Filled by __DataBinding__control57.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control56.
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows 会员价格6 after the "0.0000"-to-"0" replacement.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 会员价格6 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("会员价格6").ToString().Replace("0.0000", "0"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 会员价格6 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.Control @__ctrl) {
            
            #line 170 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 170 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 171 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control57 = this.@__BuildControl__control57();
            
            #line default
            #line hidden
            
            #line 171 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control57);
            
            #line default
            #line hidden
            
            #line 173 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 会员价格6 column to 58 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 175 "CommUpdate.aspx"
            // 58 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(58);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 会员价格6 template column, which is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control55() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 169 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 169 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56), null);
            
            #line default
            #line hidden
            
            #line 169 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "会员价格6";
            
            #line default
            #line hidden
            
            #line 169 "CommUpdate.aspx"
            // A field with Visible set to false is left out of the grid's rendered header and
            // cells. Making it visible again only needs this value changed.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 175 "CommUpdate.aspx"
            // Applies the 58-pixel style.
            this.@__BuildControl__control58(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added fourteenth, still in its place in the column order even though hidden.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 库存上限 box. It uses the same input filter as the price boxes but a narrower
        /// 42-pixel column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control61() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 182 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            // The ID matches the field 库存上限.
            @__ctrl.ID = "库存上限";
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp digit-and-dot filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            // 50 pixels wide, wider than its 42-pixel column.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 182 "CommUpdate.aspx"
            // Filled by __DataBinding__control61.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control60.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the text from 库存上限 with no replacement. Unlike the stock and price boxes, the
        /// value's default string form is shown as it is.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 库存上限 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Formatted with the current culture; DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("库存上限"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 库存上限 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(System.Web.UI.Control @__ctrl) {
            
            #line 180 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 180 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 181 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control61 = this.@__BuildControl__control61();
            
            #line default
            #line hidden
            
            #line 181 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control61);
            
            #line default
            #line hidden
            
            #line 183 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 库存上限 column to 42 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 185 "CommUpdate.aspx"
            // 42 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(42);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 库存上限 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control59() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 179 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 179 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60), null);
            
            #line default
            #line hidden
            
            #line 179 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "库存上限";
            
            #line default
            #line hidden
            
            #line 185 "CommUpdate.aspx"
            // Applies the 42-pixel style.
            this.@__BuildControl__control62(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added fifteenth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 库存下限 box, configured like 库存上限.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control65() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 190 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            // The ID matches the field 库存下限.
            @__ctrl.ID = "库存下限";
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 190 "CommUpdate.aspx"
            // Filled by __DataBinding__control65.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control65);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control64.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the text from 库存下限 with no replacement, like 库存上限.
        /// </summary>
        public void @__DataBinding__control65(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 库存下限 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("库存下限"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 库存下限 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(System.Web.UI.Control @__ctrl) {
            
            #line 188 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 188 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 189 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control65 = this.@__BuildControl__control65();
            
            #line default
            #line hidden
            
            #line 189 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control65);
            
            #line default
            #line hidden
            
            #line 191 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 库存下限 column to 42 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 193 "CommUpdate.aspx"
            // 42 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(42);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 库存下限 template column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control63() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 187 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 187 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control64), null);
            
            #line default
            #line hidden
            
            #line 187 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "库存下限";
            
            #line default
            #line hidden
            
            #line 193 "CommUpdate.aspx"
            // Applies the 42-pixel style.
            this.@__BuildControl__control66(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added sixteenth.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 排序 box, which sits in a hidden column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control69() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 198 "CommUpdate.aspx"
            // One box per row.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            // Linked to the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            // The ID matches the field 排序.
            @__ctrl.ID = "排序";
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            // Capped at 25 characters, with the onKeyUp filter set next.
            @__ctrl.MaxLength = 25;
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            // 50 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 198 "CommUpdate.aspx"
            // Filled by __DataBinding__control69.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control69);
            
            #line default
            #line hidden
            // Returned to __BuildControl__control68.
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the text from 排序 with no replacement.
        /// </summary>
        public void @__DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The sender is the 排序 box.
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DBNull gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("排序"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the 排序 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control68(System.Web.UI.Control @__ctrl) {
            
            #line 196 "CommUpdate.aspx"
            // The cell container receives the children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 196 "CommUpdate.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 197 "CommUpdate.aspx"
            // A fresh box per row.
            System.Web.UI.WebControls.TextBox __control69 = this.@__BuildControl__control69();
            
            #line default
            #line hidden
            
            #line 197 "CommUpdate.aspx"
            // Added to the cell.
            @__parser.AddParsedSubObject(__control69);
            
            #line default
            #line hidden
            
            #line 199 "CommUpdate.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the 排序 column to 42 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 201 "CommUpdate.aspx"
            // 42 pixels wide.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(42);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 排序 template column, which is hidden like 会员价格6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control67() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 195 "CommUpdate.aspx"
            // Template column.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 195 "CommUpdate.aspx"
            // No two-way extractor.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control68), null);
            
            #line default
            #line hidden
            
            #line 195 "CommUpdate.aspx"
            // Header text.
            @__ctrl.HeaderText = "排序";
            
            #line default
            #line hidden
            
            #line 195 "CommUpdate.aspx"
            // Hidden, so the grid renders neither its header nor its cells.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 201 "CommUpdate.aspx"
            // Applies the 42-pixel style.
            this.@__BuildControl__control70(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            // Added seventeenth.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control71() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 205 "CommUpdate.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection. The order of the Add calls is the grid's
        /// left-to-right column order: row number, 商品编号, 商品名称, 规格, 品牌, 库存数, 出厂价格, 零售售价, the six
        /// member prices, 库存上限, 库存下限, 排序 and a last bound field. To insert a column, place its Add
        /// call at the matching position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 73 "CommUpdate.aspx"
            // The row-number column comes first.
            System.Web.UI.WebControls.TemplateField __control6 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 73 "CommUpdate.aspx"
            // Each Add appends to the end of the collection.
            @__ctrl.Add(__control6);
            
            #line default
            #line hidden
            
            #line 82 "CommUpdate.aspx"
            // First read-only column.
            System.Web.UI.WebControls.BoundField __control11 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 82 "CommUpdate.aspx"
            // Second column position after the row number.
            @__ctrl.Add(__control11);
            
            #line default
            #line hidden
            
            #line 88 "CommUpdate.aspx"
            // Second read-only column.
            System.Web.UI.WebControls.BoundField __control13 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 88 "CommUpdate.aspx"
            // Added after 商品编号.
            @__ctrl.Add(__control13);
            
            #line default
            #line hidden
            
            #line 96 "CommUpdate.aspx"
            // First editable column, 规格.
            System.Web.UI.WebControls.TemplateField __control15 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 96 "CommUpdate.aspx"
            // Added fourth.
            @__ctrl.Add(__control15);
            
            #line default
            #line hidden
            
            #line 104 "CommUpdate.aspx"
            // The 品牌 column that carries the row ID in tbPp's ToolTip.
            System.Web.UI.WebControls.TemplateField __control19 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 104 "CommUpdate.aspx"
            // Added fifth.
            @__ctrl.Add(__control19);
            
            #line default
            #line hidden
            
            #line 112 "CommUpdate.aspx"
            // Stock quantity column.
            System.Web.UI.WebControls.TemplateField __control23 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 112 "CommUpdate.aspx"
            // Added sixth.
            @__ctrl.Add(__control23);
            
            #line default
            #line hidden
            
            #line 120 "CommUpdate.aspx"
            // Column headed 出厂价格, bound to 成本价格.
            System.Web.UI.WebControls.TemplateField __control27 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 120 "CommUpdate.aspx"
            // Added seventh.
            @__ctrl.Add(__control27);
            
            #line default
            #line hidden
            
            #line 128 "CommUpdate.aspx"
            // Column headed 零售售价, bound to 销售价格.
            System.Web.UI.WebControls.TemplateField __control31 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 128 "CommUpdate.aspx"
            // Added eighth.
            @__ctrl.Add(__control31);
            
            #line default
            #line hidden
            
            #line 136 "CommUpdate.aspx"
            // First member-price column.
            System.Web.UI.WebControls.TemplateField __control35 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 136 "CommUpdate.aspx"
            // Added ninth.
            @__ctrl.Add(__control35);
            
            #line default
            #line hidden
            
            #line 144 "CommUpdate.aspx"
            // Second member-price column.
            System.Web.UI.WebControls.TemplateField __control39 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 144 "CommUpdate.aspx"
            // Added tenth.
            @__ctrl.Add(__control39);
            
            #line default
            #line hidden
            
            #line 152 "CommUpdate.aspx"
            // Third member-price column.
            System.Web.UI.WebControls.TemplateField __control43 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 152 "CommUpdate.aspx"
            // Added eleventh.
            @__ctrl.Add(__control43);
            
            #line default
            #line hidden
            
            #line 160 "CommUpdate.aspx"
            // Fourth member-price column.
            System.Web.UI.WebControls.TemplateField __control47 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 160 "CommUpdate.aspx"
            // Added twelfth.
            @__ctrl.Add(__control47);
            
            #line default
            #line hidden
            
            #line 168 "CommUpdate.aspx"
            // Fifth member-price column.
            System.Web.UI.WebControls.TemplateField __control51 = this.@__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 168 "CommUpdate.aspx"
            // Added thirteenth.
            @__ctrl.Add(__control51);
            
            #line default
            #line hidden
            
            #line 176 "CommUpdate.aspx"
            // Sixth member-price column, hidden.
            System.Web.UI.WebControls.TemplateField __control55 = this.@__BuildControl__control55();
            
            #line default
            #line hidden
            
            #line 176 "CommUpdate.aspx"
            // Added fourteenth.
            @__ctrl.Add(__control55);
            
            #line default
            #line hidden
            
            #line 184 "CommUpdate.aspx"
            // Upper stock limit column.
            System.Web.UI.WebControls.TemplateField __control59 = this.@__BuildControl__control59();
            
            #line default
            #line hidden
            
            #line 184 "CommUpdate.aspx"
            // Added fifteenth.
            @__ctrl.Add(__control59);
            
            #line default
            #line hidden
            
            #line 192 "CommUpdate.aspx"
            // Lower stock limit column.
            System.Web.UI.WebControls.TemplateField __control63 = this.@__BuildControl__control63();
            
            #line default
            #line hidden
            
            #line 192 "CommUpdate.aspx"
            // Added sixteenth.
            @__ctrl.Add(__control63);
            
            #line default
            #line hidden
            
            #line 200 "CommUpdate.aspx"
            // Hidden 排序 column.
            System.Web.UI.WebControls.TemplateField __control67 = this.@__BuildControl__control67();
            
            #line default
            #line hidden
            
            #line 200 "CommUpdate.aspx"
            // Added seventeenth.
            @__ctrl.Add(__control67);
            
            #line default
            #line hidden
            
            #line 204 "CommUpdate.aspx"
            // Last bound field, built by __BuildControl__control71.
            System.Web.UI.WebControls.BoundField __control71 = this.@__BuildControl__control71();
            
            #line default
            #line hidden
            
            #line 204 "CommUpdate.aspx"
            // Added eighteenth and last.
            @__ctrl.Add(__control71);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Adjusts the grid's pager settings object in place; only its next-page caption is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            
            #line 71 "CommUpdate.aspx"
            @__ctrl.NextPageText = "";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Row style for the grid's data rows: text at 12 points.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 207 "CommUpdate.aspx"
            // Applies to RowStyle, so header and pager rows are not affected.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(12);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the GvData grid with its fixed columns, pager settings, row style and row events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            
            #line 71 "CommUpdate.aspx"
            // The grid starts unbound; rows appear only after code outside this builder binds a
            // data source.
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Stored in the inherited field so base code can bind it, and so the render method can
            // read GvData.Rows.Count.
            this.GvData = @__ctrl;
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Skin first, then explicit properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // The ID GvData is also the string MyPage.DataId refers to and the ID passed to the
            // client script. Renaming it means changing those strings too.
            @__ctrl.ID = "GvData";
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Only the fields added by __BuildControl__control5 appear. Extra columns in the data
            // are ignored.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // The class gridview is expected from the linked stylesheet.
            @__ctrl.CssClass = "gridview";
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            @__ctrl.EnableModelValidation = true;
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Shown in place of rows when the bound source is empty. In that case Rows.Count is 0
            // and the render method leaves out the row-colouring call.
            @__ctrl.EmptyDataText = "没有数据！";
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Fills the full width of its container.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // The grid's Columns collection is passed in and filled in place, in display order.
            this.@__BuildControl__control5(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Pager settings are adjusted in place.
            this.@__BuildControl__control72(@__ctrl.PagerSettings);
            
            #line default
            #line hidden
            
            #line 206 "CommUpdate.aspx"
            // RowStyle is adjusted in place to 12-point text.
            this.@__BuildControl__control73(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // RowDataBound fires after a row's own data binding. The template handlers above have
            // already filled the boxes when the base handler sees the row.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // RowCreated fires as each row is created, before it is bound. On a postback it also
            // fires when rows are rebuilt from view state.
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowCreated);
            
            #line default
            #line hidden
            // Returned to the form builder, which places it between the second and third resource
            // slices.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the batch-update button. It runs a client check before posting and posts to
        /// Button3_Click1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 212 "CommUpdate.aspx"
            // A submit button inside the form.
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // Stored in the inherited field.
            this.Button3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // Skin first.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // The ID identifies the button as the postback source.
            @__ctrl.ID = "Button3";
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // Starting class buttOut. The mouse attributes set below swap it to buttOver while
            // hovered and back on leaving.
            @__ctrl.CssClass = "buttOut";
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // The client script runs before the postback. If checknull returns false, the form is
            // not submitted and Button3_Click1 does not run.
            @__ctrl.OnClientClick = "return checknull(this.form)";
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // The button label 批量更新, padded with spaces on both sides.
            @__ctrl.Text = "   批量更新   ";
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // Runs on postback after posted values have been loaded into the grid's text boxes.
            @__ctrl.Click += new System.EventHandler(this.Button3_Click1);
            
            #line default
            #line hidden
            // Returned to the form builder.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page navigator user control and points it at the grid by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.ascx_pagenavigator_ascx @__BuildControlMyPage() {
            ASP.ascx_pagenavigator_ascx @__ctrl;
            
            #line 223 "CommUpdate.aspx"
            // Created with new rather than loaded from its file, so it must be initialized
            // explicitly next.
            @__ctrl = new ASP.ascx_pagenavigator_ascx();
            
            #line default
            #line hidden
            
            #line 223 "CommUpdate.aspx"
            // Stored in the inherited field so base code can reach the navigator.
            this.MyPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 223 "CommUpdate.aspx"
            // A user control created with new needs InitializeAsUserControl to build its own child
            // controls. It is called before the properties below are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 223 "CommUpdate.aspx"
            // Fixed ID for the navigator.
            @__ctrl.ID = "MyPage";
            
            #line default
            #line hidden
            
            #line 223 "CommUpdate.aspx"
            // The grid is named by its ID string, which must stay equal to GvData's ID.
            @__ctrl.DataId = "GvData";
            
            #line default
            #line hidden
            
            #line 223 "CommUpdate.aspx"
            // Sets the navigator's PageSize property to 0.
            @__ctrl.PageSize = 0;
            
            #line default
            #line hidden
            
            #line 223 "CommUpdate.aspx"
            // Sets the navigator's display mode to Total.
            @__ctrl.ShowType = global::usercontrol_PageNavigator.Display.Total;
            
            #line default
            #line hidden
            // Returned to the form builder, which places it inside the last table cell.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and its children in document order. Static HTML chunks are
        /// interleaved between the server controls, some taken from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 61 "CommUpdate.aspx"
            // The form that every postback control on the page sits in.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 61 "CommUpdate.aspx"
            // Stored in the inherited field.
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 61 "CommUpdate.aspx"
            // Fixed form ID.
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 61 "CommUpdate.aspx"
            // Children are attached through the parser accessor in the order they appear in the
            // page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 61 "CommUpdate.aspx"
            // First slice of the string resource: offset 0 and length 740. The last argument,
            // false, marks this slice as not ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 740, false));
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // The filter drop-downs follow the opening HTML.
            System.Web.UI.WebControls.DropDownList __control64 = this.@__BuildControlddlGroup();
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // Added as a child of the form.
            @__parser.AddParsedSubObject(__control64);
            
            #line default
            #line hidden
            
            #line 64 "CommUpdate.aspx"
            // Static separator of two non-breaking spaces.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;&nbsp;"));
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Second drop-down.
            System.Web.UI.WebControls.DropDownList __control65 = this.@__BuildControlddlPp();
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Added after ddlGroup.
            @__parser.AddParsedSubObject(__control65);
            
            #line default
            #line hidden
            
            #line 65 "CommUpdate.aspx"
            // Separator before the keyword box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;\r\n                            "));
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // Keyword box.
            System.Web.UI.WebControls.TextBox __control67 = this.@__BuildControltbKey();
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // Added after ddlPp.
            @__parser.AddParsedSubObject(__control67);
            
            #line default
            #line hidden
            
            #line 67 "CommUpdate.aspx"
            // A non-breaking space before the search link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;"));
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // Search link.
            System.Web.UI.WebControls.LinkButton __control68 = this.@__BuildControlLinkButton2();
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // Added after tbKey.
            @__parser.AddParsedSubObject(__control68);
            
            #line default
            #line hidden
            
            #line 68 "CommUpdate.aspx"
            // Second slice starts where the first ended: offset 740 plus length 408 ends at 1148.
            // Here the flag says the slice is ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(740, 408, true));
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // The grid sits between the second and third slices.
            System.Web.UI.WebControls.GridView __control71 = this.@__BuildControlGvData();
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Added as a child of the form.
            @__parser.AddParsedSubObject(__control71);
            
            #line default
            #line hidden
            
            #line 71 "CommUpdate.aspx"
            // Third slice starts at 1148 and is 301 long, ending at 1449.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1148, 301, true));
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // Update button.
            System.Web.UI.WebControls.Button __control212 = this.@__BuildControlButton3();
            
            #line default
            #line hidden
            
            #line 212 "CommUpdate.aspx"
            // Added after the third slice.
            @__parser.AddParsedSubObject(__control212);
            
            #line default
            #line hidden
            
            #line 214 "CommUpdate.aspx"
            // Static HTML that closes the button's cell and opens the centered cell for the
            // navigator.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          <td width=\"91%\"><div align=\"center\"> "));
            
            #line default
            #line hidden
            
            #line 222 "CommUpdate.aspx"
            // Navigator.
            ASP.ascx_pagenavigator_ascx __control222 = this.@__BuildControlMyPage();
            
            #line default
            #line hidden
            
            #line 222 "CommUpdate.aspx"
            // Added inside that cell.
            @__parser.AddParsedSubObject(__control222);
            
            #line default
            #line hidden
            
            #line 224 "CommUpdate.aspx"
            // Closes the remaining table and div elements that the earlier static chunks opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div></td>\r\n        </tr>\r\n      </table>\r\n    </div>\r\n  </div>\r\n    "));
            
            #line default
            #line hidden
            // Returned to __BuildControlTree, which adds the form as the page's second child.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's whole control tree. It applies page-level settings and culture, then
        /// adds the head at index 0 and the form at index 1, and installs the custom render method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.gys_commupdate_aspx @__ctrl) {
            
            #line 1 "CommUpdate.aspx"
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 "CommUpdate.aspx"
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            
            #line default
            #line hidden
            
            #line 1 "CommUpdate.aspx"
            // Called before any child control is built, so the culture is in effect while controls
            // are created.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 4 "CommUpdate.aspx"
            // The head is built first.
            System.Web.UI.HtmlControls.HtmlHead __control2 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 4 "CommUpdate.aspx"
            // The page's own parser accessor is used to add its top-level children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 4 "CommUpdate.aspx"
            // The head becomes Controls[0], which __Render__control1 renders by that index.
            @__parser.AddParsedSubObject(__control2);
            
            #line default
            #line hidden
            
            #line 61 "CommUpdate.aspx"
            // The form is built after the head.
            System.Web.UI.HtmlControls.HtmlForm __control1 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 61 "CommUpdate.aspx"
            // The form becomes Controls[1]. Swapping these two Add calls would make the render
            // method write the form where the head belongs.
            @__parser.AddParsedSubObject(__control1);
            
            #line default
            #line hidden
            
            #line 1 "CommUpdate.aspx"
            // From now on the page renders through __Render__control1 instead of rendering its
            // children in turn. That method writes the static text around the two children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the page. It emits the doctype and opening html tag, renders the head and the
        /// form by index, closes the document, and adds a script block whose body depends on
        /// whether the grid has rows.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Doctype declaration and html start tag.
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                    ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/19" +
                    "99/xhtml\">\r\n");
            
            #line 4 "CommUpdate.aspx"
            // Index 0 is the head, because __BuildControlTree added it first.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            // Opens the body.
            @__w.Write("\r\n<body>\r\n    ");
            
            #line 61 "CommUpdate.aspx"
            // Index 1 is the form with every server control.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            // Closes body and html, then opens a script block.
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            
            #line 217 "CommUpdate.aspx"
 // Checked at render time, after any binding has run. Rows counts the data rows currently in the
 // grid, excluding the header.
 if (GvData.Rows.Count > 0)
 { 
            
            #line default
            #line hidden
            // Emitted only when the grid has rows. It calls the client function senfe with the
            // grid's ID and three colour values.
            @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            
            #line 219 "CommUpdate.aspx"
 } 
            
            #line default
            #line hidden
            // Closes the script block, which is empty when the grid has no rows.
            @__w.Write("\r\n</script>");
        }
        
        /// <summary>
        /// Prepares each page instance. It runs the base setup, sets the string resource pointer,
        /// builds the control tree, adds the file dependencies, and turns on input validation for
        /// the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first.
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the form's resource-based literals read
            // their slices from this pointer while the tree is built.
            this.SetStringResourcePointer(ASP.gys_commupdate_aspx.@__stringResource, 0);
            // Builds every control of the page for this instance.
            this.@__BuildControlTree(this);
            // Adds the shared dependency list prepared in the constructor.
            this.AddWrappedFileDependencies(ASP.gys_commupdate_aspx.@__fileDependencies);
            // Turns on request validation. Later reads of form values, the query string or cookies
            // that contain markup-like input throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type. The framework uses it when it
        /// checks posted view state against the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value.
            return 1706147113;
        }
        
        /// <summary>
        /// Request entry point from IHttpHandler; it hands the context to the base page's
        /// processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The base runs the full page life cycle, including FrameworkInitialize, events and
            // rendering.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
