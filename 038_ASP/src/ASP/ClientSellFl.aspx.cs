/*
 * Builds and renders a page with date-range, group and numeric inputs, two action buttons and a
 * result grid paged by a navigator control. The constructor fills shared static resource and
 * dependency data once, and FrameworkInitialize then uses that data to build a head and a form
 * holding every control. Click and row-binding events go to handlers on the base page class, which
 * also receives each built control through its fields. A custom render delegate writes the
 * doctype, body and scripts around the head and form, and adds the grid styling call only when the
 * grid has rows.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [CompilerGlobalScope]
    public class stat_clientsellfl_aspx : global::Stat_ClientSellFl, IHttpHandler
    {
        /// <summary>
        /// Static, so shared by every instance: only the first page object constructed fills the
        /// resource and dependency fields below.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Read once from the page's string resource, then handed to SetStringResourcePointer in
        /// FrameworkInitialize so that CreateResourceBasedLiteralControl can slice literals out of
        /// it.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wraps the page, its code file and the PageNavigator control files, so a change to any of
        /// them invalidates the compiled page.
        /// </summary>
        private static object __fileDependencies;
        [DebuggerNonUserCode]
        public stat_clientsellfl_aspx()
        {
            // Set on every construction, before the static block, because resource and dependency
            // lookups resolve against this virtual path.
            base.AppRelativeVirtualPath = "~/Stat/ClientSellFl.aspx";
            if (!__initialized)
            {
                __stringResource = base.ReadStringResource();
                __fileDependencies = base.GetWrappedFileDependencies(new string[] { "~/Stat/ClientSellFl.aspx", "~/Stat/ClientSellFl.aspx.cs", "~/Ascx/PageNavigator.ascx", "~/Ascx/PageNavigator.ascx.cs" });
                __initialized = true;
            }
            // Assigned on each instance rather than inside the once-only block, because it applies
            // to the current request's server object.
            base.Server.ScriptTimeout = 30000000;
        }

        [DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control3()
        {
            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor) title).AddParsedSubObject(new LiteralControl("客户销售返利"));
            return title;
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control4()
        {
            // The relative href resolves against the page's folder, so moving the page changes
            // which stylesheet loads.
            HtmlLink link = new HtmlLink {
                Href = "../www.bravero.co_CSS/Style.css"
            };
            link.Attributes.Add("type", "text/css");
            link.Attributes.Add("rel", "stylesheet");
            return link;
        }

        [DebuggerNonUserCode]
        private HtmlHead __BuildControl__control2()
        {
            // The head gets its children in render order: title, then the two script tags, then
            // the stylesheet link, then the inline style block.
            HtmlHead head = new HtmlHead("head");
            HtmlTitle child = this.__BuildControl__control3();
            head.Controls.Add(child);
            head.Controls.Add(new LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            HtmlLink link = this.__BuildControl__control4();
            head.Controls.Add(link);
            head.Controls.Add(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        .style4\r\n        {\r\n            color: #FF0000;\r\n        }\r\n    </style>\r\n"));
            return head;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbBeginDate()
        {
            TextBox box = new TextBox();
            this.tbBeginDate = box;
            // Applying the skin first means the explicit ID, CssClass and Width set below override
            // any values the skin supplies.
            box.ApplyStyleSheetSkin(this.Page);
            // The date-picker image in the form calls WdatePicker with el:'tbBeginDate', so this
            // ID must stay in step with that script string.
            box.ID = "tbBeginDate";
            box.CssClass = "input2";
            box.Width = new Unit(80.0, UnitType.Pixel);
            return box;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbEndDate()
        {
            TextBox box = new TextBox();
            this.tbEndDate = box;
            box.ApplyStyleSheetSkin(this.Page);
            // Must match the el:'tbEndDate' argument of the picker image written right after this
            // box in the form.
            box.ID = "tbEndDate";
            box.CssClass = "input2";
            box.Width = new Unit(80.0, UnitType.Pixel);
            return box;
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlGroup()
        {
            DropDownList list = new DropDownList();
            // Stored in the base class field before any property is set, so the base page's code
            // reaches the same instance that gets rendered.
            this.ddlGroup = list;
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = "ddlGroup";
            list.Font.Names = new string[] { "宋体" };
            return list;
        }

        [DebuggerNonUserCode]
        private LinkButton __BuildControlLinkButton2()
        {
            LinkButton button = new LinkButton();
            this.LinkButton2 = button;
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = "LinkButton2";
            button.CssClass = "ButtLink";
            ((IParserAccessor) button).AddParsedSubObject(new LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"18\" height=\"16\" border=\"0\" align=\"absmiddle\"/> 查询统计"));
            // A postback through this button runs LinkButton2_Click on the base page class.
            button.Click += new EventHandler(this.LinkButton2_Click);
            return button;
        }

        [DebuggerNonUserCode]
        private LinkButton __BuildControlLinkButton7()
        {
            LinkButton button = new LinkButton();
            this.LinkButton7 = button;
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = "LinkButton7";
            button.CssClass = "ButtLink";
            ((IParserAccessor) button).AddParsedSubObject(new LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> 导出Excel"));
            // Wired to LinkButton7_Click on the base class, the same way as the other button.
            button.Click += new EventHandler(this.LinkButton7_Click);
            return button;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbTj1()
        {
            TextBox box = new TextBox();
            this.tbTj1 = box;
            box.ApplyStyleSheetSkin(this.Page);
            box.ID = "tbTj1";
            box.Width = new Unit(58.0, UnitType.Pixel);
            // On each key release the browser removes every character that is not a digit or a
            // dot, so typing 12a.5 leaves 12.5 in the box.
            box.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,'')");
            return box;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbFl1()
        {
            TextBox box = new TextBox();
            this.tbFl1 = box;
            box.ApplyStyleSheetSkin(this.Page);
            box.ID = "tbFl1";
            box.Width = new Unit(48.0, UnitType.Pixel);
            // Uses the same key filter as the other five numeric boxes in the form.
            box.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,'')");
            return box;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbTj2()
        {
            TextBox box = new TextBox();
            this.tbTj2 = box;
            box.ApplyStyleSheetSkin(this.Page);
            box.ID = "tbTj2";
            box.Width = new Unit(58.0, UnitType.Pixel);
            box.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,'')");
            return box;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbFl2()
        {
            TextBox box = new TextBox();
            this.tbFl2 = box;
            box.ApplyStyleSheetSkin(this.Page);
            box.ID = "tbFl2";
            box.Width = new Unit(48.0, UnitType.Pixel);
            box.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,'')");
            return box;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbTj3()
        {
            TextBox box = new TextBox();
            this.tbTj3 = box;
            box.ApplyStyleSheetSkin(this.Page);
            box.ID = "tbTj3";
            box.Width = new Unit(58.0, UnitType.Pixel);
            box.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,'')");
            return box;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltbFl3()
        {
            TextBox box = new TextBox();
            this.tbFl3 = box;
            box.ApplyStyleSheetSkin(this.Page);
            box.ID = "tbFl3";
            box.Width = new Unit(48.0, UnitType.Pixel);
            box.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,'')");
            return box;
        }

        [DebuggerNonUserCode]
        private DataBoundLiteralControl __BuildControl__control9()
        {
            // One static literal slot and one data-bound slot; only the data-bound slot at index 0
            // is filled, by __DataBind__control9.
            DataBoundLiteralControl control = new DataBoundLiteralControl(1, 1);
            // The number is computed on each DataBinding event, which runs once per row when the
            // grid binds.
            control.DataBinding += new EventHandler(this.__DataBind__control9);
            return control;
        }

        /// <summary>
        /// Writes the row number: the row's DataItemIndex plus one, formatted with the current
        /// culture, so an item at index 0 shows 1 and one at index 4 shows 5.
        /// </summary>
        public void __DataBind__control9(object sender, EventArgs e)
        {
            IDataItemContainer bindingContainer;
            DataBoundLiteralControl control = (DataBoundLiteralControl) sender;
            // The binding container is the grid row, which implements IDataItemContainer and
            // supplies DataItemIndex.
            bindingContainer = (IDataItemContainer) control.BindingContainer;
            control.SetDataBoundString(0, Convert.ToString(bindingContainer.DataItemIndex + 1, CultureInfo.CurrentCulture));
        }

        [DebuggerNonUserCode]
        private Label __BuildControl__control8()
        {
            Label label = new Label();
            // TemplateControl is set because this label is built inside a template rather than
            // directly by the page.
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            // Each row is its own naming container, so every row can hold a label with this same
            // ID.
            label.ID = "Label1";
            DataBoundLiteralControl child = this.__BuildControl__control9();
            ((IParserAccessor) label).AddParsedSubObject(child);
            return label;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control7(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            Label label = this.__BuildControl__control8();
            accessor.AddParsedSubObject(label);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control10(TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
            __ctrl.Width = new Unit(30.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private TemplateField __BuildControl__control6()
        {
            TemplateField field = new TemplateField {
                ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control7), null)
            };
            field.HeaderText = "序号";
            // Centres the number column and fixes its width at 30 pixels.
            this.__BuildControl__control10(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control12(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(180.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control11()
        {
            BoundField field = new BoundField {
                DataField = "客户名称",
                HeaderText = "客户名称",
                NullDisplayText = "其它客户"
            };
            this.__BuildControl__control12(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control14(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(72.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control13()
        {
            BoundField field = new BoundField {
                DataField = "联系人",
                HeaderText = "姓名"
            };
            this.__BuildControl__control14(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control16(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(90.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control15()
        {
            BoundField field = new BoundField {
                DataField = "销售额",
                HeaderText = "销售金额",
                DataFormatString = "{0:F2}"
            };
            this.__BuildControl__control16(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control18(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(90.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control17()
        {
            BoundField field = new BoundField {
                HeaderText = "退货金额",
                DataField = "退货金额",
                DataFormatString = "{0:F2}"
            };
            this.__BuildControl__control18(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control20(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(90.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control19()
        {
            BoundField field = new BoundField {
                DataField = "合计金额",
                DataFormatString = "{0:F2}",
                HeaderText = "合计销售"
            };
            this.__BuildControl__control20(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control22(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(60.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control21()
        {
            // No DataField is set, so data binding alone does not fill the cells of this column.
            BoundField field = new BoundField {
                HeaderText = "返利%"
            };
            this.__BuildControl__control22(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control24(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(88.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control23()
        {
            BoundField field = new BoundField {
                HeaderText = "返利金额"
            };
            this.__BuildControl__control24(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private HyperLink __BuildControl__control27()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = "hlFl";
            // The link starts with an empty target, and each row gets its own copy from the
            // template.
            link.NavigateUrl = "";
            link.Text = "添加返利";
            return link;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control26(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                           "));
            HyperLink link = this.__BuildControl__control27();
            accessor.AddParsedSubObject(link);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control28(TableItemStyle __ctrl)
        {
            __ctrl.Width = new Unit(60.0, UnitType.Pixel);
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
        }

        [DebuggerNonUserCode]
        private TemplateField __BuildControl__control25()
        {
            TemplateField field = new TemplateField {
                ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control26), null)
            };
            // An empty header leaves the column's heading cell blank.
            field.HeaderText = "";
            this.__BuildControl__control28(field.ItemStyle);
            return field;
        }

        [DebuggerNonUserCode]
        private BoundField __BuildControl__control29()
        {
            // A bare field with no data field, header text or style, appended as the last column.
            return new BoundField();
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control5(DataControlFieldCollection __ctrl)
        {
            TemplateField field = this.__BuildControl__control6();
            __ctrl.Add(field);
            BoundField field2 = this.__BuildControl__control11();
            __ctrl.Add(field2);
            BoundField field3 = this.__BuildControl__control13();
            __ctrl.Add(field3);
            BoundField field4 = this.__BuildControl__control15();
            __ctrl.Add(field4);
            BoundField field5 = this.__BuildControl__control17();
            __ctrl.Add(field5);
            BoundField field6 = this.__BuildControl__control19();
            __ctrl.Add(field6);
            BoundField field7 = this.__BuildControl__control21();
            __ctrl.Add(field7);
            BoundField field8 = this.__BuildControl__control23();
            __ctrl.Add(field8);
            TemplateField field9 = this.__BuildControl__control25();
            __ctrl.Add(field9);
            BoundField field10 = this.__BuildControl__control29();
            __ctrl.Add(field10);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control30(PagerSettings __ctrl)
        {
            // Only NextPageText is cleared; the other pager settings keep their defaults.
            __ctrl.NextPageText = "";
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control31(TableItemStyle __ctrl)
        {
            __ctrl.Font.Size = new FontUnit(new Unit(12.0, UnitType.Point));
            __ctrl.Height = new Unit(26.0, UnitType.Pixel);
        }

        [DebuggerNonUserCode]
        private GridView __BuildControlGvData()
        {
            GridView view = new GridView();
            this.GvData = view;
            view.ApplyStyleSheetSkin(this.Page);
            view.ID = "GvData";
            view.Width = new Unit(100.0, UnitType.Percentage);
            // With automatic columns off, only the ten fields added by __BuildControl__control5
            // appear.
            view.AutoGenerateColumns = false;
            view.CssClass = "gridview";
            view.EnableModelValidation = true;
            // Shown in place of the table when the bound data has no rows.
            view.EmptyDataText = "没有数据！";
            this.__BuildControl__control5(view.Columns);
            this.__BuildControl__control30(view.PagerSettings);
            this.__BuildControl__control31(view.RowStyle);
            // Each row raises GvData_RowDataBound on the base class as it is bound.
            view.RowDataBound += new GridViewRowEventHandler(this.GvData_RowDataBound);
            return view;
        }

        [DebuggerNonUserCode]
        private ascx_pagenavigator_ascx __BuildControlMyPage()
        {
            ascx_pagenavigator_ascx _ascx = new ascx_pagenavigator_ascx();
            this.MyPage = _ascx;
            // Initializes the user control against this page before its properties are set.
            _ascx.InitializeAsUserControl(this.Page);
            _ascx.ID = "MyPage";
            // The navigator finds the grid by this ID string, so renaming the grid requires
            // changing this value as well.
            _ascx.DataId = "GvData";
            _ascx.PageSize = 0;
            _ascx.ShowType = default(global::usercontrol_PageNavigator.Display);
            return _ascx;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlform1()
        {
            HtmlForm form = new HtmlForm();
            this.form1 = form;
            form.ID = "form1";
            // Takes a block of markup from the string resource at the given offset and length
            // instead of a literal string; this block holds the markup up to the begin-date box.
            form.Controls.Add(this.CreateResourceBasedLiteralControl(0xb6c, 0x507, false));
            TextBox child = this.__BuildControltbBeginDate();
            form.Controls.Add(child);
            // The picker markup sits directly after the box it targets, and the dates go into the
            // box through its client ID.
            form.Controls.Add(new LiteralControl(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:'tbBeginDate'})\" /> \r\n            结束日期："));
            TextBox box2 = this.__BuildControltbEndDate();
            form.Controls.Add(box2);
            form.Controls.Add(new LiteralControl(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:'tbEndDate'})\" />"));
            DropDownList list = this.__BuildControlddlGroup();
            form.Controls.Add(list);
            form.Controls.Add(new LiteralControl("\r\n          &nbsp;"));
            LinkButton button = this.__BuildControlLinkButton2();
            form.Controls.Add(button);
            form.Controls.Add(new LiteralControl(" "));
            LinkButton button2 = this.__BuildControlLinkButton7();
            form.Controls.Add(button2);
            // These literals close table cells and rows opened in the resource-based markup, so
            // the order of these additions must stay as it is for the HTML to nest correctly.
            form.Controls.Add(new LiteralControl("\r\n          </td>\r\n        </tr>\r\n        <tr> \r\n          <td height=\"38\">&nbsp;&nbsp; 销售金额大于 \r\n              "));
            TextBox box3 = this.__BuildControltbTj1();
            form.Controls.Add(box3);
            form.Controls.Add(new LiteralControl("\r\n              元返利 \r\n              "));
            TextBox box4 = this.__BuildControltbFl1();
            form.Controls.Add(box4);
            form.Controls.Add(new LiteralControl("\r\n              %；大于 \r\n              "));
            TextBox box5 = this.__BuildControltbTj2();
            form.Controls.Add(box5);
            form.Controls.Add(new LiteralControl("\r\n              元返利 \r\n              "));
            TextBox box6 = this.__BuildControltbFl2();
            form.Controls.Add(box6);
            form.Controls.Add(new LiteralControl("\r\n              %；大于 \r\n              "));
            TextBox box7 = this.__BuildControltbTj3();
            form.Controls.Add(box7);
            form.Controls.Add(new LiteralControl("\r\n              元返利 \r\n              "));
            TextBox box8 = this.__BuildControltbFl3();
            form.Controls.Add(box8);
            form.Controls.Add(new LiteralControl("\r\n              %</td>\r\n        </tr>\r\n      </table>\r\n    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td bgcolor=\"#3CB6E5\" height=\"5px\" ></td>\r\n      </tr>\r\n    </table>\r\n    "));
            GridView view = this.__BuildControlGvData();
            form.Controls.Add(view);
            // A second resource block, placed between the grid and the page navigator; its final
            // flag is true, unlike the first block.
            form.Controls.Add(this.CreateResourceBasedLiteralControl(0x1073, 0x12d, true));
            ascx_pagenavigator_ascx _ascx = this.__BuildControlMyPage();
            form.Controls.Add(_ascx);
            // Closes the div and table elements still open after the navigator.
            form.Controls.Add(new LiteralControl("</div></td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n  </div>\r\n    "));
            return form;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(stat_clientsellfl_aspx __ctrl)
        {
            // Page-level settings are applied before any child is built.
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            // Culture is set before the tree is built, so culture-dependent formatting during
            // build and binding uses it.
            this.InitializeCulture();
            HtmlHead head = this.__BuildControl__control2();
            IParserAccessor accessor = __ctrl;
            // The head must be the first child and the form the second, because __Render__control1
            // renders Controls[0] and Controls[1] by position.
            accessor.AddParsedSubObject(head);
            HtmlForm form = this.__BuildControlform1();
            accessor.AddParsedSubObject(form);
            // With this delegate set, the page renders through __Render__control1 instead of
            // rendering its children in the usual way.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Writes the page around its two children: doctype and html tag, the head, a script that
        /// sends the parent window to ../Exit.aspx when the parent has no FrameMain element, then
        /// the body wrapping the form, and a closing script block.
        /// </summary>
        private void __Render__control1(HtmlTextWriter __w, Control parameterContainer)
        {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"FrameMain\") == null) parent.location.href = '../Exit.aspx';\r\n</script>\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Checked at render time, after any binding earlier in the request, so the senfe call
            // appears only when the grid actually has rows.
            if (this.GvData.Rows.Count > 0)
            {
                __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            __w.Write("\r\n</script>");
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs first, then the resource pointer is set, because the tree
            // build reads resource-based literals through it.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            // Adds the wrapped file dependencies that the constructor prepared.
            base.AddWrappedFileDependencies(__fileDependencies);
            // Request input validation is enabled after the control tree exists.
            base.Request.ValidateInput();
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // A fixed value, returned the same on every call.
            return 206170143;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Request handling goes entirely to the base page pipeline, which triggers
            // FrameworkInitialize and the lifecycle events.
            base.ProcessRequest(context);
        }
    }
}
