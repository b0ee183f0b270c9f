/*
 * Builds and renders a page that lists products in a grid and lets a picture be uploaded for each
 * row. The constructor loads the page's string resource and file dependency list once per type,
 * and FrameworkInitialize then points the page at that resource and builds the control tree. The
 * tree holds a head with title, scripts and stylesheet, and a form with filter drop-downs, a
 * keyword box, a search link, a ten-column GridView whose template cells bind to each data row, a
 * batch-upload button and a pager tied to the grid by its ID. The handlers wired here come from
 * Product_CommUpPic. A render delegate writes the document shell around the head and the form.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;

    
    /// <summary>
    /// Page class for CommUpPic.aspx that also serves as the HTTP handler; every event handler and
    /// every control field it assigns, such as ddlCk or GvData, is inherited from
    /// Product_CommUpPic.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_commuppic_aspx : Product_CommUpPic, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type, so the resource and dependency
        /// setup in the constructor runs for the first instance only and later requests reuse the
        /// stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor; FrameworkInitialize
        /// hands it to SetStringResourcePointer so that resource-based literal controls can read
        /// their markup from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on, built once and attached to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public product_commuppic_aspx() {
            string[] dependencies;
            // The app-relative path must be set before the static setup below, because reading the
            // string resource and wrapping the dependencies both work from this page's location.
            this.AppRelativeVirtualPath = "~/Product/CommUpPic.aspx";
            // Only the first constructed instance does this work. The flag is set last, after both
            // static fields have been filled.
            if ((ASP.product_commuppic_aspx.@__initialized == false)) {
                ASP.product_commuppic_aspx.@__stringResource = this.ReadStringResource();
                // Four dependencies: the markup and code-behind of this page plus those of the
                // PageNavigator user control used for paging, so a change to any of them
                // invalidates the compiled page.
                dependencies = new string[4];
                dependencies[0] = "~/Product/CommUpPic.aspx";
                dependencies[1] = "~/Product/CommUpPic.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                ASP.product_commuppic_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.product_commuppic_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 lets a request run for about 347 days
            // (30,000,000 / 86,400) before the server may stop it. It is set again for every
            // instance, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is added as a parsed child, so it renders between the title tags
            // exactly as written.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("批量上传图片"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" tag name makes this the page's server-side header; it ends up as child 0
            // of the page, the index the render delegate uses to write it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></sc" +
                    "ript>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePi" +
                    "cker/WdatePicker.js\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlCk = @__ctrl;
            // ApplyStyleSheetSkin applies any StyleSheetTheme skin from this page before the
            // explicit settings below, so the font and handler set afterwards take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCk";
            string[] @__fontNames = new string[1];
            @__fontNames[0] = "宋体";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Names = @__fontNames;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlCk_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGroup() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroup";
            string[] @__fontNames = new string[1];
            @__fontNames[0] = "宋体";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Names = @__fontNames;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlGroup_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlPp() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlPp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPp";
            string[] @__fontNames = new string[1];
            @__fontNames[0] = "宋体";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Names = @__fontNames;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPp_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "所有类别";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "推荐";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "促销";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "新品";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlType";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control5(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbKey";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(128, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" " +
                        "align=\"absmiddle\"/> 搜索"));
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while each grid row is data-bound. The binding container is the GridViewRow, which
        /// supplies the row's data item index.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Shows a 1-based row number: DataItemIndex 0 shows "1" and DataItemIndex 4 shows "5".
            // The conversion uses the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control11() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            @__ctrl.HeaderText = "商品编号";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "规格";
            @__ctrl.HeaderText = "规格";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImgPic";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the thumbnail for each row. Eval reads from the current row's data item, so the
        /// tooltip, the image URL and the click script all come from the same record.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture);
            // The stored thumbnail path is prefixed with "../", so a value of "img/a.jpg" becomes
            // "../img/a.jpg", resolved one folder up from this page's directory.
            @__ctrl.ImageUrl = System.Convert.ToString(string.Concat("../", this.Eval("缩略图")), System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onClick", System.Convert.ToString(string.Concat("openwin(\'PicShow.aspx?ID=", this.Eval("ID"), "\',\'680\',\'520\');"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(65, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.HeaderText = "缩略图";
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControl__control28() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's ID into the file picker's tooltip, so the record ID can be read from
        /// the control as well as from the button next to it.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.FileUpload)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buttUpFile";
            @__ctrl.UseSubmitBehavior = true;
            @__ctrl.Text = " 上 传 ";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.CssClass = "buttOut";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            @__ctrl.Click += new System.EventHandler(this.buttUpFile_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's ID in CommandArgument, so buttUpFile_Click can tell which record the
        /// clicked button belongs to without looking up the row.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Button)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.FileUpload @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(335, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control26() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), null);
            @__ctrl.HeaderText = "上传图片";
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTcState";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("正常"));
            @__ctrl.ToolTip = "";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            @__ctrl.Click += new System.EventHandler(this.lbTcState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's "推荐" value into CommandName and its ID into CommandArgument, so the
        /// click handler receives both the current flag value and the record it belongs to.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("推荐"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderText = "推荐";
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control37() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCzState";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("正常"));
            @__ctrl.ToolTip = "";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            @__ctrl.Click += new System.EventHandler(this.lbCzState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's "促销" value in CommandName and its ID in CommandArgument for
        /// lbCzState_Click.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("促销"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            @__ctrl.HeaderText = "促销";
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control41() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbXpState";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("正常"));
            @__ctrl.ToolTip = "";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            @__ctrl.Click += new System.EventHandler(this.lbXpState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's "新品" value in CommandName and its ID in CommandArgument for
        /// lbXpState_Click.
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("新品"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control39() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            @__ctrl.HeaderText = "新品";
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Sets the text colour of the tenth column's cells to RGB 255, 51, 0, an orange-red.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            this.@__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Point));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.EmptyDataText = "没有数据！";
            this.@__BuildControl__control10(@__ctrl.Columns);
            this.@__BuildControl__control45(@__ctrl.PagerSettings);
            this.@__BuildControl__control46(@__ctrl.RowStyle);
            // GvData_RowDataBound runs for each row after its templates have been bound, so it
            // sees the controls and values set by the __DataBinding methods above.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "  批量上传图片  ";
            // The client script hides the button by the element ID "Button3" when it is clicked,
            // so it cannot be pressed again while the postback runs. This works only while the
            // rendered ID stays "Button3".
            @__ctrl.OnClientClick = "document.getElementById(\'Button3\').style.display=\'none\'";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            @__ctrl.CssClass = "buttOut";
            @__ctrl.Click += new System.EventHandler(this.Button3_Click1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.ascx_pagenavigator_ascx @__BuildControlMyPage() {
            global::ASP.ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new global::ASP.ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "MyPage";
            ((global::usercontrol_PageNavigator)(@__ctrl)).DataId = "GvData";
            ((global::usercontrol_PageNavigator)(@__ctrl)).PageSize = 0;
            ((global::usercontrol_PageNavigator)(@__ctrl)).ShowType = global::usercontrol_PageNavigator.Display.ShowArrow;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits 734 characters of static markup starting at offset 6231 of the string
            // resource. This works only because FrameworkInitialize sets the resource pointer
            // before the control tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6231, 734, false));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlCk();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlGroup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            &nbsp;&nbsp;"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlPp();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp;"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlType();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            &nbsp;"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbKey();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n&nbsp;"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Emits 408 characters from offset 6965, the region just after the previous one ends
            // (6231 + 734 = 6965).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6965, 408, true));
            global::System.Web.UI.WebControls.GridView @__ctrl7 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Emits 301 characters from offset 7373, which follows directly after the previous
            // region (6965 + 408 = 7373).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7373, 301, true));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n          <td width=\"91%\"><div align=\"center\"> "));
            global::ASP.ascx_pagenavigator_ascx @__ctrl9 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the table and the two divs opened by the stored markup above, so the stored
            // markup and these literals must stay balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div></td>\r\n        </tr>\r\n      </table>\r\n    </div>\r\n  </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(product_commuppic_aspx @__ctrl) {
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            ((global::System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Never;
            // The culture is set before any control is built, so culture-dependent formatting
            // during construction and binding uses it.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            ((global::System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the document type and html element, renders the head (child 0) and then the form
        /// (child 1), and closes the document. Adding or reordering page-level children would make
        /// these indexes point at the wrong control.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            // Client-side check: if the parent window has no element with id "FrameMain", the
            // parent is sent to the exit page, so the page only stays open when shown inside that
            // frame.
            __w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"Fra" +
                    "meMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    " +
                    "");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
 // Evaluated at render time, after data binding, so the script call is written only when GvData
 // holds at least one row.
 if (GvData.Rows.Count > 0) {
 
            // Passes the grid's ID and three colour values to the client function senfe.
            __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
 
}

            // The closing script tag is written whether or not the row check passed, so the script
            // element is always well formed.
            __w.Write("\r\n</script>");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The string resource pointer must be set before the
            // control tree is built, because the form's resource-based literals read from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.product_commuppic_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the file dependencies built in the constructor to this instance.
            this.AddWrappedFileDependencies(ASP.product_commuppic_aspx.@__fileDependencies);
            // Turns on request validation. Later reads of form, query-string or cookie values that
            // contain markup-like input throw an HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1419364628;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the request to the base page pipeline, which runs the full page life cycle:
            // construction of controls, events, data binding and rendering.
            base.ProcessRequest(context);
        }
    }
}
