/*
 * Builds the control tree and output for a mobile order-list page at ~/Wap/OrderList.aspx, on top
 * of the Wap_OrderList base class, and fills in that class's fields (lbCount, rbType, OrderList,
 * AspNetPager and others). FrameworkInitialize points the page at the shared string resource and
 * then calls __BuildControlTree. That method adds the head and the form as the page's first and
 * second children and installs __Render__control1 to write the markup around them. Each
 * __BuildControl method creates one control, sets its fixed properties and event wiring, and
 * returns it so its parent can add it in document order. Each order row comes from a Repeater
 * template whose DataBinding handlers read columns with Eval and whose buttons post back to
 * handlers in the base class.
 */
namespace ASP
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Page class that serves each request; it derives from Wap_OrderList and implements
    /// IHttpHandler so the runtime can call ProcessRequest on it. The three static fields are
    /// filled by the first instance constructed and then shared by every later instance in the
    /// AppDomain.
    /// </summary>
    [CompilerGlobalScope]
    public class wap_orderlist_aspx : Wap_OrderList, IHttpHandler
    {
        /// <summary>
        /// Guards the setup block in the constructor; once it is true, later instances skip reading
        /// the resource and the dependency list.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the page's string resource; CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString cut slices out of it by offset and length, which only works
        /// after FrameworkInitialize has passed it to SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped dependency set built from the four paths below and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
    
        [DebuggerNonUserCode]
        public wap_orderlist_aspx()
        {
            // Virtual path that identifies this page to the framework; the first dependency listed
            // below names the same file.
            base.AppRelativeVirtualPath = "~/Wap/OrderList.aspx";
            if (!__initialized)
            {
                __stringResource = base.ReadStringResource();
                // Each markup file is paired with its code file: the page itself, and the foot
                // user control that End1 instantiates.
                string[] dependencies = new string[] { "~/Wap/OrderList.aspx", "~/Wap/OrderList.aspx.cs", "~/Wap/foot.ascx", "~/Wap/foot.ascx.cs" };
                @__fileDependencies = base.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // Set on every instance, outside the setup block, to a very large number of seconds,
            // so requests for this page are not cut off by the usual script time limit.
            base.Server.ScriptTimeout = 0x1c9c380;
        } 
        
        /// <summary>
        /// Title element for the head; its only content is the literal text "我的订单".
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control3()
        {
            HtmlTitle @__ctrl = new HtmlTitle();
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("我的订单"));
            return @__ctrl;
        }
        
        /// <summary>
        /// HtmlMeta has no charset property, so the attribute is written through IAttributeAccessor
        /// and comes out as a plain charset attribute.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control4()
        {
            HtmlMeta @__ctrl = new HtmlMeta();
            ((IAttributeAccessor)@__ctrl).SetAttribute("charset", "utf-8");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control5()
        {
            HtmlMeta @__ctrl = new HtmlMeta();
            @__ctrl.Name = "format-detection";
            @__ctrl.Content = "telephone=no";
            return @__ctrl;
        }
        
        /// <summary>
        /// The viewport tag pins the width to the device and, with minimum and maximum scale both
        /// 1.0 and user-scalable=no, turns off zooming.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control6()
        {
            HtmlMeta @__ctrl = new HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control7()
        {
            HtmlMeta @__ctrl = new HtmlMeta();
            ((IAttributeAccessor)@__ctrl).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=edge,chrome=1";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control8()
        {
            HtmlMeta @__ctrl = new HtmlMeta();
            @__ctrl.Name = "apple-mobile-web-app-capable";
            @__ctrl.Content = "yes";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control9()
        {
            HtmlMeta @__ctrl = new HtmlMeta();
            @__ctrl.Name = "apple-mobile-web-app-status-bar-style";
            @__ctrl.Content = "black";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two stylesheet links; the head adds them in this order, so rules in index.css
        /// come after base.css and win when specificity is equal.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control10()
        {
            HtmlLink @__ctrl = new HtmlLink();
            @__ctrl.Href = "www.bravero.co/base.css";
            ((IAttributeAccessor)@__ctrl).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)@__ctrl).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control11()
        {
            HtmlLink @__ctrl = new HtmlLink();
            @__ctrl.Href = "www.bravero.co/index.css";
            ((IAttributeAccessor)@__ctrl).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)@__ctrl).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Head builder; children are added in the order they render: title, six meta elements, two
        /// stylesheet links, then a literal holding two script tags.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlHead __BuildControl__control2()
        {
            HtmlHead @__ctrl = new HtmlHead("head");
            HtmlTitle @__ctrl2 = this.__BuildControl__control3();
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__ctrl2);
            HtmlMeta @__ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            HtmlMeta @__ctrl4 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            HtmlMeta @__ctrl5 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            HtmlMeta @__ctrl6 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            HtmlMeta @__ctrl7 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            HtmlMeta @__ctrl8 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            HtmlLink @__ctrl9 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl9);
            HtmlLink @__ctrl10 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The script tags are plain literal text rather than controls, so they are written out
            // exactly as they are and no code can reach them.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <script src=\"www.bravero.co/jquery-1.11.1.min.js\" type=\"text/javascript\"></script>\r\n\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The label is stored in the base-class field before anything else, so base-class code can
        /// change it later; "0" is just the text shown until that happens. lbSum and lbWfk below
        /// follow the same pattern.
        /// </summary>
        [DebuggerNonUserCode]
        private Label __BuildControllbCount()
        {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lbCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCount";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private Label __BuildControllbSum()
        {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lbSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSum";
            // Defaults to two decimals to match the "F2" amounts shown in each row.
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private Label __BuildControllbWfk()
        {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lbWfk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbWfk";
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items set only Text, so each Value falls back to the same string, including the trailing
        /// space in the first two ("前30天 ", "前60天 "); any comparison with SelectedValue must match
        /// that exactly.
        /// </summary>
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control13()
        {
            ListItem @__ctrl = new ListItem();
            // Only the first item is preselected, so a first request without a posted choice
            // starts on that filter.
            @__ctrl.Selected = true;
            @__ctrl.Text = "前30天 ";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control14()
        {
            ListItem @__ctrl = new ListItem();
            @__ctrl.Text = "前60天 ";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control15()
        {
            ListItem @__ctrl = new ListItem();
            @__ctrl.Text = "本月";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control16()
        {
            ListItem @__ctrl = new ListItem();
            @__ctrl.Text = "未付款";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control17()
        {
            ListItem @__ctrl = new ListItem();
            @__ctrl.Text = "已付款";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items are added at indexes 0 to 4 in this order; code that reads SelectedIndex depends
        /// on that order, so inserting or moving an item shifts the meaning of every later index.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control12(ListItemCollection @__ctrl)
        {
            ListItem @__ctrl2 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            ListItem @__ctrl3 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            ListItem @__ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            ListItem @__ctrl5 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            ListItem @__ctrl6 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl6);
        }
        
        [DebuggerNonUserCode]
        private RadioButtonList __BuildControlrbType()
        {
            RadioButtonList @__ctrl;
            @__ctrl = new RadioButtonList();
            this.rbType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbType";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // With AutoPostBack each change of choice posts the form at once, and the framework
            // then raises SelectedIndexChanged, which is wired to rbType_SelectedIndexChanged
            // below.
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control12(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new EventHandler(this.rbType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private DataBoundLiteralControl __BuildControl__control19()
        {
            DataBoundLiteralControl @__ctrl;
            // Seven static strings and six bound strings are written alternately: static 0, bound
            // 0, static 1, bound 1 and so on up to bound 5, then static 6. The static parts are
            // fixed when the row is built; the bound parts are set for each row in
            // __DataBind__control19.
            @__ctrl = new DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            // Static 0 ends inside the href query string, so bound 0 becomes the OrderNo value of
            // the OrderShow.aspx link, and static 1 closes the href so that bound 1 is the link
            // text.
            @__ctrl.SetStaticString(0, " \r\n                  <tr> \r\n                    <td height=\"60\" style=\"PADDING-Left:5px;\" > <a href=\"OrderShow.aspx?OrderNo=");
            @__ctrl.SetStaticString(1, "\"> \r\n                      ");
            @__ctrl.SetStaticString(2, "\r\n                      </a> &nbsp;|&nbsp; 日期：\r\n                      ");
            @__ctrl.SetStaticString(3, "\r\n                      <br />\r\n                      数量：");
            @__ctrl.SetStaticString(4, "\r\n                      &nbsp;|&nbsp;金额：");
            @__ctrl.SetStaticString(5, "\r\n                      &nbsp;|&nbsp; ");
            // Static 6 leaves the table cell open, so the lbShState button the template adds next
            // renders in the same cell as the order details.
            @__ctrl.SetStaticString(6, " &nbsp;|&nbsp;");
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each repeater row while it binds; Eval reads columns from that row's data
        /// item, and the six strings fill the gaps between the static parts in the order described
        /// above.
        /// </summary>
        public void __DataBind__control19(object sender, EventArgs e)
        {
            DataBoundLiteralControl @__ctrl = ((DataBoundLiteralControl)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__ctrl.BindingContainer));
            // With an order number of A1, bound 0 and bound 1 are both "A1", giving
            // OrderShow.aspx?OrderNo=A1 as the href and A1 as the visible link text.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("订单号").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture));
            // The sale date passes through FunClass.StrToDate before display, so what the row
            // shows is whatever that method returns for the column's text.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString((global::FunClass.StrToDate(Eval("销售日期").ToString())), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(Eval("数量"), System.Globalization.CultureInfo.CurrentCulture));
            // The amount is parsed by FunClass.StrToFloat and formatted with two decimals, so 12.5
            // becomes "12.50" under a culture that uses a period as the decimal separator; any "¥"
            // character is then removed from the result.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString((global::FunClass.StrToFloat(Eval("订单金额").ToString(), 0).ToString("F2").Replace("¥", "")), System.Globalization.CultureInfo.CurrentCulture));
            // Status text is produced by GetState from the raw 状态 column and is not shown
            // directly.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString((GetState(Eval("状态").ToString())), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row button for confirming receipt; the browser confirm runs first, and choosing
        /// Cancel returns false, so no postback happens and lbShState_Click is not raised.
        /// </summary>
        [DebuggerNonUserCode]
        private LinkButton __BuildControl__control20()
        {
            LinkButton @__ctrl;
            @__ctrl = new LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbShState";
            @__ctrl.OnClientClick = "return confirm('确定订单【已收货】吗？');";
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control20);
            @__ctrl.Click += new EventHandler(this.lbShState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the row's values onto the button so lbShState_Click can read them from the sender.
        /// The order number goes in ToolTip, the raw 状态 value in CommandName, and the text from
        /// GetShState of 收货状态.
        /// </summary>
        public void __DataBinding__control20(object sender, EventArgs e)
        {
            LinkButton @__ctrl = ((LinkButton)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ToolTip = System.Convert.ToString(Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandName = System.Convert.ToString(Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString((GetShState(Eval("收货状态").ToString())), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row edit link; its target is set at bind time in __DataBinding__control21.
        /// </summary>
        [DebuggerNonUserCode]
        private HyperLink __BuildControl__control21()
        {
            HyperLink @__ctrl;
            @__ctrl = new HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibEdit";
            @__ctrl.Text = "修改";
            @__ctrl.ToolTip = "修改订单";
            ((IAttributeAccessor)@__ctrl).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        public void __DataBinding__control21(object sender, EventArgs e)
        {
            HyperLink @__ctrl = ((HyperLink)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__ctrl.BindingContainer));
            // The order number is appended to the edit page's query string, so order A1 links to
            // OrderEdit.aspx?OrderNo=A1.
            @__ctrl.NavigateUrl = System.Convert.ToString(("OrderEdit.aspx?OrderNo=" + Eval("订单号")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row payment link; its target is set in __DataBinding__control22 to OrderAlipay.aspx
        /// with the order number as the OrderNo parameter.
        /// </summary>
        [DebuggerNonUserCode]
        private HyperLink __BuildControl__control22()
        {
            HyperLink @__ctrl;
            @__ctrl = new HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Hyperlink1";
            @__ctrl.Text = "付款";
            @__ctrl.ToolTip = "付款";
            ((IAttributeAccessor)@__ctrl).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        public void __DataBinding__control22(object sender, EventArgs e)
        {
            HyperLink @__ctrl = ((HyperLink)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(("OrderAlipay.aspx?OrderNo=" + Eval("订单号")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row logistics link; its target is set in __DataBinding__control23 to
        /// OrderKuaiDi.aspx with the order number as the OrderNo parameter.
        /// </summary>
        [DebuggerNonUserCode]
        private HyperLink __BuildControl__control23()
        {
            HyperLink @__ctrl;
            @__ctrl = new HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Hyperlink2";
            @__ctrl.Text = "物流";
            @__ctrl.ToolTip = "物流配送查询";
            ((IAttributeAccessor)@__ctrl).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control23);
            return @__ctrl;
        }
        
        public void __DataBinding__control23(object sender, EventArgs e)
        {
            HyperLink @__ctrl = ((HyperLink)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(("OrderKuaiDi.aspx?OrderNo=" + Eval("订单号")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row delete button; the browser confirm must return true before the postback that
        /// raises ibDel_Click can take place.
        /// </summary>
        [DebuggerNonUserCode]
        private LinkButton __BuildControl__control24()
        {
            LinkButton @__ctrl;
            @__ctrl = new LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibDel";
            @__ctrl.OnClientClick = "return confirm('确认删除该订单吗？');";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("删除"));
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control24);
            @__ctrl.Click += new EventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        public void __DataBinding__control24(object sender, EventArgs e)
        {
            LinkButton @__ctrl = ((LinkButton)(sender));
            RepeaterItem Container = ((RepeaterItem)(@__ctrl.BindingContainer));
            // Here CommandName holds the order number and CommandArgument holds the status, the
            // reverse of lbShState, where CommandName holds the status; each click handler must
            // read the matching property.
            @__ctrl.CommandName = System.Convert.ToString(Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body, called once for each repeater item with that RepeaterItem as the
        /// container. The item is a naming container, so the repeated IDs (lbShState, ibEdit, ibDel
        /// and others) stay unique on the page. Children are added in markup order, and the
        /// literals close the row and add a separator row after the action cell.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control18(Control @__ctrl)
        {
            DataBoundLiteralControl @__ctrl2 = this.__BuildControl__control19();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            LinkButton @__ctrl3 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl(" \r\n                    </td>\r\n                    <td width=\"68\" > <div align=\"center\"> \r\n                        "));
            HyperLink @__ctrl4 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            HyperLink @__ctrl5 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        <br>\r\n                        "));
            HyperLink @__ctrl6 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            LinkButton @__ctrl7 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                      </div></td>\r\n                  </tr>\r\n                  <tr > \r\n                    <td colspan=\"3\" background=\"Images/05.jpg\"><img src=\"Images/05.jpg\" width=\"11\" height=\"5\" /></td>\r\n                  </tr>\r\n                "));
        }
        
        [DebuggerNonUserCode]
        private Repeater __BuildControlOrderList()
        {
            Repeater @__ctrl;
            @__ctrl = new Repeater();
            this.OrderList = @__ctrl;
            // Only an ItemTemplate is set, so no header, footer or separator markup is produced,
            // and rows appear only after a data source is bound to this repeater.
            @__ctrl.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page count and page index labels both start at "0" and keep that text until page code
        /// sets them.
        /// </summary>
        [DebuggerNonUserCode]
        private Label __BuildControllbPageCount()
        {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lbPageCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPageCount";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode]
        private Label __BuildControllbPageIndex()
        {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lbPageIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPageIndex";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden, so its "暂未有商品！" text shows only if something sets Visible to true.
        /// </summary>
        [DebuggerNonUserCode]
        private Label __BuildControllbError()
        {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有商品！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager from the Wuqi.Webdiyer library, showing 15 rows per page starting at page 1; with
        /// a record count of 40 that gives three pages, the last holding 10 rows.
        /// </summary>
        [DebuggerNonUserCode]
        private Wuqi.Webdiyer.AspNetPager __BuildControlAspNetPager()
        {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = Wuqi.Webdiyer.PagingButtonPosition.Center;
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 15;
            @__ctrl.PrevPageText = "上一页";
            // UrlPaging carries the page number in the query string, so moving between pages is a
            // new request for a link rather than a form postback.
            @__ctrl.UrlPaging = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            @__ctrl.NumericButtonCount = 1;
            @__ctrl.ShowMoreButtons = false;
            @__ctrl.PageIndexBoxType = Wuqi.Webdiyer.PageIndexBoxType.DropDownList;
            @__ctrl.ShowBoxThreshold = 2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control; InitializeAsUserControl ties it to this page so it builds its own
        /// children before it is added to the form.
        /// </summary>
        [DebuggerNonUserCode]
        private wap_foot_ascx __BuildControlEnd1()
        {
            wap_foot_ascx @__ctrl;
            @__ctrl = new wap_foot_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Form builder; resource slices and short literals supply the static markup between the
        /// controls. In page order these are the total labels, the filter list, the order repeater,
        /// the page count and index labels, the empty-list label, the pager and the footer.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlForm __BuildControlform1()
        {
            HtmlForm @__ctrl;
            @__ctrl = new HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // Each resource-based literal is a slice of the shared string resource given by offset
            // and length; slices are taken in rising offset order, matching their place in the
            // form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14966, 1160, false));
            Label @__ctrl2 = this.__BuildControllbCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(" &nbsp;，金额："));
            Label @__ctrl3 = this.__BuildControllbSum();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n          元，未付款："));
            Label @__ctrl4 = this.__BuildControllbWfk();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16126, 301, false));
            RadioButtonList @__ctrl5 = this.__BuildControlrbType();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16427, 417, true));
            Repeater @__ctrl6 = this.__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16844, 388, false));
            Label @__ctrl7 = this.__BuildControllbPageCount();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            页&nbsp; / 当前 \r\n                      "));
            Label @__ctrl8 = this.__BuildControllbPageIndex();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17232, 332, false));
            Label @__ctrl9 = this.__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n              <div align=\"center\"> "));
            Wuqi.Webdiyer.AspNetPager @__ctrl10 = this.__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl(" </div>\r\n            </div>\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n\r\n<!--吸底导航-->\r\n"));
            wap_foot_ascx @__ctrl11 = this.__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17564, 297, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: page-level settings, culture, then the head and the form, and
        /// finally the render delegate that writes them out.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlTree(wap_orderlist_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Runs before any control is built, so culture set there applies for the rest of the
            // request, including the CurrentCulture formatting in the row bindings.
            this.InitializeCulture();
            HtmlHead @__ctrl2 = this.__BuildControl__control2();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // The head must be added before the form: __Render__control1 renders them as
            // Controls[0] and Controls[1], so swapping or inserting children here would render the
            // wrong controls.
            @__parser.AddParsedSubObject(@__ctrl2);
            HtmlForm @__ctrl3 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces the default child rendering; from now on only the two children that
            // __Render__control1 renders by index are written, with its fixed markup around them.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and html opening, the head, a resource slice, a host-dependent script
        /// line, the close of that script, the form, and finally the closing body and html tags.
        /// </summary>
        private void __Render__control1(HtmlTextWriter @__w, Control parameterContainer)
        {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            WriteUTF8ResourceString(@__w, 17861, 1382, true);
            // For requests whose host is "localhost" nothing is written; otherwise a statement
            // setting location to Error.aspx goes out. The next write closes a brace and the
            // script tag, so this text lands inside a script function body opened by the preceding
            // resource slice.
            @__w.Write(Page.Request.Url.Host == "localhost" ? "" : "location ='Error.aspx';");
            @__w.Write("\r\n    }\r\n</script>\r\n\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n");
        }
        
        /// <summary>
        /// The order matters: the string resource pointer must be set before the control tree is
        /// built, because building the form reads resource slices.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so the form, query string and cookie collections are
            // checked for potentially dangerous input when they are accessed.
            this.Request.ValidateInput();
        }
    
        /// <summary>
        /// Fixed hash that the framework uses to identify this page type, for example when handling
        /// view state.
        /// </summary>
        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 682765800;
        }
    
        /// <summary>
        /// Entry point for the IHttpHandler interface; it passes the request to the base page
        /// pipeline, which runs initialization, events and rendering.
        /// </summary>
        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
