/*
 * Renders an order export as an HTML table and serves it as an Excel download. The head holds a
 * title and a gb2312 content-type meta tag. form1 has no child controls; __Renderform1 writes its
 * content directly. It runs the SQL text stored in Session["SqlExcel"], writes one row per order,
 * and runs a second query per order to list its line items in a nested table. __Render__control1
 * wraps the head and form in html/body, then sets the Excel content type and file name.
 */
namespace ASP {
    using System;
    using System.Data;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_sellexcel2_aspx : global::Shop_SellExcel2, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor so the string resource and file dependencies are loaded
        /// once and shared by all later instances.
        /// </summary>
        static bool __initialized;
        
        static object __stringResource;
        
        static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_sellexcel2_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Shop/SellExcel2.aspx";
            if ((global::ASP.shop_sellexcel2_aspx.__initialized == false)) {
                global::ASP.shop_sellexcel2_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Shop/SellExcel2.aspx";
                dependencies[1] = "~/Shop/SellExcel2.aspx.cs";
                global::ASP.shop_sellexcel2_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shop_sellexcel2_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds: 30000000 is about 347 days, effectively no limit for
            // long export queries.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("客户订货单导出　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　"));
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "Content-Type");
            // Declares gb2312, matching Response.Charset set at the end of rendering, so
            // spreadsheet apps decode the Chinese text consistently.
            __ctrl.Content = "text/html; charset=gb2312";
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            this.form1.ID = "form1";
            // With a render delegate, the form's inner content comes from __Renderform1 instead of
            // child controls.
            this.form1.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return __ctrl;
        }
        
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
  <div> 
    <table width=""700"" border=""0"">
      <tr> 
        <td width=""1253"" height=""60"" align=""center"" valign=""top""> 
          <h1>");
            // Convert.ToString turns a missing session value into an empty string, so an absent
            // company name yields an empty heading instead of an exception.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Convert.ToString(this.Session["公司"])));
            // Writes the table header markup from the string resource; the offset and length must
            // match that resource.
            this.WriteUTF8ResourceString(__w, 9642, 1124, false);
            // Requires Session["SqlExcel"] to have been set by an earlier page; if it is missing,
            // ToString throws a NullReferenceException.
            string sql = Session["SqlExcel"].ToString();
            // Counts rows from 1, so the first order is printed as 1 and the last as the total
            // number of orders.
            int rowNo = 0;
            DataTable dtGone = RunDataTable(sql);
            foreach (DataRow dr in dtGone.Rows) {
                rowNo++;
                __w.Write(@"
            <tr bgcolor=""#FFFFB9""> 
              <td height=""32""> <div align=""center"">");
                __w.Write(rowNo);
                __w.Write(@"</div></td>
              <td>");
                // Text columns are HtmlEncoded so characters like & or < in the data cannot break
                // the table markup.
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["订单号"].ToString()));
                __w.Write(@"</td>
              <td> ");
                __w.Write(FunClass.StrToDate(dr["销售日期"].ToString()));
                __w.Write(@"&nbsp;</td>
              <td> ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["数量"].ToString()));
                __w.Write(@"&nbsp;</td>
              <td> ");
                // F2 always gives two decimals, so 1234.5 prints as 1234.50; the format uses the
                // current culture's decimal separator.
                __w.Write(FunClass.StrToFloat(dr["订单金额"].ToString(), 0).ToString("F2").Replace("&yen;", ""));
                __w.Write(@"&nbsp;</td>
              <td> ");
                __w.Write(FunClass.StrToFloat(dr["已收款"].ToString(), 0).ToString("F2").Replace("&yen;", ""));
                __w.Write(@"&nbsp;</td>
              <td> ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["经手人"].ToString()));
                __w.Write(@"</td>
              <td bgcolor=""#FFFFB9"">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["状态"].ToString()));
                __w.Write(@"</td>
              <td bgcolor=""#FFFFB9"">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["快递公司"].ToString()));
                __w.Write(@"</td>
              <td bgcolor=""#FFFFB9"">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["快递单号"].ToString()));
                __w.Write(@"</td>
              <td bgcolor=""#FFFFB9"">");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["备注"].ToString()));
                this.WriteUTF8ResourceString(__w, 10766, 818, false);
                // Runs once per order, so N orders cost N+1 queries. Doubling single quotes keeps
                // an order number like A'1 inside the literal as A''1. Items come back in
                // ascending ID order.
                DataTable dtGone2 = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + dr["订单号"].ToString().Replace("'", "''") + "' Order By ID");
                foreach (DataRow dr2 in dtGone2.Rows) {
                    __w.Write(@"
                  <tr> 
                    <td>&nbsp;</td>
                    <td>");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr2["商品编号"].ToString()));
                    __w.Write(@"&nbsp;</td>
                    <td>");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr2["商品名称"].ToString()));
                    __w.Write(@"</td>
                    <td>");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr2["规格"].ToString()));
                    __w.Write(@"&nbsp;</td>
                    <td align=""center"">");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr2["单位"].ToString()));
                    __w.Write(@"&nbsp;</td>
                    <td align=""center"">");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr2["数量"].ToString()));
                    __w.Write(@"&nbsp;</td>
                    <td>");
                    // The unit price shown is price times discount: 20 × 0.85 = 17, printed as
                    // 17.00. The discount column is read with 1 where the price uses 0.
                    __w.Write((FunClass.StrToFloat(dr2["销售价"].ToString(), 0) * FunClass.StrToFloat(dr2["折扣"].ToString(), 1)).ToString("F2"));
                    __w.Write(@"&nbsp;</td>
                    <td>");
                    // Prints the stored line total as-is; it is not recomputed from the unit price
                    // shown beside it.
                    __w.Write(FunClass.StrToFloat(dr2["合计"].ToString(), 0).ToString("F2"));
                    __w.Write(@"&nbsp;</td>
                  </tr>
                  ");
                }
                // Closes the nested item table opened by the resource span for this order, so each
                // order row has its own table.
                __w.Write(@"
                </table></td>
              ");
            }
            // Closes the outer table after the loop; with zero orders, only the header is written
            // before this.
            __w.Write(@"
            </tr>
          </table></td>
      </tr>
    </table>
  </div>
    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.shop_sellexcel2_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            // Replaces default rendering of the page, so only what __Render__control1 writes is
            // sent.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"

<html>
");
            // Controls[0] is the head and Controls[1] is form1, because __BuildControlTree adds
            // them in that order; reordering those additions breaks this.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(@"

<body>
");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(@"
</body>
</html>
");
            // These headers are set after the body is written. That still works because the
            // buffered output has not been sent yet, which buffering keeps true.
            this.Response.Buffer = true;
            this.Response.Charset = "gb2312";
            this.Response.ContentType = "application/vnd.ms-excel";
            // UrlEncode with UTF-8 percent-encodes the Chinese file name. "inline" asks the
            // browser to open the .xls in place rather than save it.
            this.Response.AddHeader("content-disposition", "inline; filename = " + System.Web.HttpUtility.UrlEncode("订货清单", System.Text.Encoding.UTF8) + ".xls");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede __BuildControlTree so the resource writes in __Renderform1 have a
            // resource to read.
            this.SetStringResourcePointer(global::ASP.shop_sellexcel2_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shop_sellexcel2_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1916949614;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
