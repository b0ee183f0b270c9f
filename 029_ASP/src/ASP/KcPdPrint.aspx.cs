/*
 * Renders a printable stock-count sheet for the count whose number is given in the OrderNo query
 * value. The form holds no child controls; a render delegate writes all of its HTML directly,
 * mixing literal text, slices of the shared string resource and values read from the database. One
 * header row comes from S_盘点单 and the detail rows from S_盘点单_明细. Those rows are sorted by a column
 * taken from the By query value, and the sort direction flips in session state on every render.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ASP
{
    //库存盘点单打印页面
    public class product_kcpdprint_aspx : global::Product_BuyJhThPrint, IHttpHandler
    {
        /// <summary>
        /// Shared by all instances, so only the first constructed page reads the string resource
        /// and the dependency list.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        //允许排序的字段
        private static readonly string[] SortColumns = { "ID", "商品编号", "商品名称", "规格", "单位", "帐存数量", "实盘数量", "差异数量", "原因" };

        public product_kcpdprint_aspx()
        {
            AppRelativeVirtualPath = "~/Product/KcPdPrint.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                fileDependencies = GetWrappedFileDependencies(new string[] { "~/Product/KcPdPrint.aspx", "~/Product/KcPdPrint.aspx.cs" });
                initialized = true;
            }
            // Seconds, reapplied on every instance of this page.
            Server.ScriptTimeout = 30000000;
        }

        private HtmlTitle BuildTitle()
        {
            HtmlTitle title = new HtmlTitle();
            IParserAccessor parser = title;
            parser.AddParsedSubObject(new LiteralControl("库存盘点单打印\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return title;
        }

        private HtmlLink BuildStyleLink()
        {
            HtmlLink link = new HtmlLink();
            link.Href = "../www.bravero.co_CSS/Print.css";
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            return link;
        }

        private HtmlMeta CreateMeta(string httpEquiv, string content)
        {
            HtmlMeta meta = new HtmlMeta();
            meta.HttpEquiv = httpEquiv;
            meta.Content = content;
            return meta;
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(BuildTitle());
            parser.AddParsedSubObject(CreateMeta("Content-Type", "text/html; charset=gb2312"));
            parser.AddParsedSubObject(BuildStyleLink());
            parser.AddParsedSubObject(CreateMeta("pragram", "no-cache"));
            parser.AddParsedSubObject(CreateMeta("cache-control", "no-cache"));
            parser.AddParsedSubObject(CreateMeta("expires", "0"));
            // base target _self keeps links, including the sort links in the table header, in the
            // same window.
            parser.AddParsedSubObject(new LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return head;
        }

        private HtmlForm BuildForm1()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            // The form renders by calling RenderForm1 instead of rendering child controls, so all
            // of its content comes from that method.
            form.SetRenderMethodDelegate(new RenderMethod(RenderForm1));
            return form;
        }

        //显示盘点单
        private void RenderForm1(HtmlTextWriter writer, Control container)
        {
            WriteUTF8ResourceString(writer, 19575, 337, false);

            // Doubling each apostrophe keeps a quote in OrderNo from ending the SQL string literal
            // early; a missing OrderNo becomes an empty string.
            string orderNo = (Request["OrderNo"] ?? "").Replace("'", "''");
            DataRow drM = RunDataRow("Select * From S_盘点单 Where 盘点单号='" + orderNo + "'");

            writer.Write("\r\n    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td height=\"80\" colspan=\"2\" align=\"center\"> <h1>库存盘点单</h1>\r\n          <br>\r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td width=\"34%\" height=\"28\">盘点单号：");
            writer.Write(drM["盘点单号"].ToString());
            writer.Write("</td>\r\n        <td width=\"66%\" valign=\"bottom\" style=\"PADDING-bottom:3px;\">\r\n<div align=\"right\">&nbsp;盘点仓库：");
            writer.Write(drM["仓库"].ToString());
            writer.Write("&nbsp;&nbsp;&nbsp; \r\n            &nbsp;经手人：");
            writer.Write(drM["经手人"].ToString());
            writer.Write("&nbsp;&nbsp; &nbsp;日期：");
            writer.Write(FunClass.StrToDate(drM["日期"].ToString()));
            WriteUTF8ResourceString(writer, 19912, 336, false);
            // Attribute-encoding keeps the raw OrderNo value inside the href quotes of the sort
            // link.
            writer.Write(HttpUtility.HtmlAttributeEncode(Request["OrderNo"]));
            // Each header link reloads this page with the same OrderNo and a By value naming the
            // column to sort on.
            writer.Write("&By=%C9%CC%C6%B7%B1%E0%BA%C5\">商品编号</a></div></td>\r\n        <td class=\"L1\"> <div align=\"center\" class=\"t1\"><a href=\"?OrderNo=");
            writer.Write(HttpUtility.HtmlAttributeEncode(Request["OrderNo"]));
            writer.Write("&By=%C9%CC%C6%B7%C3%FB%B3%C6\">商品名称</a></div></td>\r\n        <td class=\"L1\"> <div align=\"center\" class=\"t1\"><a href=\"?OrderNo=");
            writer.Write(HttpUtility.HtmlAttributeEncode(Request["OrderNo"]));
            WriteUTF8ResourceString(writer, 20248, 455, false);

            //排序
            int iNumber = 0;
            string sBy = "ID";
            if (Request["By"] != null) sBy = Request["By"];
            // Unknown names fall back to ID, e.g. By=数量 is not in SortColumns, so the rows sort by
            // ID.
            if (Array.IndexOf(SortColumns, sBy) < 0) sBy = "ID";

            //每次请求切换排序方向
            if (" DESC".Equals(Session["OrderDire"]))
            {
                Session["OrderDire"] = " ASC";
            }
            else
            {
                Session["OrderDire"] = " DESC";
            }

            DataTable dtM;
            // The leading space in the stored direction separates it from the column name, giving
            // e.g. "Order By 商品名称 DESC".
            dtM = RunDataTable("Select * From S_盘点单_明细 Where 盘点单号='" + orderNo + "' Order By " + sBy + Session["OrderDire"]);
            foreach (DataRow drm in dtM.Rows)
            {
                //计数器
                iNumber = iNumber + 1;

                writer.Write("\r\n      <tr> \r\n        <td class=\"L1\"><div align=\"center\">");
                writer.Write(iNumber);
                writer.Write("</div></td>\r\n        <td class=\"L1\"> ");
                // Text columns are HTML-encoded before writing so characters such as < display as
                // text in the table.
                writer.Write(HttpUtility.HtmlEncode(drm["商品编号"].ToString()));
                writer.Write(" </td>\r\n        <td class=\"L1\"> ");
                writer.Write(HttpUtility.HtmlEncode(drm["商品名称"].ToString()));
                writer.Write(" </td>\r\n        <td class=\"L1\"> ");
                writer.Write(HttpUtility.HtmlEncode(drm["规格"].ToString()));
                writer.Write("&nbsp; </td>\r\n        <td class=\"L1\"> <div align=\"center\"> ");
                writer.Write(HttpUtility.HtmlEncode(drm["单位"].ToString()));
                writer.Write("</div></td>\r\n        <td class=\"L1\" align=\"center\">");
                writer.Write(drm["帐存数量"].ToString());
                writer.Write("</td>\r\n        <td class=\"L1\" align=\"center\">");
                writer.Write(drm["实盘数量"].ToString());
                writer.Write("</td>\r\n        <td align=\"center\" class=\"L1\">");
                writer.Write(drm["差异数量"].ToString());
                writer.Write("</td>\r\n        <td class=\"L2\">&nbsp;");
                writer.Write(HttpUtility.HtmlEncode(drm["原因"].ToString()));
                writer.Write("</td>\r\n      </tr>\r\n      ");
            }

            WriteUTF8ResourceString(writer, 20703, 298, true);

            // The note line is written only when 备注 has something other than whitespace.
            if (drM["备注"].ToString().Trim() != "")
            {
                writer.Write("\r\n                备\u3000注：");
                writer.Write(HttpUtility.HtmlEncode(drM["备注"].ToString()));
                writer.Write(" \r\n                ");
            }

            writer.Write("\r\n              </td>\r\n            </tr>\r\n          </table></td>\r\n        <td width=\"40%\"><div align=\"center\"></div></td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    ");
        }

        private void BuildControlTree(product_kcpdprint_aspx page)
        {
            page.EnableEventValidation = false;
            page.ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            // The inline script sends the parent window to ../Exit.aspx when the page is not
            // opened as a dialog; preview() hides the MyPrint element and then opens the browser's
            // print dialog.
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<body>\r\n<script language=javascript>\r\n    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';\r\n\r\nfunction preview() {\r\n    document.getElementById(\"MyPrint\").style.display = \"none\";\r\n    window.print(); \r\n}\r\n</script>\r\n"));
            parser.AddParsedSubObject(BuildForm1());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            // Request validation is enabled here, so the values read later, such as OrderNo and
            // By, are checked when accessed.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            // A fixed value the framework uses to match saved view state to this page type.
            return 897564286;
        }
    }
}
