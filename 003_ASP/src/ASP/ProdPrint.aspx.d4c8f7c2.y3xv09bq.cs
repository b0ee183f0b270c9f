/*
 * Renders a printable stock list. The head carries cache-related meta tags and a print stylesheet.
 * The form body is written directly by a render method that queries S_商品库存 and writes one table
 * row per record. On first construction the constructor caches the page's string resource and file
 * dependencies in static fields; FrameworkInitialize then points the page at that resource, builds
 * the control tree and registers the dependencies. The session values ShowPhoto and ShowCpjg
 * decide whether the picture and cost-price columns appear, and each is tested both for the header
 * and for every row.
 */
namespace ASP {
    #line 1 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    using System;
    
    #line default
    #line hidden
    using System.Data;
    
    #line 2 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    
    #line default
    #line hidden
    
    #line 3 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Security;
    
    #line 4 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls;
    
    #line 5 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    
    #line 6 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    
    #line default
    #line hidden
    
    #line 7 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 8 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    using System.Xml.Xsl;
    
    #line default
    #line hidden
    
    #line 9 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    
    #line default
    #line hidden
    
    #line 1 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
    /// <summary>
    /// Page class for ~/Product/ProdPrint.aspx. It derives from Product_ProdPrint, whose members
    /// form1, Fun_CoTitle, RunDataTable, RunDataRow and SubStr it uses without defining them here,
    /// and it implements IHttpHandler so requests reach it through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_prodprint_aspx : global::Product_ProdPrint, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor has filled the two static fields below, so later
        /// instances skip reading the resource and building the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, which lets the WriteUTF8ResourceString calls in the render
        /// method copy markup blocks out of it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list for the .aspx file and its code-behind file; FrameworkInitialize
        /// adds it to every instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_prodprint_aspx() {
            string[] dependencies;
            // Set on every instance, before the one-time block, because each page object needs its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/Product/ProdPrint.aspx";
            // Only the first construction reads the resource and builds the two-entry dependency
            // list. The flag is set last, after both static fields hold values.
            if ((global::ASP.product_prodprint_aspx.@__initialized == false)) {
                global::ASP.product_prodprint_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Product/ProdPrint.aspx";
                dependencies[1] = "~/Product/ProdPrint.aspx.cs";
                global::ASP.product_prodprint_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.product_prodprint_aspx.@__initialized = true;
            }
            // Runs for every instance, outside the one-time block, so each request's script
            // timeout is raised, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line hidden
        /// <summary>
        /// Builds the title as a single literal: the heading 销售单打印 (sales slip print) followed by a
        /// run of full-width U+3000 spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("销售单打印\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            
            #line 26 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the stylesheet link, with an href relative to the page one level up from
        /// /Product/. The rel and type attributes are set as plain attributes through
        /// IAttributeAccessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            @__ctrl.Href = "../www.bravero.co_CSS/Print.css";
            
            #line 27 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line 27 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line 27 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HtmlMeta has no property for http-equiv, so each meta control here sets it through
        /// IAttributeAccessor and sets Content directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();

            
            #line 35 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            
            #line 35 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Sends cache-control: no-cache as an http-equiv meta tag in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();

            
            #line 36 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            
            #line 36 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// An expires value of 0 goes out alongside the two no-cache meta tags built just above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();

            
            #line 37 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            
            #line 37 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Assembles the head in document order: title, stylesheet link, a literal with two
        /// external script tags, the three meta controls, then a literal with base target _self and
        /// the .style4 rule. The .style4 rule gives the 45%-wide empty cell in the report header.
        /// Reordering the AddParsedSubObject calls reorders the rendered tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 26 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n " +
                        "   <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePick" +
                        "er.js\"></script>\r\n    "));
            
            #line 30 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
    <base target=""_self"">
    <style type=""text/css"">
        .style4
        {
            width: 45%;
        }
    </style>
