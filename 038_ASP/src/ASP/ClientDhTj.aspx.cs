/*
 * Renders a customer order report page that crosses products with customers and shows the ordered
 * quantity in each cell for a chosen date range. A string resource is read on first construction
 * and shared. FrameworkInitialize hands it to the page and builds the head, a filter form and a
 * closing script. RenderForm then writes the form: filter controls interleaved with fixed markup,
 * followed, when the request carries BeginDate, by a grid built from queries on the order detail
 * table. The filters are read from request values named Bm, KhFz, Co, Group, State, BeginDate and
 * EndDate, not from the rendered controls.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Its control fields are inherited from Stat_ClientDhTj and filled in BuildForm, so code in
    /// the base class works with the same controls.
    /// </summary>
    public class stat_clientdhtj_aspx : global::Stat_ClientDhTj
    {
        /// <summary>
        /// Flipped after the first load, so later instances skip ReadStringResource and share the
        /// stored block.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Shared markup source that WriteUTF8ResourceString reads from during RenderForm.
        /// </summary>
        private static object stringResource;

        public stat_clientdhtj_aspx()
        {
            AppRelativeVirtualPath = "~/Stat/ClientDhTj.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Set before BuildControlTree and before any rendering, since RenderForm's fixed
            // blocks are read from this resource.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        /// <summary>
        /// Order of the Controls.Add calls is the output order: doctype and html, head, body, form,
        /// then the closing tags and a senfe call taking "GvData" and three colours.
        /// </summary>
        private void BuildControlTree()
        {
            EnableEventValidation = false;
            ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            InitializeCulture();
            Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            Controls.Add(BuildHead());
            Controls.Add(new LiteralControl("\r\n<body>\r\n    "));
            Controls.Add(BuildForm());
            Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\nsenfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n</script>"));
        }

        /// <summary>
        /// Assembles the title, the stylesheet link and the script includes; WdatePicker must load,
        /// because the date icons in RenderForm call it.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            HtmlTitle title = new HtmlTitle();
            title.Text = "客户订货统计表";
            head.Controls.Add(title);
            HtmlLink styleLink = new HtmlLink();
            styleLink.Href = "../www.bravero.co_CSS/Style.css";
            styleLink.Attributes["rel"] = "stylesheet";
            styleLink.Attributes["type"] = "text/css";
            head.Controls.Add(styleLink);
            head.Controls.Add(new LiteralControl("\r\n\t<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n"));
            return head;
        }

        /// <summary>
        /// Each control is kept in its inherited field and added to form.Controls for postback and
        /// view state; RenderForm alone sets where it is written.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";

            tbBeginDate = BuildDateBox("tbBeginDate");
            form.Controls.Add(tbBeginDate);
            tbEndDate = BuildDateBox("tbEndDate");
            form.Controls.Add(tbEndDate);

            ddlBm = new DropDownList();
            ddlBm.ApplyStyleSheetSkin(this);
            ddlBm.ID = "ddlBm";
            form.Controls.Add(ddlBm);

            ddlGroup = BuildFontList("ddlGroup");
            form.Controls.Add(ddlGroup);
            ddlKhFz = BuildFontList("ddlKhFz");
            form.Controls.Add(ddlKhFz);

            LinkButton2 = new LinkButton();
            LinkButton2.ApplyStyleSheetSkin(this);
            LinkButton2.ID = "LinkButton2";
            LinkButton2.CssClass = "ButtLink";
            LinkButton2.Text = "<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> \r\n          搜索统计";
            // Posts back to LinkButton2_Click from the base class.
            LinkButton2.Click += LinkButton2_Click;
            form.Controls.Add(LinkButton2);

            // Export and print are plain links to "#"; this class attaches no handler to them.
            hlExcel = BuildToolLink("hlExcel", "<img \r\n                align=\"absmiddle\" alt=\"\" border=\"0\" height=\"16\" \r\n                src=\"../www.bravero.co/01/Excel.gif\" width=\"16\" /> 导出Excel ");
            form.Controls.Add(hlExcel);
            hlPrint = BuildToolLink("hlPrint", "<img \r\n                align=\"absmiddle\" alt=\"\" border=\"0\" height=\"16\" \r\n                src=\"../www.bravero.co/01/icon_print.gif\" width=\"16\" /> 打印 ");
            form.Controls.Add(hlPrint);

            cbState = new CheckBoxList();
            cbState.ApplyStyleSheetSkin(this);
            cbState.ID = "cbState";
            cbState.CellPadding = 2;
            cbState.CellSpacing = 2;
            cbState.RepeatDirection = RepeatDirection.Horizontal;
            // Only the first two statuses are preselected on a fresh form.
            ListItem pending = new ListItem(" 待处理");
            pending.Selected = true;
            cbState.Items.Add(pending);
            ListItem picking = new ListItem(" 配货中");
            picking.Selected = true;
            cbState.Items.Add(picking);
            cbState.Items.Add(new ListItem(" 配货完成"));
            cbState.Items.Add(new ListItem(" 发货确认"));
            cbState.Items.Add(new ListItem(" 已发货"));
            cbState.Items.Add(new ListItem(" 已完成"));
            form.Controls.Add(cbState);

            tbCo = new TextBox();
            tbCo.ApplyStyleSheetSkin(this);
            tbCo.ID = "tbCo";
            tbCo.Width = Unit.Pixel(99);
            form.Controls.Add(tbCo);

            ImageButton2 = new ImageButton();
            ImageButton2.ApplyStyleSheetSkin(this);
            ImageButton2.ID = "ImageButton2";
            ImageButton2.Height = Unit.Pixel(16);
            ImageButton2.ImageAlign = ImageAlign.Middle;
            ImageButton2.ImageUrl = "~/Images/01/contactRecord.gif";
            // Calls openwin for the customer picker page in a 780 by 450 window; returning false
            // cancels the postback.
            ImageButton2.OnClientClick = "openwin('../Client/GetCo.aspx','780','450');return false;";
            ImageButton2.ToolTip = "选择客户";
            ImageButton2.Width = Unit.Pixel(16);
            form.Controls.Add(ImageButton2);

            // RenderForm takes over the form's child output, so none of the controls above render
            // unless it calls RenderControl on them.
            form.SetRenderMethodDelegate(RenderForm);
            return form;
        }

        /// <summary>
        /// Date boxes share width 80 and class "input2"; the ids are the targets of the WdatePicker
        /// calls in RenderForm.
        /// </summary>
        private TextBox BuildDateBox(string id)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.CssClass = "input2";
            box.Width = Unit.Pixel(80);
            return box;
        }

        /// <summary>
        /// Lists for product group and customer group, set in 宋体; items come from elsewhere.
        /// </summary>
        private DropDownList BuildFontList(string id)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.Font.Names = new string[] { "宋体" };
            return list;
        }

        private HyperLink BuildToolLink(string id, string text)
        {
            HyperLink link = new HyperLink();
            link.ApplyStyleSheetSkin(this);
            link.ID = id;
            link.CssClass = "ButtLink";
            link.NavigateUrl = "#";
            link.Text = text;
            return link;
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted literal, e.g. a'b becomes a''b; a null
        /// value stays null and then adds nothing to the query text.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Takes out # characters, the date literal delimiters of these queries; null passes
        /// through.
        /// </summary>
        private static string SqlDate(string value)
        {
            return value == null ? null : value.Replace("#", "");
        }

        /// <summary>
        /// Writes the filter bar as resource blocks and literals with each control rendered in
        /// place, then the report.
        /// </summary>
        private void RenderForm(HtmlTextWriter writer, Control container)
        {
            // Copies the opening block of the form markup from the shared resource.
            WriteUTF8ResourceString(writer, 17984, 277, false);
            tbBeginDate.RenderControl(writer);
            writer.Write(" <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" \r\n                onclick=\"WdatePicker({el:'tbBeginDate'})\" /> 结束日期：\r\n        ");
            tbEndDate.RenderControl(writer);
            writer.Write(" \r\n        <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" \r\n                onclick=\"WdatePicker({el:'tbEndDate'})\" /> ");
            ddlBm.RenderControl(writer);
            writer.Write(" &nbsp;&nbsp;\r\n        ");
            ddlGroup.RenderControl(writer);
            writer.Write(" \r\n        &nbsp;\r\n        ");
            ddlKhFz.RenderControl(writer);
            writer.Write(" \r\n        &nbsp;\r\n        ");
            LinkButton2.RenderControl(writer);
            writer.Write(" ");
            hlExcel.RenderControl(writer);
            writer.Write(" \r\n          ");
            hlPrint.RenderControl(writer);
            WriteUTF8ResourceString(writer, 18261, 310, false);
            cbState.RenderControl(writer);
            writer.Write("\r\n              </a> </td>\r\n            <td>&nbsp;&nbsp;|&nbsp;&nbsp; 客户： \r\n              ");
            tbCo.RenderControl(writer);
            writer.Write(" ");
            ImageButton2.RenderControl(writer);
            WriteUTF8ResourceString(writer, 18571, 368, false);

            // Without BeginDate the response ends here, so no query runs and the page stops after
            // the filter markup.
            if (Request["BeginDate"] == null)
                Response.End();
            string wh = "";
            // Null and "" differ, so a missing Bm still adds a clause with an empty department
            // value.
            if (Request["Bm"] != "")
                wh += " And (客户 in (Select 公司 From Client Where 部门='" + SqlText(Request["Bm"]) + "')) ";
            // Compares as many leading characters of 分组 as KhFz has, e.g. "B" gives
            // Left(分组,1)='B'; KhFz must be present, since its length is read.
            if (Request["KhFz"] != "")
                wh += " And (客户 in (Select 公司 From Client Where Left(分组," + Request["KhFz"].ToString().Length + ")='" + SqlText(Request["KhFz"]) + "')) ";
            // A customer value overwrites wh, dropping the department and group clauses.
            if (Request["Co"] != "")
                wh = " And (客户='" + SqlText(Request["Co"]) + "') ";
            // The customer list is filtered only by date and wh, not by status or product group,
            // so a column may show all zeros.
            DataTable t_公司 = this.RunDataTable("Select 客户 From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# " + wh + " Group By 客户");

            string wh_状态 = "";
            // Matches categories containing "|" plus the Group value, ignoring case.
            if (Request["Group"] != "")
                wh_状态 += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(Request["Group"]) + "'),0)<>0)";
            // Turns a comma list into an IN list, e.g. "x,y" becomes ('x','y').
            if (Request["State"] != "")
                wh_状态 += " And 状态 in ('" + SqlText(Request["State"]).Replace(",", "','") + "')";

            // One row per product code and name pair with a line passing every filter.
            DataTable t_Goods = this.RunDataTable("Select 商品编号,商品名称 From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# " + wh + wh_状态 + " Group By 商品编号,商品名称");

        #region

            // Width is 60 per customer plus 310, e.g. 3 customers give 490.
            writer.Write("\t\r\n    <table width=\"" + (t_公司.Rows.Count * 60 + 310) + "\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"1\" bgcolor=\"#dfdfdf\"> \r\n <tr> \r\n <td width=\"70\" align=\"center\" background=\"../Shop/Images/tablethbg.gif\"><strong>商品编号</strong></td> \r\n          <td width=\"120\" align=\"center\" background=\"../Shop/Images/tablethbg.gif\"><strong>商品名称</strong></td> \r\n        ");
            foreach (DataRow r in t_公司.Rows)
            {
                // Header text is SubStr of the name with 6, minus any "...", HTML-encoded.
                writer.Write("\r\n        <td width=\"68\" align=\"center\" background=\"../Shop/Images/tablethbg.gif\"><strong> \r\n          " + Server.HtmlEncode(SubStr(r["客户"].ToString(), 6).Replace("...", "")) + "\r\n          </strong></td>\r\n        ");
            }
            writer.Write("\r\n        <td width=\"60\" align=\"center\" background=\"../Shop/Images/tablethbg.gif\"><strong>合计数量</strong></td>\r\n      </tr>\r\n      ");

            // Row total and running grand total; TotalCount is reset for each product.
            float TotalCount = 0;
            float TotalCount2 = 0;
            foreach (DataRow r in t_Goods.Rows)
            {
                TotalCount = 0;
                writer.Write("\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td align=center> \r\n          " + Server.HtmlEncode(r["商品编号"].ToString()) + "\r\n        </td>\r\n        <td align=center> \r\n          " + Server.HtmlEncode(r["商品名称"].ToString()) + "\r\n        </td>\r\n        ");

                foreach (DataRow r1 in t_公司.Rows)
                {
                    // One query per cell, summing quantity for that customer, code and name under
                    // the date range and wh_状态; the row count times the column count gives the
                    // number of queries.
                    DataRow r2 = this.RunDataRow("Select Sum(数量) From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# And 客户='" + SqlText(r1["客户"]) + "' And 商品编号='" + SqlText(r["商品编号"]) + "' And 商品名称='" + SqlText(r["商品名称"]) + "'" + wh_状态);
                    // The converted value is written here and converted again for the row total.
                    writer.Write("\r\n        <td align=\"center\"> \r\n          " + global::FunClass.StrToFloat(r2[0].ToString()) + "\r\n          ");
                    TotalCount += global::FunClass.StrToFloat(r2[0].ToString());
                    writer.Write("\r\n        </td>\r\n        ");
                }
                writer.Write("\r\n        <td align=\"center\"><font color=\"#FF0000\"><strong> \r\n          " + TotalCount + "\r\n          </strong></font></td>\r\n      </tr>\r\n      ");
                // The grand total grows by each row total, not by the bottom-row cells.
                TotalCount2 += TotalCount;
            }
            writer.Write("\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td align=center>&nbsp;</td>\r\n        <td align=center><strong>合计数量</strong></td>\r\n        ");

            foreach (DataRow r1 in t_公司.Rows)
            {
                // Column totals come from separate queries covering all products that pass wh_状态,
                // not only the products shown as rows.
                DataRow r2 = this.RunDataRow("Select Sum(数量) From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# And 客户='" + SqlText(r1["客户"]) + "'" + wh_状态);
                writer.Write("\r\n        <td align=\"center\"><strong> \r\n          " + global::FunClass.StrToFloat(r2[0].ToString()) + "\r\n          </strong></td>\r\n        ");
            }
            // Writes the grand total and closes the table.
            writer.Write("\r\n        <td align=\"center\"><font color=\"#FF0000\"><strong> \r\n          " + TotalCount2 + "\r\n          </strong></font></td>\r\n      </tr>\r\n    </table>\r\n    <p>&nbsp;</p>\r\n    <p>&nbsp;</p>\r\n  </div>\r\n    ");
        #endregion
        }
    }
}
