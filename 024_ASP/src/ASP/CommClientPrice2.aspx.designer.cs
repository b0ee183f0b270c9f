using System;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    public class product_commclientprice2_aspx : global::Product_CommClientPrice2 {
        
        private static bool initialized;
        
        private static object stringResource;
        
        public product_commclientprice2_aspx() {
            AppRelativeVirtualPath = "~/Product/CommClientPrice2.aspx";
            if (!initialized) {
                stringResource = ReadStringResource();
                initialized = true;
            }
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// 页头：标题、样式、脚本和缓存设置。
        /// </summary>
        private HtmlHead BuildHead() {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            
            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("客户销售价格\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            parser.AddParsedSubObject(title);
            
            HtmlLink style = new HtmlLink();
            style.Href = "../www.bravero.co_CSS/Style.css";
            style.Attributes["rel"] = "stylesheet";
            style.Attributes["type"] = "text/css";
            parser.AddParsedSubObject(style);
            
            parser.AddParsedSubObject(new LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            parser.AddParsedSubObject(CreateMeta("pragram", "no-cache"));
            parser.AddParsedSubObject(CreateMeta("cache-control", "no-cache, must-revalidate"));
            parser.AddParsedSubObject(CreateMeta("expires", "0"));
            parser.AddParsedSubObject(new LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            parser.AddParsedSubObject(CreateMeta("Content-Type", "text/html; charset=utf-8"));
            return head;
        }
        
        private static HtmlMeta CreateMeta(string httpEquiv, string content) {
            HtmlMeta meta = new HtmlMeta();
            meta.HttpEquiv = httpEquiv;
            meta.Content = content;
            return meta;
        }
        
        private TextBox BuildTbCo() {
            TextBox box = new TextBox();
            tbCo = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "tbCo";
            box.Width = new Unit(142d, UnitType.Pixel);
            box.BackColor = Color.FromArgb(255, 255, 232);
            return box;
        }
        
        private ImageButton BuildImageButton2() {
            ImageButton button = new ImageButton();
            ImageButton2 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton2";
            button.Height = new Unit(16d, UnitType.Pixel);
            button.ImageAlign = ImageAlign.Middle;
            button.ImageUrl = "~/Images/01/contactRecord.gif";
            button.OnClientClick = "openwin('../Client/GetCo.aspx','780','450');return false;";
            button.ToolTip = "选择客户";
            button.Width = new Unit(16d, UnitType.Pixel);
            return button;
        }
        
        private DropDownList BuildDdlCk() {
            DropDownList list = new DropDownList();
            ddlCk = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlCk";
            list.Font.Names = new string[] { "宋体" };
            return list;
        }
        
        private DropDownList BuildDdlGroup() {
            DropDownList list = new DropDownList();
            ddlGroup = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlGroup";
            list.Font.Names = new string[] { "宋体" };
            list.Width = new Unit(150d, UnitType.Pixel);
            return list;
        }
        
        private LinkButton BuildLinkButton2() {
            LinkButton button = new LinkButton();
            LinkButton2 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "LinkButton2";
            button.CssClass = "ButtLink";
            ((IParserAccessor)button).AddParsedSubObject(new LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> 查询"));
            button.Click += new EventHandler(LinkButton2_Click);
            return button;
        }
        
        private HyperLink BuildHlExcel() {
            HyperLink link = new HyperLink();
            hlExcel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlExcel";
            link.CssClass = "ButtLink";
            link.NavigateUrl = "#";
            ((IParserAccessor)link).AddParsedSubObject(new LiteralControl("<img \r\n                align=\"absmiddle\" alt=\"\" border=\"0\" height=\"16\" \r\n                src=\"../www.bravero.co/01/Excel.gif\" width=\"16\" /> 导出Excel "));
            return link;
        }
        
        /// <summary>
        /// 序号列的模板：显示行号。
        /// </summary>
        private void BuildIndexTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(" \r\n            "));
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            DataBoundLiteralControl index = new DataBoundLiteralControl(1, 1);
            index.DataBinding += new EventHandler(BindRowIndex);
            ((IParserAccessor)label).AddParsedSubObject(index);
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n          "));
        }
        
        public void BindRowIndex(object sender, EventArgs e) {
            DataBoundLiteralControl index = (DataBoundLiteralControl)sender;
            IDataItemContainer row = (IDataItemContainer)index.BindingContainer;
            index.SetDataBoundString(0, Convert.ToString(row.DataItemIndex + 1, CultureInfo.CurrentCulture));
        }
        
        private static BoundField CreateBoundField(string dataField, string headerText) {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.HeaderText = headerText;
            return field;
        }
        
        private void BuildColumns(DataControlFieldCollection columns) {
            TemplateField indexField = new TemplateField();
            indexField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildIndexTemplate), null);
            indexField.HeaderText = "序号";
            indexField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            indexField.ItemStyle.Width = new Unit(30d, UnitType.Pixel);
            columns.Add(indexField);
            
            columns.Add(CreateBoundField("商品编号", "商品编号"));
            columns.Add(CreateBoundField("商品名称", "商品名称"));
            columns.Add(CreateBoundField("规格", "规格"));
            columns.Add(CreateBoundField("仓库", "仓库"));
            
            BoundField unitField = CreateBoundField("计量单位", "单位");
            unitField.ItemStyle.Width = new Unit(38d, UnitType.Pixel);
            unitField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            columns.Add(unitField);
            
            BoundField priceField = CreateBoundField("", "销售价格");
            priceField.ItemStyle.Width = new Unit(80d, UnitType.Pixel);
            columns.Add(priceField);
            
            BoundField lastPriceField = CreateBoundField("", "上次销售价");
            lastPriceField.ItemStyle.Width = new Unit(80d, UnitType.Pixel);
            columns.Add(lastPriceField);
        }
        
        private GridView BuildGvData() {
            GridView grid = new GridView();
            GvData = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GvData";
            grid.Width = new Unit(100d, UnitType.Percentage);
            grid.AutoGenerateColumns = false;
            grid.CssClass = "gridview";
            grid.EmptyDataText = "未添加客户指定价";
            grid.EnableModelValidation = true;
            BuildColumns(grid.Columns);
            grid.PagerSettings.NextPageText = "";
            grid.RowStyle.Font.Size = new FontUnit(new Unit(12d, UnitType.Point));
            grid.RowStyle.Height = new Unit(25d, UnitType.Pixel);
            grid.RowDataBound += new GridViewRowEventHandler(GvData_RowDataBound);
            return grid;
        }
        
        private ascx_pagenavigator2_ascx BuildMyPage() {
            ascx_pagenavigator2_ascx navigator = new ascx_pagenavigator2_ascx();
            MyPage = navigator;
            navigator.InitializeAsUserControl(Page);
            navigator.ID = "MyPage";
            navigator.DataId = "GvData";
            navigator.PageSize = 0;
            navigator.ShowType = default(global::usercontrol_PageNavigator2.Display);
            return navigator;
        }
        
        private HiddenField BuildHdClientID() {
            HiddenField field = new HiddenField();
            hdClientID = field;
            field.ID = "hdClientID";
            return field;
        }
        
        private HiddenField BuildHdHydj() {
            HiddenField field = new HiddenField();
            hdHydj = field;
            field.ID = "hdHydj";
            return field;
        }
        
        private HtmlForm BuildForm1() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 779, false));
            parser.AddParsedSubObject(BuildTbCo());
            parser.AddParsedSubObject(new LiteralControl(" \r\n          "));
            parser.AddParsedSubObject(BuildImageButton2());
            parser.AddParsedSubObject(new LiteralControl(" &nbsp;&nbsp; \r\n            "));
            parser.AddParsedSubObject(BuildDdlCk());
            parser.AddParsedSubObject(new LiteralControl(" &nbsp;"));
            parser.AddParsedSubObject(BuildDdlGroup());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            &nbsp; "));
            parser.AddParsedSubObject(BuildLinkButton2());
            parser.AddParsedSubObject(new LiteralControl(" \r\n            &nbsp;"));
            parser.AddParsedSubObject(BuildHlExcel());
            parser.AddParsedSubObject(new LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"23\" bgcolor=\"#FFFFFF\"> "));
            parser.AddParsedSubObject(BuildGvData());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(779, 282, true));
            parser.AddParsedSubObject(BuildMyPage());
            parser.AddParsedSubObject(new LiteralControl("</div></td>\r\n      </tr>\r\n      </table>\r\n  </div>\r\n    "));
            parser.AddParsedSubObject(BuildHdClientID());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildHdHydj());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }
        
        private void BuildControlTree() {
            EnableEventValidation = false;
            ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(BuildForm1());
            SetRenderMethodDelegate(new RenderMethod(RenderPage));
        }
        
        private void RenderPage(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n<script language=\"javascript\">\r\n    function SetComm() {\r\n        openwin('GetComm.aspx?CK=");
            writer.Write(HttpUtility.UrlEncode(Request["CK"]));
            writer.Write("', '780', '460');\r\n    }\r\n</script>\r\n<body >\r\n");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            if (GvData.Rows.Count > 0) {
                writer.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            writer.Write("\r\n</script>");
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            Request.ValidateInput();
        }
    }
}
