/*
 * Builds and renders a two-step password form. The first panel takes an account name and an e-mail
 * address and has a Next button. The second panel starts hidden and takes an e-mail code and the
 * new password twice, with a confirm button. FrameworkInitialize points the page at a shared
 * string resource, then __BuildControlTree assembles the head, the form and the closing markup.
 * The form holds a top user control, both panels and an end user control, and its render delegate
 * writes literal HTML around children it picks by index. Static fields cache the resource and the
 * dependency list after the first instance is built.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler derived from Shop_UserZhPass. The base type declares the control fields this
    /// class fills (Top1, tbUserName, Panel1 and the rest) and the Button1_Click and Button2_Click
    /// handlers it wires to the buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_userzhpass_aspx : global::Shop_UserZhPass, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor run has filled the two cache fields below, so later
        /// instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource shared by all instances. The offsets passed to
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString index into it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the six page and control files this page depends on. FrameworkInitialize
        /// adds it to each instance.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_userzhpass_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/UserZhPass.aspx";
            // Only the first construction reads the resource and builds the dependency list. The
            // flag is set last, after both caches are assigned.
            if ((global::ASP.mall_userzhpass_aspx.__initialized == false)) {
                global::ASP.mall_userzhpass_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/Mall/UserZhPass.aspx";
                dependencies[1] = "~/Mall/UserZhPass.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                global::ASP.mall_userzhpass_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_userzhpass_aspx.__initialized = true;
            }
            // Runs on every construction, not only the first. ScriptTimeout is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element. The element has no children, and its content comes wholly from
        /// the render delegate, so the Session value is read at render time rather than at build
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            return __ctrl;
        }
        
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            // A null Session value writes nothing, which leaves the title empty.
            __w.Write(this.Session["网站名称"]);
            __w.Write("\r\n");
        }
        
        /// <summary>
        /// Builds the head with the title as its only parsed child. The head's render delegate
        /// reaches that title as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }
        
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Index 0 is the title added in __BuildControl__control2. Adding another child ahead
            // of it would change what renders here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<link href=\"");
            // The Skin value prefixes the stylesheet path. For example, Skin "skins/blue" yields
            // href "skins/blue/style.css", and a null Skin yields "/style.css".
            __w.Write(this.Session["Skin"]);
            __w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n<script type=\"text/javascript\" src=\"../www.bravero" +
                    ".co_CSS/FunScript.js\"></script>\r\n");
        }
        
        /// <summary>
        /// Creates the top user control, stores it in Top1 and attaches it to this page before its
        /// ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mall_top_ascx __BuildControlTop1() {
            mall_top_ascx @__ctrl;
            @__ctrl = new mall_top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbUserName";
            @__ctrl.CssClass = "TextUser";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "账户名不能为空！");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbMail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbMail";
            @__ctrl.CssClass = "TextUser";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "E-Mail不能为空！");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first-step button. OnClientClick runs checknull on the form, and a false
        /// return cancels the postback. Button1_Click is reached only when that check passes or
        /// when client script is off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.OnClientClick = "return checknull(this.form); this.style.display=\'none\';";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = "   下一步   ";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first-step panel. It interleaves static HTML slices from the string resource
        /// with the name box, the mail box and the button, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The arguments are an offset, a length and an ASCII-only flag into the shared string
            // resource. They must match that resource, or the wrong markup is emitted.
            @__ctrl1 = this.CreateResourceBasedLiteralControl(22026, 1146, false);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControltbUserName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.CreateResourceBasedLiteralControl(23172, 507, false);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControltbMail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.CreateResourceBasedLiteralControl(23679, 434, true);
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the table cell, row and table that the resource slices opened around the
            // button.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                                          </td>\r\n                                      </tr>\r\n                                  </table>\r\n                              ");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbCode";
            @__ctrl.CssClass = "TextUser";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "邮件验证码不能为空！");
            // Fixed at 120 pixels, unlike the other inputs, which take their size from the
            // TextUser class alone.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbPass";
            @__ctrl.CssClass = "TextUser";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "新密码不能为空！");
            // In Password mode the box does not write its value back into the page after a
            // postback, so the user retypes it on each round trip.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbPass2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbPass2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbPass2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "请再次输入新密码！");
            @__ctrl.CssClass = "TextUser";
            // Same masking as tbPass. Both boxes must be filled before checknull lets the form
            // post.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second-step button. Like Button1, it posts only if checknull returns true,
        /// and then it raises Button2_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button2";
            @__ctrl.OnClientClick = "return checknull(this.form)";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = "   确认修改   ";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second-step panel, with the code box, both password boxes and the confirm
        /// button between resource slices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel2";
            // Hidden at start, so the second step renders only after code sets Visible to true.
            // While hidden, its children write no HTML.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.CreateResourceBasedLiteralControl(24113, 1151, false);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControltbCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.CreateResourceBasedLiteralControl(25264, 510, false);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControltbPass();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.CreateResourceBasedLiteralControl(25774, 454, false);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControltbPass2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.CreateResourceBasedLiteralControl(26228, 389, true);
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                                          </td>\r\n                                      </tr>\r\n                                  </table>\r\n                              ");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mall_end_ascx __BuildControlEnd1() {
            mall_end_ascx @__ctrl;
            @__ctrl = new mall_end_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form. The children are added in the order Top1, Panel1, Panel2, End1, which
        /// makes them indexes 0 to 3 for __Renderform1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::ASP.mall_top_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            mall_end_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's layout HTML and renders each child by its index. Reordering the
        /// AddParsedSubObject calls in __BuildControlform1 would move these controls in the page.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<div align=\"center\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            // Layout markup around the top control is read from the string resource at this offset
            // and length.
            this.WriteUTF8ResourceString(__w, 26617, 1085, false);
            // CoTitle from Session is inserted between the two resource slices. A null value
            // writes nothing.
            __w.Write(this.Session["CoTitle"]);
            this.WriteUTF8ResourceString(__w, 27702, 422, false);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                              ");
            // Both panels are always passed to RenderControl here. The hidden one produces no
            // output.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                          </div></td>\r\n                      </tr>\r\n                  " +
                    "  </table>\r\n                  </div></td>\r\n              </tr>\r\n            </table>\r" +
                    "\n          </div></td>\r\n      </tr>\r\n    </table>\r\n\r\n\r\n\r\n  ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Sets page options first, then adds the opening html literal, the head, the body markup
        /// from the resource, the form and the closing tags in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(mall_userzhpass_aspx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            // Turns off postback event validation for this page, and view state is never
            // encrypted.
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is initialized before any child control is created.
            this.InitializeCulture();
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.CreateResourceBasedLiteralControl(28124, 344, true);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl3 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before __BuildControlTree, because the literal controls that
            // the tree creates read slices of this resource.
            base.SetStringResourcePointer(global::ASP.mall_userzhpass_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.mall_userzhpass_aspx.__fileDependencies);
            // Turns on request validation for this request's form, query string and cookie values,
            // checked when those collections are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1678037815;
        }
        
        /// <summary>
        /// IHttpHandler entry point. The whole page life cycle runs in the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
