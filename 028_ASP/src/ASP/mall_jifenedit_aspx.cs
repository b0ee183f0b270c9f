/*
 * Builds one server form page for editing a record. The first constructor of the type loads a
 * shared text resource and a file-dependency list into static fields. FrameworkInitialize then
 * assembles the control tree from slices of that resource, fixed HTML fragments and the builder
 * methods below. Each builder creates one control, stores it in the matching field of the base
 * page, applies the theme skin and sets its ID and size, and its parent adds it in render order.
 * Six text boxes are read-only, while the contact, remark and hidden fields and both drop-down
 * lists take input. Saving runs a client-side check first and then the base page's Button1_Click
 * handler.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///mall_jifenedit_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_jifenedit_aspx : global::Shop_JiFenEdit, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. The first constructor sets it to true, so
        /// later constructors skip reading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource returned by ReadStringResource. FrameworkInitialize points each
        /// instance at it so that CreateResourceBasedLiteralControl can cut HTML fragments out of
        /// it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the page's two source paths, built once and attached to every instance
        /// in FrameworkInitialize so that the framework links the page to those files.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_jifenedit_aspx() {
            string[] dependencies;
            // Assigned on every construction, outside the once-only block, because it is a
            // property of each page instance rather than of the type.
            this.AppRelativeVirtualPath = "~/Mall/JiFenEdit.aspx";
            // Only the first constructed instance enters this branch. After it, the three static
            // fields keep their values for as long as this type stays loaded.
            if ((global::ASP.mall_jifenedit_aspx.@__initialized == false)) {
                // Must run before FrameworkInitialize on any instance, since the resource-based
                // literals in the control tree read from this object.
                global::ASP.mall_jifenedit_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Mall/JiFenEdit.aspx";
                dependencies[1] = "~/Mall/JiFenEdit.aspx.cs";
                // The two paths, the markup file and its code file, are wrapped together into one
                // object and stored for reuse by every instance.
                global::ASP.mall_jifenedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_jifenedit_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. It is set on every construction, so the value
            // applies to each request this page serves rather than only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("积分兑换 - 修改　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　　　　　"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.erp.example_CSS/Style2.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragma");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache, must-revalidate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.erp.example_CSS/FunScript.js\"></script>\r\n   " +
                        " <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePick" +
                        "er.js\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            // The skin is applied before ID and Width are set, so these explicit settings override
            // any skin values. Every builder below follows this same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(113D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCo() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(116D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl数量() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.数量 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "数量";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl积分() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.积分 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "积分";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCommBh() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCommBh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCommBh";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(116D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCommMc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCommMc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCommMc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl仓库() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.仓库 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "仓库";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbMan() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbMan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMan";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(116D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbTel";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbAddr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbAddr";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUser";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(118D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "待处理";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "处理中";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已发货";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已完成";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlState() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlState";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(133D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl备注() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.备注 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "备注";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(362D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.OnClientClick = "return checknull(this.form)";
            @__ctrl.CssClass = "buttOut";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            // Wires the click to the base page's handler. That handler is where the posted values
            // of the editable fields are read.
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltbCommDw() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.tbCommDw = @__ctrl;
            @__ctrl.ID = "tbCommDw";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes a fragment of 296 units starting at offset 14074 in the shared resource. The
            // next fragment starts at 14074 + 296 = 14370, so the slices lie end to end.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14074, 296, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n        <td width=\"321\">客户名称："));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbCo();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Begins at 14370, where the previous slice ended, and runs 459 units up to 14829.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14370, 459, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n        <td width=\"78\" bgcolor=\"#FFFFFF\" class=\"r_bg\" >数量：</td>\r\n   " +
                        "     <td width=\"157\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl数量();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n        <td width=\"81\" bgcolor=\"#FFFFFF\" class=\"r_bg\" >积分：</td>\r" +
                        "\n        <td width=\"196\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl积分();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">商品编号：</" +
                        "td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbCommBh();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">商品名称：</td" +
                        ">\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbCommMc();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">仓库：</td>\r\n  " +
                        "      <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl仓库();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class" +
                        "=\"r_bg\">联系人：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n      " +
                        "      "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbMan();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">联系电话：</td>\r\n      " +
                        "  <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));
            global::System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltbTel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">地址：</td>\r\n  " +
                        "      <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltbAddr();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=" +
                        "\"r_bg\">经手人：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" >\r\n   " +
                        "         "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl12 = this.@__BuildControlddlUser();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          <span class=\"t2\">*</span></td>\r\n        <td bgcolor=\"#FFFFFF\" cl" +
                        "ass=\"r_bg\">状态：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" >\r\n   " +
                        "         "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl13 = this.@__BuildControlddlState();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Begins at 14829, right after the 459-unit slice ended, and runs 320 units up to
            // 15149.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14829, 320, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControl备注();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=" +
                        "\"r_bg\">&nbsp; </td>\r\n        <td colspan=\"5\" bgcolor=\"#FFFFFF\" class=\"ri" +
                        "ght_bg\"> &nbsp; "));
            global::System.Web.UI.WebControls.Button @__ctrl15 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Begins at 15149 and runs 270 units up to 15419, where the page-level slice added in
            // __BuildControlTree begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15149, 270, false));
            global::System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControltbCommDw();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mall_jifenedit_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Never;
            // Runs before any child control is created, so the culture it sets is already in force
            // while the controls below are built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                        ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999" +
                        "/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The last slice, from 15419 for 509 units, ending at 15928. It sits between the head
            // and the form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15419, 509, false));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded by the first constructor, with
            // offset 0 as the base for all later slice offsets.
            this.SetStringResourcePointer(global::ASP.mall_jifenedit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_jifenedit_aspx.@__fileDependencies);
            // Turns on ASP.NET request validation for this request. Form, query string and cookie
            // values are then checked when first read, and a failing value raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -759478966;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
