/*
 * Builds and renders the order lookup page at ~/Mall/OrderKuaiDi.aspx: a head whose title shows
 * the OrderNo query value, a skin stylesheet link and a copy script, then a form with a Top1
 * header, a table of labels for the order fields, a copy link and an End1 footer. Static fields
 * are filled by the first constructed instance and reused by every later request. On each request
 * FrameworkInitialize points the page at the shared string resource, builds the control tree,
 * registers the file dependencies and turns on request validation. The labels are created empty
 * and exposed through fields so the Shop_OrderKuaiDi base class can fill them.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    [CompilerGlobalScopeAttribute()]
    public class mall_orderkuaidi_aspx : Shop_OrderKuaiDi, IHttpHandler {
        
        /// <summary>
        /// Shared by all instances; set once the first constructor has loaded the string resource
        /// and file dependencies, so later constructors skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's static markup text; resource-based literal controls read slices of it
        /// by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The six page and control files wrapped as dependencies and added to each request in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [DebuggerNonUserCodeAttribute()]
        public mall_orderkuaidi_aspx() {
            string[] dependencies;
            // Set on every instance before the one-time block, because ReadStringResource and the
            // dependency setup run against this instance.
            this.AppRelativeVirtualPath = "~/Mall/OrderKuaiDi.aspx";
            // Only the first instance takes this branch; it loads the string resource and builds
            // the dependency list, and every later instance reuses those static values.
            if ((mall_orderkuaidi_aspx.@__initialized == false)) {
                mall_orderkuaidi_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/Mall/OrderKuaiDi.aspx";
                dependencies[1] = "~/Mall/OrderKuaiDi.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                // The flag is set only after both statics are assigned, so a completed first pass
                // leaves neither of them null.
                mall_orderkuaidi_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                mall_orderkuaidi_aspx.@__initialized = true;
            }
            // Runs on every construction, not only on the first.
            Server.ScriptTimeout = 30000000;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// The OrderNo value is HTML-encoded before it is written. A missing OrderNo encodes to
        /// null and writes nothing, which leaves empty brackets in the title.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("订单号[");
            @__w.Write(HttpUtility.HtmlEncode(Request["OrderNo"]));
            @__w.Write("]物流查询\r\n");
        }
        
        [DebuggerNonUserCodeAttribute()]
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
        /// Renders Controls[0], the title added in control2, then the literal head content; adding
        /// a child ahead of the title would change what gets rendered here.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            ((System.Web.UI.Control)(parameterContainer.Controls[0])).RenderControl(@__w);
            @__w.Write("\r\n\r\n<link href=\"");
            // The session Skin value is used as the folder prefix of the stylesheet path; when it
            // is null nothing is written and the href becomes "/style.css".
            @__w.Write(Session["Skin"]);
            // Emits the oCopy script, which puts the passed order number on the client clipboard
            // through clipboardData and then shows an alert.
            @__w.Write(@"/style.css"" rel=""stylesheet"" type=""text/css"" />

<script language=""javascript"">
    function oCopy(OrderNo) {
        clipboardData.setData('text', OrderNo);
        alert(""快递单号已复制！"");
    } 
</script> 
");
        }
        
        [DebuggerNonUserCodeAttribute()]
        private mall_top_ascx @__BuildControlTop1() {
            mall_top_ascx @__ctrl;
            @__ctrl = new mall_top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderNo";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDate";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMoney = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMoney";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCo";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbState() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbState";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl快递公司() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.快递公司 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "快递公司";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(232)), ((int)(0)), ((int)(0)));
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl快递单号() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.快递单号 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "快递单号";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(232)), ((int)(0)), ((int)(0)));
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlCopy() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlCopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlCopy";
            @__ctrl.NavigateUrl = "#";
            @__ctrl.ToolTip = "复制快递单号";
            System.Web.UI.LiteralControl @__ctrl1 = new System.Web.UI.LiteralControl();
            @__ctrl1.Text = "【复制】";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private mall_end_ascx @__BuildControlEnd1() {
            mall_end_ascx @__ctrl;
            @__ctrl = new mall_end_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1 = new System.Web.UI.LiteralControl();
            @__ctrl1.Text = "\r\n<div align=\"center\">\r\n    ";
            @__parser.AddParsedSubObject(@__ctrl1);
            ASP.mall_top_ascx @__ctrl2 = this.@__BuildControlTop1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes a slice of the shared string resource at the given offset and length. This
            // works only because FrameworkInitialize set the resource pointer before building the
            // tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(33156, 1220, false));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbOrderNo();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = new System.Web.UI.LiteralControl();
            @__ctrl4.Text = " \r\n                            </td>\r\n                            " +
                "<td width=\"8%\"><div align=\"right\">订单日期：</div></td>\r\n                           " +
                " <td colspan=\"2\"> ";
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllbDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(34376, 380, false));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllbMoney();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = new System.Web.UI.LiteralControl();
            @__ctrl7.Text = " \r\n                            </td>\r\n                            " +
                "<td><div align=\"right\">客户名称：</div></td>\r\n                            <td widt" +
                "h=\"21%\"> ";
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllbCo();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = new System.Web.UI.LiteralControl();
            @__ctrl9.Text = " \r\n                            </td>\r\n                            " +
                "<td width=\"27%\">订单状态：";
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllbState();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = new System.Web.UI.LiteralControl();
            @__ctrl11.Text = " \r\n                              </td>\r\n                            " +
                "<td>&nbsp;</td>\r\n                          </tr>\r\n                 " +
                "         <tr> \r\n                            <td><div align=\"right" +
                "\">快递公司：</div></td>\r\n                            <td> ";
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControl快递公司();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = new System.Web.UI.LiteralControl();
            @__ctrl13.Text = " </td>\r\n                            <td><div align=\"right\">快递单号：</d" +
                "iv></td>\r\n                            <td colspan=\"3\"> ";
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControl快递单号();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = new System.Web.UI.LiteralControl();
            @__ctrl15.Text = " &nbsp;&nbsp;&nbsp;&nbsp; \r\n                                ";
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HyperLink @__ctrl16 = this.@__BuildControlhlCopy();
            @__parser.AddParsedSubObject(@__ctrl16);
            // This is the final resource slice of the form; it closes the table markup that the
            // earlier literals opened, before the footer control is added.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(34756, 1385, true));
            mall_end_ascx @__ctrl17 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = new System.Web.UI.LiteralControl();
            @__ctrl18.Text = " </div>\r\n";
            @__parser.AddParsedSubObject(@__ctrl18);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(mall_orderkuaidi_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            // The page's top-level children are the html opening text, the head, the body opening
            // text, form1, and the closing body and html text, added in that order.
            @__ctrl1.Text = "\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__ctrl3.Text = "\r\n\r\n<body>\r\n\r\n";
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__ctrl5.Text = "\r\n</body>\r\n</html>\r\n";
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(mall_orderkuaidi_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(mall_orderkuaidi_aspx.@__fileDependencies);
            // Marks the request collections for validation when they are read, so the
            // Request["OrderNo"] read during title rendering is checked.
            this.Request.ValidateInput();
        }
        
        [DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1206109351;
        }
        
        [DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
