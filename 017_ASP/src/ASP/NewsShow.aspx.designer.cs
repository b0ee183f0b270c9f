namespace ASP {
    using System.Xml;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class shop_newsshow_aspx : global::Shop_NewsShow, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode]
        public shop_newsshow_aspx() {
            this.AppRelativeVirtualPath = "~/Shop/NewsShow.aspx";
            if (!@__initialized) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies = new string[6];
                dependencies[0] = "~/Shop/NewsShow.aspx";
                dependencies[1] = "~/Shop/NewsShow.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControlTree(shop_newsshow_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlform1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::ASP.shop_top_ascx @__ctrl1;
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.WebControls.Label @__ctrl3;
            global::ASP.shop_end_ascx @__ctrl4;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__ctrl1 = this.@__BuildControlTop1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControllbTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControllbText();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<div align=\"center\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            WriteUTF8ResourceString(__w, 13700, 309, true);
            __w.Write(Session["Skin"]);
            WriteUTF8ResourceString(__w, 14009, 271, false);
            if (Session["目录显示"].ToString() == "0")
            {
                __w.Write("\r\n                <table width=\"209\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" bgcol" +
                        "or=\"#FFFFFF\">\r\n                  ");
                string path = Request.PhysicalApplicationPath.ToString() + @"UploadFiles\ProdTree.xml";
                XmlDocument doc=new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode rootNode = doc.SelectSingleNode("Hardware");
                XmlNodeList nodeList = rootNode.ChildNodes;
                foreach (XmlNode node1 in nodeList)
                {
                    XmlElement ele1 = (XmlElement)node1;
                    __w.Write("\r\n                  <tr> \r\n                    <td height=\"31\" " +
                            "colspan=\"2\" background=\"Images/me01.gif\" class=\"F14\" style=\"PADDING-Left" +
                            ":12px;\"><a href=\"?Code=");
                    __w.Write(ele1.GetAttribute("Value"));
                    WriteUTF8ResourceString(__w, 14280, 268, true);
                    __w.Write(ele1.GetAttribute("Value"));
                    __w.Write("&Tab=");
                    __w.Write(ele1.GetAttribute("Value"));
                    __w.Write("\"> \r\n                            <font class=\"FColor\">\r\n                            ");
                    __w.Write(ele1.GetAttribute("Text"));
                    __w.Write("\r\n                            </font> </a></td>\r\n                          <" +
                            "td width=\"12%\"><img id=\"Pic");
                    __w.Write(ele1.GetAttribute("Value"));
                    __w.Write("\" src=\"Images/a.gif\" width=\"16\" height=\"16\" style=\"cursor:pointer\" onClick" +
                            "=\"SetMenu(\'");
                    __w.Write(ele1.GetAttribute("Value"));
                    __w.Write("\')\"></td>\r\n                        </tr>\r\n                      </tab" +
                            "le></td>\r\n                  </tr>\r\n                  <tbody id=\"Tab");
                    __w.Write(ele1.GetAttribute("Value"));
                    __w.Write("\" style=\"DISPLAY:block\">\r\n                    <tr> \r\n                      ");
                    int i = 0;
                    XmlNodeList nodeList1 = ele1.ChildNodes;
                    foreach (XmlNode node2 in nodeList1)
                    {                     
                        int flag = i % 2;
                        XmlElement ele2 = (XmlElement)node2;
                        __w.Write("\r\n                      <td width=\"209\" style=\"PADDING-top:2px;PADDING" +
                                "-bottom:2px;PADDING-Left:8px;\">&nbsp; \r\n                        <a href=\"Pr" +
                                "oduct.aspx?Code=");
                        __w.Write(ele2.GetAttribute("Value"));
                        __w.Write("&Tab=");
                        __w.Write(ele1.GetAttribute("Value"));
                        __w.Write("\">\r\n                        ");
                        __w.Write(ele2.GetAttribute("Text"));
                        __w.Write("\r\n                        </a> </td>\r\n                      ");
                        if(flag == 1 ){Response.Write("</tr>");}
                        i++;
                    }
                    __w.Write("\r\n                  </tbody>\r\n                  ");
                }
                __w.Write("\r\n                </table>\r\n                ");
            }
            else
            {
                Response.Write("<table border=0 cellpadding=0 cellspacing=8><tr><td>" + MyTree + "</td></tr></table>");
            }
            __w.Write("\r\n              </td>\r\n            </tr>\r\n          </table></td>\r\n        " +
                    "<td width=\"741\"> \r\n          <table width=\"741\" border=\"0\" cellpadding=\"0\"" +
                    " cellspacing=\"0\">\r\n            <tr> \r\n              <td width=\"140\" backgr" +
                    "ound=\"");
            __w.Write(Session["Skin"]);
            WriteUTF8ResourceString(__w, 14548, 1006, false);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                          </p>\r\n                        </div></td>\r\n    " +
                    "                </tr>\r\n                    <tr> \r\n                      <td hei" +
                    "ght=\"132\" valign=\"top\" class=\"L-Up\" style=\"PADDING-top:8px;\"> \r\n            " +
                    "            ");
            parameterContainer.Controls[2].RenderControl(__w);
            WriteUTF8ResourceString(__w, 15554, 485, true);
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n  </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControl__control3());
            @__parser.AddParsedSubObject(this.@__BuildControl__control4());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<link href=\"");
            __w.Write(Session["Skin"]);
            __w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n<script language=\"JavaScript\" " +
                    "src=\"../www.vendor.example_CSS/dtree.js\"></script>\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(Session["网站名称"]);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "Author";
            @__ctrl.Content = "示例科技 www.vendor.example";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.shop_top_ascx @__BuildControlTop1() {
            global::ASP.shop_top_ascx @__ctrl;
            
            @__ctrl = new global::ASP.shop_top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControllbTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTitle";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControllbText() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbText";
            @__ctrl.CssClass = "F14";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.shop_end_ascx @__BuildControlEnd1() {
            global::ASP.shop_end_ascx @__ctrl;
            
            @__ctrl = new global::ASP.shop_end_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -1166396946;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