"));
            
            #line 38 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the server form, stores it in the inherited form1 field, and installs
        /// __Renderform1 as its render method. The form's content therefore comes from that method
        /// rather than from child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;

            @__ctrl.ID = "form1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Writes the whole form body as one stream. It writes a resource block, then the company
        /// title from Fun_CoTitle followed by 库存商品 (stock goods), then the print date from
        /// FunClass.GetDate, the column header row, one row per stock record, and a totals row.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // WriteUTF8ResourceString copies a block of static markup out of the string resource,
            // using the given offset and length. Its last argument is false.
            this.WriteUTF8ResourceString(@__w, 9581, 405, false);
            
            #line 58 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(this.Fun_CoTitle);
            
            #line default
            #line hidden
            @__w.Write("库存商品</h1></td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"28\"" +
                    " class=\"style4\">&nbsp;</td>\r\n        <td width=\"86%\"><div align=\"right\"><st" +
                    "rong>打印日期： \r\n            ");
            
            #line 68 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(global::FunClass.GetDate());
            
            #line default
            #line hidden
            @__w.Write("&nbsp;\r\n            </strong></div></td>\r\n      </tr>\r\n    </table>\r\n "+
                    "   <table width=\"100%\" border=\"0\" cellpadding=\"3\" cellspacing=\"0\" bordercolo" +
                    "r=\"#333333\" class=\"All\">\r\n      <tr> \r\n        ");
            
            #line 76 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // The 图片 (picture) header cell is written only when Session["ShowPhoto"] == "True"
            // holds. The same test guards the picture cell inside the row loop, which keeps the
            // header and the rows with the same column count.
            if ((((System.Web.UI.Page)(this)).Session["ShowPhoto"] == "True")) {
                
                #line default
                #line hidden
                @__w.Write("\r\n        <td width=\"75\" class=\"L1\"> \r\n          <div align=\"center\" cl" +
                        "ass=\"t1\">图片</div></td>\r\n        ");
                
                #line 80 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            }
            
            #line default
            #line hidden
            // The next fixed block of header markup comes from the string resource and sits
            // between the optional picture header and the optional cost-price header.
            this.WriteUTF8ResourceString(@__w, 9986, 550, false);
            
            #line 84 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // The 成本价格 (cost price) header appears under the ShowCpjg test; the row loop repeats
            // the test for the matching data cell.
            if ((((System.Web.UI.Page)(this)).Session["ShowCpjg"] == "True")) {
                
                #line default
                #line hidden
                @__w.Write("\r\n\t    <td class=\"L1\"> \r\n          <div align=\"center\" class=\"t1\">成本价格</div>" +
                        "</td>\r\n\t\t ");
                
                #line 87 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            }
            
            #line default
            #line hidden
            // Closes the header row with 库存数 (stock count) and 仓 库 (warehouse). Class L2 marks the
            // last cell, as it does in each data row.
            @__w.Write(" \r\n        <td class=\"L1\"> \r\n          <div align=\"center\" class=\"t1\">库存" +
                    "数</div></td>\r\n        <td class=\"L2\"> \r\n          <div align=\"center\" cl" +
                    "ass=\"t1\">仓 库</div></td>\r\n      </tr>\r\n      ");
            
            #line 106 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // Loads every row of S_商品库存 ordered by 商品编号 and opens the loop that the brace after
            // the warehouse cell closes. tt counts rows. ss adds FunClass.StrToFloat of each row's
            // 库存数 text, with 0f as the second argument. Example: two rows give tt = 2, and if
            // their counts convert to 5 and 2.5, ss = 7.5.
            float tt = 0;float ss = 0; System.Data.DataTable TempDataTable;  TempDataTable = this.RunDataTable("Select * From S_商品库存 Order By 商品编号");  foreach (System.Data.DataRow TempRow in TempDataTable.Rows)  {  tt++;ss += FunClass.StrToFloat(TempRow["库存数"].ToString(), 0f);  
            
            #line default
            #line hidden
            @__w.Write("\r\n      <tr> \r\n        ");
            
            #line 111 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            if ((((System.Web.UI.Page)(this)).Session["ShowPhoto"] == "True")) {
                
                #line default
                #line hidden
                
                #line 112 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                System.Data.DataRow PhotoRow;
                
                #line default
                #line hidden
                
                #line 112 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                // With photos on, each row costs one more query, which fetches 缩略图 (thumbnail) for
                // the same 商品编号 and 仓库. Single quotes in both values are doubled before they go
                // inside the quoted SQL literals, so a code A'1 becomes A''1.
                PhotoRow = this.RunDataRow(String.Concat("Select 缩略图 From S_商品库存 Where 商品编号='", TempRow["商品编号"].ToString().Replace("'", "''"), "' and 仓库='", TempRow["仓库"].ToString().Replace("'", "''"), "'"));
                
                #line default
                #line hidden
                @__w.Write("\r\n        <td class=\"L1\"><div align=\"center\"> \r\n            ");
                
                #line 114 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                // A non-empty thumbnail path becomes an img src with ../ in front, drawn at 68 by
                // 68. An empty path makes the cell write 无图 (no image) through Response.Write.
                if ((PhotoRow["缩略图"].ToString() != "")) {
                    
                    #line default
                    #line hidden
                    @__w.Write("\r\n            <img src=\"");
                    
                    #line 115 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                    @__w.Write(String.Concat("../", PhotoRow["缩略图"].ToString()));
                    
                    #line default
                    #line hidden
                    @__w.Write("\" width=\"68\" height=\"68\" alt=\"\"> \r\n            ");
                    
                    #line 116 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                }
                else {
                    
                    #line default
                    #line hidden
                    
                    #line 118 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                    ((System.Web.UI.Page)(this)).Response.Write("无图");
                    
                    #line default
                    #line hidden
                    
                    #line 119 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                }
                
                #line default
                #line hidden
                @__w.Write("\r\n          </div></td>\r\n        ");
                
                #line 121 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write("\r\n        <td class=\"L1\"> \r\n          ");
            
            #line 123 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // Each text cell is HTML-encoded before it is written, so characters such as < and &
            // in database values show as text.
            @__w.Write(HttpUtility.HtmlEncode(TempRow["商品编号"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n        <td class=\"L1\"> \r\n          ");
            
            #line 126 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(HttpUtility.HtmlEncode(TempRow["商品名称"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n        <td class=\"L1\"> \r\n          ");
            
            #line 129 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // The 规格 (specification) text and the number 18 go to the inherited SubStr, and its
            // result is encoded.
            @__w.Write(HttpUtility.HtmlEncode(this.SubStr(TempRow["规格"].ToString(), 18)));
            
            #line default
            #line hidden
            // The trailing &nbsp; keeps the cell non-empty when the value is blank.
            @__w.Write("&nbsp;\r\n        </td>\r\n        <td class=\"L1\">");
            
            #line 131 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(HttpUtility.HtmlEncode(TempRow["品牌"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("&nbsp;</td>\r\n        <td class=\"L1\"> <div align=\"center\"> \r\n            ");
            
            #line 134 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(HttpUtility.HtmlEncode(TempRow["计量单位"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("&nbsp;\r\n          </div></td>\r\n        <td class=\"L1\"> \r\n          ");
            
            #line 138 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(HttpUtility.HtmlEncode(TempRow["销售价格"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n\t\t");
            
            #line 141 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // The cost-price data cell follows the same ShowCpjg test as its header, so it appears
            // exactly when that header does.
            if ((((System.Web.UI.Page)(this)).Session["ShowCpjg"] == "True")) {
                
                #line default
                #line hidden
                @__w.Write("\r\n        <td class=\"L1\">");
                
                #line 142 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
                @__w.Write(HttpUtility.HtmlEncode(TempRow["成本价格"].ToString()));
                
                #line default
                #line hidden
                @__w.Write("</td>\r\n\t\t");
                
                #line 143 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write("\r\n        <td class=\"L1\">");
            
            #line 144 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(HttpUtility.HtmlEncode(TempRow["库存数"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("</td>\r\n        <td class=\"L2\"> \r\n          ");
            
            #line 146 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(HttpUtility.HtmlEncode(TempRow["仓库"].ToString()));
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n      </tr>\r\n      ");
            
            #line 151 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            }  
            
            #line default
            #line hidden
            // The totals row spans a fixed ten columns whichever optional columns are shown. It
            // labels tt as 商品种类 (product kinds) and ss as 合计数量 (total quantity).
            @__w.Write("\r\n      <tr> \r\n        <td colspan=\"10\"><div align=\"right\"><strong>商品种类" +
                    "：\r\n            ");
            
            #line 155 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            // tt and ss are floats, so ToString formats them under the current culture: a count of
            // 2 prints as 2, and a sum of 7.5 may print with a comma under some cultures.
            @__w.Write(tt.ToString());
            
            #line default
            #line hidden
            @__w.Write("\r\n            </strong>&nbsp;&nbsp;&nbsp;<strong>合计数量：\r\n            ");
            
            #line 157 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            @__w.Write(ss.ToString());
            
            #line default
            #line hidden
            @__w.Write("\r\n            </strong>&nbsp;</div></td>\r\n      </tr>\r\n    </table>    \r" +
                    "\n  </div>\r\n    ");
            
            #line 165 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(product_prodprint_aspx @__ctrl) {
            // Page-level settings are applied first, before InitializeCulture and before any child
            // control is added. Event validation is switched off, and view state is never
            // encrypted.
            this.EnableEventValidation = false;
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Top-level content is added in order: the opening html literal, the head, a body
            // literal with the preview script, the form, and the closing tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 2 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The preview script hides the element with id MyPrint and then calls window.print, so
            // that element is not on the printout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n<script language=javascript>\r\nfunction preview() { \r\ndocument.getEle" +
                        "mentById(\"MyPrint\").style.display=\"none\";\r\nwindow.print(); \r\n\r\n}\r\n\r\n</script>\r" +
                        "\n"));
            
            #line 47 "c:\inetpub\wwwroot\lorverix\Product\ProdPrint.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The steps run in this order: base setup, then the resource pointer, so that the
            // render method's WriteUTF8ResourceString calls can read the resource, then the
            // control tree, then the file dependencies. ValidateInput switches on request
            // validation for this request's input collections.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.product_prodprint_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.product_prodprint_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the runtime; nothing in the
            // page contents feeds it.
            return 1860298529;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request to the base Page pipeline unchanged. That pipeline runs
            // FrameworkInitialize, the page lifecycle and rendering.
            base.ProcessRequest(context);
        }
    }
}
