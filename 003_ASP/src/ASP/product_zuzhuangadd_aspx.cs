/*
 * Builds the control tree and renders the markup for the product assembly page
 * (~/Product/ZuZhuangAdd.aspx) on top of Product_ZuZhuangAdd, whose control fields and Click
 * handlers it wires up. FrameworkInitialize points the page at a shared string resource and then
 * calls __BuildControlTree, which adds the head, a body block and form1. form1 gets eighteen child
 * controls in a fixed order and draws them through __Renderform1, which picks each child by index
 * between blocks of literal markup. The OrderList repeater builds each row from a template whose
 * binding handlers read fields of the current item and the text of tbCfSn. The first instance
 * loads the resource and file dependencies into static fields, and later instances reuse them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page class served as an IHttpHandler. Its base Product_ZuZhuangAdd supplies the control
    /// fields assigned below and the handlers attached to Click events, while this class only
    /// builds and renders the control tree.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_zuzhuangadd_aspx : Product_ZuZhuangAdd, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled the two static fields below. Instances created
        /// after that skip the loading step in the constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. It is read once and given to every instance in
        /// FrameworkInitialize, so that offset-and-length calls such as
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString can pull markup blocks
        /// from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two file paths listed in the constructor. Each instance registers
        /// them in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///product_zuzhuangadd_aspx 构造函数
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_zuzhuangadd_aspx() {
            // The app-relative path is set on every instance. The string resource and file
            // dependencies are loaded only while __initialized is false, so that work runs at the
            // first construction and all later pages share the results.
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Product/ZuZhuangAdd.aspx";
            if ((global::ASP.product_zuzhuangadd_aspx.@__initialized == false)) {
                global::ASP.product_zuzhuangadd_aspx.@__stringResource = this.ReadStringResource();
                // The page depends on two files: its markup file and its code file, in that order.
                dependencies = new string[2];
                dependencies[0] = "~/Product/ZuZhuangAdd.aspx";
                dependencies[1] = "~/Product/ZuZhuangAdd.aspx.cs";
                global::ASP.product_zuzhuangadd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised last, after both static fields hold values.
                global::ASP.product_zuzhuangadd_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets a request run for about 347
            // days (30000000 / 86400).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element. Its text is the page name followed by a long run of full-width
        /// spaces (U+3000).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品组装\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Link element that loads the shared stylesheet. rel and type go in as raw attributes
        /// through IAttributeAccessor, not as typed properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three meta tags built the same way: the http-equiv name goes in as a raw
        /// attribute and the value goes through Content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sends a no-cache directive for the page through the cache-control meta tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        /// <summary>
        /// An expires value of 0 marks the page as already expired, which works with the no-cache
        /// tags to keep the browser from reusing an old copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in document order: title, stylesheet link, a script block, the three
        /// meta tags, and finally a markup block from the string resource (offset 11534, length
        /// 410).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Loads the shared script file and the date picker script, and defines SetComm3, which
            // ImageButton3 calls on the client. SetComm3 passes openwin a GetComm.aspx URL with CK
            // set to the value of the element with id ddlCk, plus '780' and '460'. The dropdown
            // must therefore keep rendering with that id.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></scrip" +
                        "t>\r\n    <script type=\"text/javascript\">function SetComm3() { openwin('GetComm.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460'); }</script>" +
                        "\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../Dat" +
                        "ePicker/WdatePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // This block comes from the shared string resource, so the resource pointer must
            // already be set when the head is built. FrameworkInitialize does this before building
            // the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11534, 410, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Each named-control builder follows one pattern. It creates the control, stores it in the
        /// matching base-class field so handlers there can reach it, applies the stylesheet theme,
        /// then sets ID and other properties. Because the theme is applied first, values set
        /// afterwards win over theme values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderIndex() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderIndex";
            return @__ctrl;
        }
        
        /// <summary>
        /// Dropdown read by SetComm3 on the client through its id ddlCk. Its font list is set by
        /// the helper below rather than inline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCk";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControlPropertyRecursive_Object4(@__ctrl.Font, @__ctrl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the font family list on the FontInfo passed in, here the single name 宋体. The object
        /// parameter is cast directly, so anything other than a FontInfo throws an
        /// InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlPropertyRecursive_Object4(object @__o, System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.FontInfo @__o0 = ((System.Web.UI.WebControls.FontInfo)(@__o));
            System.String[] __theArray0 = new System.String[1];
            __theArray0[0] = "宋体";
            @__o0.Names = __theArray0;
        }
        
        /// <summary>
        /// Date box. The WdatePicker call in __Renderform1 finds it by the id tbDate. The
        /// check_null attribute is rendered onto the input as is and carries a message string for
        /// client-side use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "调拨日期不能为空");
            return @__ctrl;
        }
        
        /// <summary>
        /// Dropdown shown after the 经手人 label in __Renderform1. Only its ID and width are set here;
        /// no items are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item code box with a pale yellow background (255, 255, 232) and a check_null message.
        /// ImageButton3 sits next to it in the rendered form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCommBh() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCommBh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCommBh";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(113D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "请选择被拆分商品");
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 232);
            return @__ctrl;
        }
        
        /// <summary>
        /// The client click runs SetComm3. That call returns nothing, so the image button still
        /// submits the form afterwards, but no server Click handler is attached to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ImageUrl = "~/Images/01/create.gif";
            @__ctrl.OnClientClick = "SetComm3()";
            @__ctrl.ToolTip = "选择商品";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item name box with the same pale yellow background as tbCommBh and its own check_null
        /// message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCommMc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCommMc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCommMc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "商品名称不能为空");
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 232);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembly quantity, starting at 1. After each key release, onKeyUp deletes every
        /// character that is not a digit or a dot: typing 2a.5 leaves 2.5, while 1.2.3 stays as
        /// typed. The row bindings in OrderList multiply by this box's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCfSn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCfSn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCfSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(126D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "请填写拆分数量");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold link that posts back to LinkButton2_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[自动读取上一次组装记录]"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Memo box, 409 pixels wide, with no validation attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMemo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMemo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(409D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three sortable header links, all built the same way: ToolTip 排序, a literal
        /// caption, and a Click handler in the base class named after the control. Their IDs match
        /// the field names that Eval reads in the row template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl商品编号() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.商品编号 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "商品编号";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("子件编号"));
            @__ctrl.Click += new System.EventHandler(this.商品编号_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header link for the name column, posting back to 商品名称_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl商品名称() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.商品名称 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "商品名称";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("子件名称"));
            @__ctrl.Click += new System.EventHandler(this.商品名称_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header link for the spec column, posting back to 规格_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl规格() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.规格 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "规格";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("规格/型号"));
            @__ctrl.Click += new System.EventHandler(this.规格_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening part of each repeater row. A DataBoundLiteralControl with 9 static and 8 bound
        /// slots renders static 0, bound 0, static 1, bound 1 and so on up to static 8, so bound
        /// string i lands right after static string i.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(9, 8);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                <tr> \r\n                  <td class=\"GridRight\" align=\"center\"> \r" +
                        "\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td height=\"22\" class=\"GridRight\"" +
                        " title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                    &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(3, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(4, "\'>&nbsp; \r\n                    ");
            @__ctrl.SetStaticString(5, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(6, "\'>&nbsp; \r\n                    ");
            @__ctrl.SetStaticString(7, "\r\n                  </td>\r\n                  <td class=\"GridRight\" align=center> \r" +
                        "\n                    ");
            @__ctrl.SetStaticString(8, "\r\n                  </td>\r\n                  <td class=\"GridRight\" align=center>");
            // The bound slots are filled on DataBinding, so they stay empty until the repeater is
            // data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the eight slots from the current RepeaterItem. Slot 0 is the row number. For item
        /// code, name and spec, it puts the full value inside the title attribute that the
        /// preceding static string opens, then the SubStr result as the visible cell text. The unit
        /// comes last.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem @__container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ItemIndex starts at 0, so the first row shows 1 and the fifth shows 5.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((int)(@__container.ItemIndex + 1)), System.Globalization.CultureInfo.CurrentCulture));
            // Eval resolves the named field against the data item of the row currently being
            // bound.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture));
            // SubStr gets 11 as its second argument for the code, 12 for the name (slot 4) and 11
            // for the spec (slot 6). Hovering a cell shows the full value held in its title.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(), 11), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(), 11), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 7, the unit, sits in a centered cell. Static string 8 then opens the cell that
            // holds the tbSn box.
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("单位"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row quantity box with ID tbSn. Repeater items are naming containers, so each row's
        /// box gets its own client id despite the shared ID. Hovering swaps its class between
        /// TextOver and TextOut, and onkeyup strips characters the same way as tbCfSn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control10() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeyup", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's 数量 as text. This runs on every DataBind, so rebinding overwrites
        /// whatever the user typed in the box.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem @__container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Rest of the row after the quantity box: 4 static and 3 bound slots giving the total
        /// quantity cell, the cost cell, the amount cell, and the opening of the action cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "</td>\r\n                  <td class=\"GridRight\" align=center>");
            @__ctrl.SetStaticString(1, "</td>\r\n                  <td class=\"GridRight\">&nbsp;");
            @__ctrl.SetStaticString(2, "</td>\r\n                  <td class=\"GridRight\">&nbsp;");
            @__ctrl.SetStaticString(3, "</td>\r\n                  <td class=\"GridBottom\"> <div align=\"center\">\r\n      " +
                        "                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both totals scale by the current tbCfSn text, so the grid follows the assembly quantity
        /// entered above. With 数量 2, tbCfSn 3 and 成本价 1.5, the row shows 6, 1.50 and 9.00.
        /// StrToFloat gets 0 as its second argument for the row fields and 1 for tbCfSn.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem @__container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The product is cast to float and converted with the current culture, with no fixed
            // decimal format, so 6 shows as 6.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((float)((FunClass.StrToFloat(this.Eval("数量"), 0) * FunClass.StrToFloat(this.tbCfSn.Text, 1)))), System.Globalization.CultureInfo.CurrentCulture));
            // F2 gives two decimals, so 12 becomes 12.00. With no culture passed to ToString, the
            // current culture decides the decimal mark.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(FunClass.StrToFloat(this.Eval("成本价"), 0).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(((float)(((FunClass.StrToFloat(this.Eval("成本价"), 0) * FunClass.StrToFloat(this.Eval("数量"), 0)) 
                            * FunClass.StrToFloat(this.tbCfSn.Text, 1)))).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row image button with ID ibEdit, wired to ibEdit_Click in the base class. Its size
        /// is fixed at 22 by 21 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control12() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibEdit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/01/check.gif";
            @__ctrl.ToolTip = "修改数量";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's ID in CommandName and the item index in CssClass, so the Click handler
        /// can read both from the sender; for example, the third row gets CssClass 2. Binding runs
        /// after the theme was applied, so this value replaces any theme class on the button.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem @__container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(@__container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Delete button with ID ibDel. The client confirm returns false on cancel, which stops the
        /// postback, so ibDel_Click runs only after the user answers OK.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control13() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibDel";
            @__ctrl.ImageUrl = "~/Images/01/del.gif";
            @__ctrl.ToolTip = "删除";
            @__ctrl.OnClientClick = "return confirm(\'确认删除订单商品吗？\');";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the row ID is carried, in CommandName.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem @__container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body. It runs once per data item and adds the row's pieces in render order
        /// into the RepeaterItem passed in. The final literal closes the div, the cell and the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.ImageButton @__ctrl5 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div></td>\r\n                </tr>\r\n              "));
        }
        
        /// <summary>
        /// Repeater whose ItemTemplate calls __BuildControl__control8 for each item. No header or
        /// footer templates are set, so the table header comes from the surrounding markup written
        /// by __Renderform1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button wired to ibUpdata_Click. Its height is set through a raw style attribute
        /// rather than the Height property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.ImageUrl = "~/Images/01/help.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 14px");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// 批量更新 link in bold orange-red (255, 51, 0), posting back to LinkButton1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 51, 0);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[批量更新]"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. Its client script first asks for confirmation and returns false on cancel.
        /// On OK it returns the result of checknull(this.form), so submission to Button1_Click goes
        /// ahead unless that call returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.OnClientClick = "if(!confirm(\'确认要组装商品吗？同时将更新商品库存数！\')) return false;return checknul" +
                "l(this.form);";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no theme step and no markup of its own. Its value travels with the
        /// form on each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltbCommDw() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.tbCommDw = @__ctrl;
            @__ctrl.ID = "tbCommDw";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form with multipart encoding and adds the eighteen controls. The order of
        /// the AddParsedSubObject calls fixes the indexes 0 to 17 that __Renderform1 uses, so
        /// inserting or moving a control here needs matching changes there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllbOrderIndex();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.__BuildControlddlCk();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltbDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlUser();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltbCommBh();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.ImageButton @__ctrl6 = this.__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.__BuildControltbCommMc();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.__BuildControltbCfSn();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.LinkButton @__ctrl9 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.__BuildControltbMemo();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.LinkButton @__ctrl11 = this.__BuildControl商品编号();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.LinkButton @__ctrl12 = this.__BuildControl商品名称();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.LinkButton @__ctrl13 = this.__BuildControl规格();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Repeater @__ctrl14 = this.__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.ImageButton @__ctrl15 = this.__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.LinkButton @__ctrl16 = this.__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18 = this.__BuildControltbCommDw();
            @__parser.AddParsedSubObject(@__ctrl18);
            // With a render delegate set, the form draws through __Renderform1, which writes
            // literal markup and renders each child by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes form1's content. Resource blocks and literal strings surround each child, which
        /// is rendered from parameterContainer.Controls by the index it was added at. For example,
        /// index 13 is OrderList, 16 is Button1 and 17 is the hidden tbCommDw.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // WriteUTF8ResourceString takes an offset and a length into the shared string resource
            // set in FrameworkInitialize.
            this.WriteUTF8ResourceString(@__w, 11944, 349, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 12293, 419, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(" <font color=\"#FF0000\">*</font></td>\r\n        <td width=\"279\" class=\"style" +
                    "4\">组装日期： \r\n          ");
            // tbDate is followed by an icon whose onclick opens WdatePicker on the element with id
            // tbDate.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(" \r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer" +
                    ";\" onclick=\"WdatePicker({el:\'tbDate\'})\" /></td>\r\n        <td width=\"262\" clas" +
                    "s=\"style4\">\u3000经手人： \r\n          ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style6\">被组装商品： \r\n      " +
                    "    ");
            // Indexes 4 and 5 put tbCommBh and ImageButton3 in the same cell.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n          ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" </td>\r\n        <td class=\"style6\">商品名称： \r\n          ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write(" \r\n        </td>\r\n        <td class=\"style6\">组装数量： \r\n          ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td cla" +
                    "ss=\"style6\">\r\n          ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n          </td>\r\n        <td colspan=\"2\" class=\"style6\">\u3000备\u3000注： \r\n   " +
                    "       ");
            parameterContainer.Controls[9].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 12712, 452, true);
            // MyWidth, a base-class member, is written into the markup as is, between two resource
            // blocks.
            @__w.Write(MyWidth);
            this.WriteUTF8ResourceString(@__w, 13164, 341, false);
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("</th>\r\n                <th background=\"../Images/Grid01.gif\" class=\"GridLeft\"> \r" +
                    "\n                  ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"100\" background=\"../Images/Grid01.gif\" class=\"GridLef" +
                    "t\"> \r\n                  ");
            parameterContainer.Controls[12].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 13505, 704, false);
            parameterContainer.Controls[13].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14209, 479, true);
            // ibUpdata, LinkButton1 and Button1 follow, each separated by a resource block or
            // literal markup.
            parameterContainer.Controls[14].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14688, 297, true);
            parameterContainer.Controls[15].RenderControl(@__w);
            // After LinkButton1 come the edit hint and the opening of the table that holds the
            // save button.
            @__w.Write("\r\n          &nbsp; 提示：修改数量后选择勾更新保存。</div> \r\n  </table>\r\n\t\r\n    \r\n  <" +
                    "table width=\"100%\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" style=\"margin-top" +
                    ":3px;\">\r\n    <tr> \r\n        <td class=\"style7\"> \r\n          <div align=\"center" +
                    "\"> \r\n            ");
            parameterContainer.Controls[16].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14985, 288, false);
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n    \r\n    ");
        }
        
        /// <summary>
        /// Sets page options, then adds the document in order: doctype and html opening, head, a
        /// body block from the resource (offset 15273, length 1073), form1, and the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(product_zuzhuangadd_aspx @__ctrl) {
            // With event validation off, postback values are not checked against what the server
            // rendered. View state is never encrypted.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any control of the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://" +
                        "www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w" +
                        "3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15273, 1073, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order of steps matters. The string resource pointer must be set before
        /// __BuildControlTree, because the head and body builders read markup blocks from it. File
        /// dependencies are registered next, and ValidateInput then turns on request validation for
        /// form, query string and cookie values when they are read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.product_zuzhuangadd_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.product_zuzhuangadd_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -551004460;
        }
        
        /// <summary>
        /// Hands each request to the base Page processing, which runs the page life cycle,
        /// including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
