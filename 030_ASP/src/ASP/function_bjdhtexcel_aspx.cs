/*
 * Builds an Excel-served sales contract page for the quote named by the OrderNo query value. The
 * constructor loads the string resource and file dependencies into static fields, which all
 * instances share. FrameworkInitialize must point the page at that resource before building the
 * control tree, because the render methods copy markup out of it by offset and length. The tree is
 * a head (title, meta tags, style) and a form. The form's render delegate reads the quote, the
 * terms row, the detail lines and the client row, and writes contract HTML with row numbers and
 * totals. The page render then sets Excel headers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data;
    using System.Data.Common;
    using System.Web.Util;
    

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class function_bjdhtexcel_aspx : global::Function_BjdHtExcel, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public function_bjdhtexcel_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Function/BjdHtExcel.aspx";
            // Runs only while the shared flag is false. The resource and dependency list are
            // therefore loaded once and reused by later instances, which only set their own path
            // and timeout.
            if ((ASP.function_bjdhtexcel_aspx.@__initialized == false)) {
                ASP.function_bjdhtexcel_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Function/BjdHtExcel.aspx";
                dependencies[1] = "~/Function/BjdHtExcel.aspx.cs";
                ASP.function_bjdhtexcel_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.function_bjdhtexcel_aspx.@__initialized = true;
            }
            // Set on every instance. The value is in seconds, so a slow contract render is allowed
            // up to 30,000,000 seconds before ASP.NET aborts the request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is padded with a long run of full-width ideographic spaces (U+3000).
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("购销合同打印\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            // Declares gb2312, the same charset that the page render later assigns to
            // Response.Charset.
            @__ctrl.Content = "text/html; charset=gb2312";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Content = "no-cache";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Content = "no-cache";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Content = "0";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            return @__ctrl;
        }
        
        /// <summary>
        /// Child order sets the output order: title, then the four meta tags, then the base target
        /// and the L3 style that gives cells a solid 1px right border.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<base target=\"_self\">\r\n<style type=\"text/css\">\r\n<!--\r\n.L3 {\r\n\tborder-right-width: 1px;\r\n\tborder-right-style: solid;\r\n\tborder-right-color: #333333;\r\n}\r\n-->\r\n</style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // With this delegate set, the form's body is produced by the render method below
            // instead of by child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n  <div>\r\n     ");
            
            // The quote number comes from the OrderNo request value. A missing value becomes an
            // empty string, and each single quote is doubled so it stays inside the SQL literal.
            System.Data.DataRow dr = RunDataRow("Select * From S_报价单 Where 报价单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
            // The company details and contract terms always come from the A_报价条款 row whose ID is
            // 3.
            System.Data.DataRow dr1 = RunDataRow("Select * From A_报价条款 Where ID=3");
            
            @__w.Write("\r\n    <table width=\"700\" border=\"0\">\r\n      <tr> \r\n        <td height=\"65\" align=\"center\"> <h1>销 售 合 同</h1></td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"28\"> <div align=\"right\"></div></td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"22\">供方：");
            @__w.Write(HttpUtility.HtmlEncode(dr1["公司名称"].ToString()));
            @__w.Write("</td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"22\" >需方：");
            @__w.Write(HttpUtility.HtmlEncode(dr["xTo"].ToString()));
            @__w.Write("</td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"20\"> <div align=\"right\">合同编号： \r\n            ");
            
                // An empty 合同编号 falls back to the quote number. For example, a quote with no
                // contract number shows its 报价单号 here.
                if (dr["合同编号"].ToString() == "") Response.Write(HttpUtility.HtmlEncode(dr["报价单号"].ToString())); else Response.Write(HttpUtility.HtmlEncode(dr["合同编号"].ToString()));
            
            // Copies 1095 characters of static markup from the page's string resource, starting at
            // offset 23003.
            WriteUTF8ResourceString(@__w, 23003, 1095, false);
            
                decimal fAmount = 0;
                float fQuantity = 0;
                Int32 nIndex = 0;
                // Detail lines are listed by 商品名称 in descending order. The loop adds each line's
                // total and quantity to running sums and numbers the rows from 1.
                System.Data.DataTable dt = RunDataTable("Select * From S_报价单_明细 Where 报价单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By 商品名称 Desc");
                foreach(System.Data.DataRow dr2 in dt.Rows)
                {
                    decimal dAmount;
                    // TryParse leaves dAmount at 0 when 合计 is not a number. For example, lines of
                    // "120.50" and "abc" add up to 120.50.
                    decimal.TryParse(dr2["合计"].ToString(), out dAmount);
                    fAmount += dAmount;
                    // Quantities are summed as float through StrToFloat with a default of 0. For
                    // example, "3" and "2.5" give 5.5, and text that fails to parse adds nothing.
                    fQuantity += FunClass.StrToFloat(dr2["数量"].ToString(), 0);
                    
                    nIndex ++;
            
            @__w.Write("\r\n            <tr>\r\n              <td class=\"L1\"><div align=\"center\">");
            @__w.Write(nIndex.ToString());
            @__w.Write("</div></td>\r\n              <td class=\"L1\"> <div align=\"center\"></div>\r\n                ");
            @__w.Write(HttpUtility.HtmlEncode(dr2["商品编号"].ToString()));
            @__w.Write("&nbsp;</td>\r\n              <td class=\"L1\"> ");
            @__w.Write(HttpUtility.HtmlEncode(dr2["商品名称"].ToString()));
            @__w.Write(" </td>\r\n              <td class=\"L1\"> ");
            @__w.Write(HttpUtility.HtmlEncode(dr2["规格"].ToString()));
            @__w.Write("&nbsp; </td>\r\n              <td class=\"L1\"> <div align=\"center\"> ");
            @__w.Write(HttpUtility.HtmlEncode(dr2["单位"].ToString()));
            @__w.Write("&nbsp; \r\n                </div></td>\r\n              <td class=\"L1\"> ");
            @__w.Write(HttpUtility.HtmlEncode(dr2["数量"].ToString()));
            @__w.Write(" </td>\r\n              <td class=\"L1\">");
            // Unit price and line total are formatted as currency ("c") by the culture set in
            // InitializeCulture. The grand total uses the decimal sum instead of these float
            // values.
            @__w.Write(FunClass.StrToFloat(dr2["单价"].ToString(), 0).ToString("c"));
            @__w.Write("</td>\r\n              <td class=\"L1\">");
            @__w.Write(FunClass.StrToFloat(dr2["合计"].ToString(), 0).ToString("c"));
            @__w.Write("</td>\r\n              <td class=\"L1\">");
            @__w.Write(HttpUtility.HtmlEncode(dr2["交货期"].ToString()));
            @__w.Write(" </td>\r\n              <td class=\"L2\">");
            @__w.Write(HttpUtility.HtmlEncode(dr2["备注"].ToString()));
            @__w.Write(" </td>\r\n            </tr>\r\n            ");
            
                }
            
            @__w.Write("\r\n            <tr> \r\n              <td colspan=\"10\"><div align=\"right\">合计数量：<strong><font color=\"#FF3300\"> \r\n                  ");
            @__w.Write(fQuantity.ToString());
            @__w.Write(" </font></strong>&nbsp;&nbsp;&nbsp;合计金额：<strong><font color=\"#FF3300\"> \r\n                  ");
            @__w.Write(fAmount.ToString("c"));
            @__w.Write(" </font></strong>&nbsp;</div></td>\r\n            </tr>\r\n          </table></td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"20\">");
            // The terms text is written as-is without encoding, so any HTML stored in 销售合同条款 is
            // emitted as markup.
            @__w.Write(dr1["销售合同条款"].ToString());
            
                WriteUTF8ResourceString(@__w, 24098, 352, false);
                    {
                        // Looks up the buyer's client record by company (xTo) and contact
                        // (To_Attn), with quotes doubled. The result can be null when nothing
                        // matches, which the address line checks.
                        System.Data.DataRow dr10 = RunDataRow("Select * From Client Where 公司='" + dr["xTo"].ToString().Replace("'", "''") + "' And 姓名='" + dr["To_Attn"].ToString().Replace("'", "''") + "'");
                        @__w.Write("\r\n                </span></td>\r\n            </tr>\r\n            <tr valign=\"top\"> \r\n              <td><span class=\"t1\">单位名称：");
                        @__w.Write(HttpUtility.HtmlEncode(dr1["公司名称"].ToString()));
                        @__w.Write("<br>\r\n                电话：");
                        @__w.Write(HttpUtility.HtmlEncode(dr1["电话"].ToString()));
                        @__w.Write(" <br>\r\n                传真：");
                        @__w.Write(HttpUtility.HtmlEncode(dr1["传真"].ToString()));
                        @__w.Write("<br>\r\n                地址：");
                        @__w.Write(HttpUtility.HtmlEncode(dr1["地址"].ToString()));
                        @__w.Write("<br>\r\n                开户银行：");
                        @__w.Write(HttpUtility.HtmlEncode(dr1["开户银行"].ToString()));
                        @__w.Write("<br>\r\n                银行帐号：");
                        @__w.Write(HttpUtility.HtmlEncode(dr1["帐号"].ToString()));
                        @__w.Write(" <br>\r\n                &nbsp;<br>\r\n                代表人：________________<br>\r\n                &nbsp;<br>\r\n                日期：________年_____月_____日<br>\r\n                <br>\r\n                </span></td>\r\n              <td ><span class=\"t1\">单位名称：");
                        @__w.Write(HttpUtility.HtmlEncode(dr["xTo"].ToString()));
                        @__w.Write("<br>\r\n                电话：");
                        @__w.Write(HttpUtility.HtmlEncode(dr["To_Tel"].ToString()));
                        @__w.Write(" <br>\r\n                传真：");
                        @__w.Write(HttpUtility.HtmlEncode(dr["To_Fax"].ToString()));
                        @__w.Write("<br>\r\n                地址： \r\n                ");
                        // The buyer address is printed only when a matching Client row was found;
                        // otherwise the field stays blank.
                        if (dr10!=null) Response.Write(HttpUtility.HtmlEncode(dr10["地址"].ToString()));
                        WriteUTF8ResourceString(@__w, 24450, 303, false);
                    }
                
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.function_bjdhtexcel_aspx @__ctrl) {
            // Event validation is turned off and view state is never encrypted. Culture is set
            // before any control is built, so the currency formatting follows it.
            this.EnableEventValidation = false;
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The page's own output comes from this delegate, which renders the two children added
            // above by their index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Index 0 is the head and index 1 is the form, matching the order in which they were
            // added to the page.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Copies 310 characters of static markup from the string resource, starting at offset
            // 24753, between the head and the form.
            WriteUTF8ResourceString(@__w, 24753, 310, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n");
            this.Response.Buffer = true;
            this.Response.Charset = "gb2312";
            // Marks the response as an Excel document. The disposition header asks for inline
            // display under a UTF-8 URL-encoded name with an .xls extension.
            this.Response.ContentType = "application/vnd.ms-excel";
            this.Response.AddHeader("content-disposition", @"inline; filename = "+ HttpUtility.UrlEncode("销售合同", System.Text.Encoding.UTF8) + ".xls");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before the tree is built, because every WriteUTF8ResourceString call reads
            // from this resource.
            base.SetStringResourcePointer(ASP.function_bjdhtexcel_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(ASP.function_bjdhtexcel_aspx.@__fileDependencies);
            // Turns on request validation, so the Request collections are checked when they are
            // read, including OrderNo.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -196546602;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
