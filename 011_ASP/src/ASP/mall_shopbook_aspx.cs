/*
 * Builds the member page at ~/Mall/ShopBook.aspx. The constructor caches the string resource and a
 * file dependency list once, in static fields. FrameworkInitialize points the page at that
 * resource and calls __BuildControlTree, which assembles a head and a form from the __BuildControl
 * methods. Each render delegate then writes literal markup, Session values and its child controls
 * in a fixed order. The form holds the Top and End user controls, a points label, a DataList of
 * messages with replies, an error label, a pager, a text box and an image button, and data binding
 * fills each message row through Eval with HTML encoding.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Drawing;

namespace ASP {
    /// <summary>
    /// Derives from Shop_ShopBook, whose fields (Top1, DataList1, tbText and the rest) the build
    /// methods assign, and implements IHttpHandler so requests arrive through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_shopbook_aspx : global::Shop_ShopBook, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below; later
        /// instances skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance; FrameworkInitialize passes it to
        /// SetStringResourcePointer so the WriteUTF8ResourceString calls can copy markup slices
        /// from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list, attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_shopbook_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/ShopBook.aspx";
            // Only the first construction in the application domain reads the resource and builds
            // the list; the static fields then serve every later instance.
            if ((global::ASP.mall_shopbook_aspx.@__initialized == false)) {
                global::ASP.mall_shopbook_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page and the Top and End user controls, each followed by its
                // code file.
                dependencies = new string[6];
                dependencies[0] = "~/Mall/ShopBook.aspx";
                dependencies[1] = "~/Mall/ShopBook.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                global::ASP.mall_shopbook_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_shopbook_aspx.@__initialized = true;
            }
            // Runs on every instance, outside the one-time block; ScriptTimeout is counted in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The title's text comes from its render delegate, not from a Text property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Session["网站名称"] as the title; TextWriter.Write(object) writes nothing for null,
        /// so a missing key gives an empty title.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(this.Session["网站名称"]);
        }
        
        /// <summary>
        /// The title is the head's only parsed child, so Controls[0] in __Render__control2 is that
        /// title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the title first, then a stylesheet link built from Session["Skin"] plus
        /// /style.css; with Skin set to skins/blue the href becomes skins/blue/style.css.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<link href=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
        }
        
        /// <summary>
        /// Stores the Top control in the inherited Top1 field and initialises it against this page
        /// before the form adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mall_top_ascx @__BuildControlTop1() {
            ASP.mall_top_ascx @__ctrl;
            @__ctrl = new ASP.mall_top_ascx();
            this.Top1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Top1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Because a render delegate is set, the label outputs Session["会员积分"] from __Render积分
        /// rather than its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl积分() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.积分 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "积分";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render积分));
            return @__ctrl;
        }
        
        private void @__Render积分(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(this.Session["会员积分"]);
        }
        
        /// <summary>
        /// Row body with 3 static strings and 2 bound slots, rendered alternately as static 0,
        /// bound 0, static 1, bound 1, static 2, so the content cell comes before the reply cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                            <table border=\"0\" cellpadding=\"3\" cellspacing=\"0\" width=\"100%\" style=\"margin-top:8px;\" >\r\n                              <tr> \r\n                                <td width=\"26\"><div align=\"right\"><IMG src=\"Images/lb.gif\" width=\"12\" height=\"12\" border=0 align=\"absmiddle\"></div></td>\r\n                                <td width=\"706\">内容：\r\n                                  ");
            @__ctrl.SetStaticString(1, "\r\n                                </td>\r\n                              </tr>\r\n                              <tr> \r\n                                <td></td>\r\n                                <td><font color=\"#FF3300\"><strong>回复：\r\n                                  ");
            @__ctrl.SetStaticString(2, "\r\n                                  </strong></font></td>\r\n                              </tr>\r\n                            </table>\r\n                          ");
            // The two slots stay empty until this DataBinding handler runs for the item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads 留言内容 and 回复 from the current data item through the page's Eval and HTML-encodes
        /// each; Convert.ToString turns null into an empty string, and content a&lt;b is stored as
        /// a&amp;lt;b.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("留言内容"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("回复"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Template method run once per DataList item; it adds a fresh literal to that item's
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Only an item template is set; CompiledTemplateBuilder runs __BuildControl__control4 for
        /// each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlDataList1() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.DataList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "DataList1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label with its message preset, hidden on construction, so it renders only once
        /// something sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有留言反馈！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager with 8 items per page, starting at page 1, with the current page button placed at
        /// the end and styled by the cpb class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = Wuqi.Webdiyer.PagingButtonPosition.End;
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 8;
            @__ctrl.PrevPageText = "上一页";
            @__ctrl.UrlPaging = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A single space literal is the pager's only parsed child.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line input box of 454 by 68 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbText";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(454D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "Images/11.gif";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            // ImageButton1_Click is not declared in this class, so the handler comes from
            // Shop_ShopBook.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Built the same way as Top1, stored in End1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mall_end_ascx @__BuildControlEnd1() {
            ASP.mall_end_ascx @__ctrl;
            @__ctrl = new ASP.mall_end_ascx();
            this.End1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "End1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Order matters: __Renderform1 reaches children by index, so Top1 is 0, the points
            // label 1, DataList1 2, lbError 3, the pager 4, tbText 5, ImageButton1 6 and End1 7;
            // inserting or reordering a child shifts every later index.
            ASP.mall_top_ascx @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl积分();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DataList @__ctrl3 = this.@__BuildControlDataList1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl4);
            Wuqi.Webdiyer.AspNetPager @__ctrl5 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbText();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl7);
            ASP.mall_end_ascx @__ctrl8 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Each WriteUTF8ResourceString copies one block of the shared resource by offset and
        /// length, and each offset equals the previous offset plus its length (42285 + 310 =
        /// 42595), so the blocks are contiguous.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div align=\"center\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 42285, 310, true);
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 42595, 455, false);
            // Member details are written directly from Session keys 公司, 会员名, 会员等级, 累计消费 and 预存款,
            // placed between the row labels.
            @__w.Write(this.Session["公司"]);
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr> \r\n                    <td width=\"36%\"><div align=\"right\">会员名称：</div></td>\r\n                    <td width=\"64%\"> \r\n                      ");
            @__w.Write(this.Session["会员名"]);
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr> \r\n                    <td><div align=\"right\">会员等级：</div></td>\r\n                    <td> \r\n                      ");
            @__w.Write(this.Session["会员等级"]);
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr> \r\n                    <td><div align=\"right\">累计消费：</div></td>\r\n                    <td> \r\n                      ");
            @__w.Write(this.Session["累计消费"]);
            @__w.Write("\r\n                      元 </td>\r\n                  </tr>\r\n                  <tr> \r\n                    <td><div align=\"right\">预存余额：</div></td>\r\n                    <td> \r\n                      ");
            @__w.Write(this.Session["预存款"]);
            @__w.Write("\r\n                      元 </td>\r\n                  </tr>\r\n                  <tr> \r\n                    <td><div align=\"right\">积分数量：</div></td>\r\n                    <td> ");
            // Index 1 is the points label, so the points value appears in this cell.
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 43050, 271, true);
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 43321, 801, false);
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 44122, 297, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                            <div align=\"center\"> ");
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 44419, 727, false);
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 45146, 392, true);
            parameterContainer.Controls[6].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 45538, 276, true);
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n  </div>\r\n");
        }
        
        /// <summary>
        /// Sets page options, then adds top-level children in document order: opening html literal,
        /// head, script and body literal, form, and the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.mall_shopbook_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Called here so culture settings are in place before the controls below are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__control2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__control2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script language=\"JavaScript\">\r\n    \r\n</script>\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__control3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__control3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The resource pointer must be set before any render delegate calls
        /// WriteUTF8ResourceString, and the tree is built before dependencies are added and input
        /// validation is switched on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mall_shopbook_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_shopbook_aspx.@__fileDependencies);
            // ValidateInput marks the request so that its Form, QueryString and Cookies
            // collections are checked when they are first read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Constant, so every instance reports the same type hash.
            return -2137461810;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the inherited Page pipeline unchanged.
            base.ProcessRequest(context);
        }
    }
}
