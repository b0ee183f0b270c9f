/*
 * Serves the page at ~/Product/KcByAdd.aspx by building its whole control tree in code: a head
 * with a title, stylesheet link, script blocks and no-cache meta tags, then a form with a date
 * box, two drop-down lists, product text boxes, a quantity box, a memo box, a save button and a
 * hidden field. FrameworkInitialize drives the build. It first points the page at a string
 * resource that the first constructor loads once for the whole type, then calls
 * __BuildControlTree, which calls the builder methods and adds each result to its parent in render
 * order. Each builder also stores its control in an inherited field, so code in Product_KcByAdd,
 * including the Button1_Click handler wired to the save button, works on these instances.
 */
using System;

namespace ASP {
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Page handler for KcByAdd.aspx: inherits Product_KcByAdd for its control fields and event
/// handlers, and implements IHttpHandler so the runtime can pass requests to ProcessRequest.
/// </summary>
[CompilerGlobalScopeAttribute()]
public class product_kcbyadd_aspx : Product_KcByAdd, System.Web.IHttpHandler {
    
    /// <summary>
    /// Shared by every instance of the page. It stays false until the first constructor has loaded
    /// the string resource and dependency list, and then it stays true, so later instances reuse
    /// both statics.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
    /// SetStringResourcePointer, and CreateResourceBasedLiteralControl then cuts literal markup out
    /// of it by offset and length.
    /// </summary>
    private static System.Object @__stringResource;
    
    /// <summary>
    /// Wrapped list of the markup file and its code-behind. FrameworkInitialize adds it to each
    /// instance, so both files are registered as dependencies of this page.
    /// </summary>
    private static System.Object @__fileDependencies;
    
    /// <summary>
    /// Sets the virtual path on every instance, fills the shared statics only when __initialized is
    /// still false, and then raises the script timeout for the request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public product_kcbyadd_aspx() {
        string[] dependencies;
        // The path is instance state, so it is set on every construction even though the statics
        // below are filled only once.
        this.AppRelativeVirtualPath = "~/Product/KcByAdd.aspx";
        if ((global::ASP.product_kcbyadd_aspx.@__initialized == false)) {
            // The resource is read once per type and shared. Every resource-based literal in the
            // build depends on it, so it must be in place before any FrameworkInitialize runs.
            global::ASP.product_kcbyadd_aspx.@__stringResource = this.ReadStringResource();
            // Two entries: the .aspx markup and its .aspx.cs code-behind. Adding another watched
            // file means growing the array to match.
            dependencies = new string[2];
            dependencies[0] = "~/Product/KcByAdd.aspx";
            dependencies[1] = "~/Product/KcByAdd.aspx.cs";
            global::ASP.product_kcbyadd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            // The flag is set only after both statics are assigned. If ReadStringResource or
            // GetWrappedFileDependencies throws, the flag stays false and the next instance tries
            // again.
            global::ASP.product_kcbyadd_aspx.@__initialized = true;
        }
        // ScriptTimeout is in seconds, so 30000000 gives about 347 days (30000000 / 86400 ≈ 347.2)
        // before a running request is cut off.
        this.Server.ScriptTimeout = 30000000;
    }
    
    /// <summary>
    /// Builds the title element. Its only child is a literal holding the page title followed by a
    /// run of full-width U+3000 spaces. It has no ID, and no field keeps a reference to it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
        global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("商品报溢 - 添加\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the stylesheet link. The Href is relative to the page's folder and climbs one level
    /// out of /Product/. Setting rel and type through IAttributeAccessor renders them exactly as
    /// written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
        global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds a meta element. Its http-equiv attribute and Content value are rendered exactly as
    /// given here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
        global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Content = "no-cache";
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the cache-control meta. With the expires meta below, it asks the browser to go back
    /// to the server rather than show a stored copy of the form.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
        global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Content = "no-cache, must-revalidate";
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the expires meta. A Content of "0" is not a valid date, and browsers treat it as a
    /// page that has already expired.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
        global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Content = "0";
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the head with tag name "head". Children are added in this order: title, link, a
    /// literal with three script tags, the three meta elements, and a literal with a base target of
    /// _self. The order of AddParsedSubObject calls is the order of the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
        global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script type=\"text/javascript\">function SetComm() { openwin('GetComm.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460'); }</script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The literal added just above defines SetComm. It reads the ddlCk element by its id and
        // passes openwin a GetComm.aspx URL whose CK query value is that selection, plus '780' and
        // '460'. If ddlCk's ID changes, SetComm no longer finds the list.
        global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the date text box. Every builder that follows uses the same steps: create, store in
    /// the inherited field, apply the skin, set the ID, then set attributes and sizes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox @__BuildControltbDate() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        // Storing the control in the inherited field lets base-class code such as Button1_Click
        // read this instance's Text after postback.
        this.@tbDate = @__ctrl;
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The theme skin is applied before any property is set here, so values assigned below
        // override the skin's values for the same properties.
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The ID becomes the rendered element id. Posted data and view state are also matched to
        // the control by it, so it must stay the same between render and postback.
        @__ctrl.ID = "tbDate";
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "报损日期不能为空");
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        // Width is 158 pixels. That matches the other single-line boxes, while the drop-down lists
        // use 165 and the memo box uses 360.
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 205 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first drop-down list. No items are added here, so its choices must be filled
    /// before render by other code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
        global::System.Web.UI.WebControls.DropDownList @__ctrl;
        
        #line 211 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
        
        #line 211 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@ddlCk = @__ctrl;
        
        #line 211 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 211 "\\Product\\KcByAdd.aspx"
        
        #line default
        // This ID is the same string that SetComm passes to document.getElementById, so the two
        // must change together.
        @__ctrl.ID = "ddlCk";
        
        #line 211 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(165D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 211 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the product text box that sits next to the selection image button. Its check_null
    /// attribute carries a message string for client-side checking.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox @__BuildControltbCommBh() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@tbCommBh = @__ctrl;
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "tbCommBh";
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "请选择报损商品");
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        // FromArgb(255, 255, 232) keeps red and green at full and blue at 232 of 255, which gives
        // a pale yellow background. tbCommMc uses the same colour.
        @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
        
        #line 227 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the 16 by 16 pixel image button that runs SetComm in the browser. The image path
    /// begins with ~, so it resolves from the application root and not from /Product/.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
        global::System.Web.UI.WebControls.ImageButton @__ctrl;
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@ImageButton3 = @__ctrl;
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "ImageButton3";
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ImageUrl = "~/Images/01/create.gif";
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        // OnClientClick runs before any submit. The script does not return false, so after SetComm
        // the browser still carries on with the button's normal submit.
        @__ctrl.OnClientClick = "SetComm()";
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ToolTip = "选择商品";
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 230 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the product text box that follows. It has the same width and pale yellow background
    /// as tbCommBh, and its own check_null message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox @__BuildControltbCommMc() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@tbCommMc = @__ctrl;
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "tbCommMc";
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "商品名称不能为空");
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
        
        #line 236 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the quantity text box. It has a check_null message, a keyup filter and a starting
    /// value of "1".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox @__BuildControltbSn() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@tbSn = @__ctrl;
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The onKeyUp script set after the ID removes every character that is not a digit or a dot
        // on each key release. For example, "1a2" becomes "12" and "-3" becomes "3", while "1.2.3"
        // is left as it is because dots are kept.
        @__ctrl.ID = "tbSn";
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "请填写报损数量");
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(158D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        // "1" is only the first-render value. On postback the posted text replaces it when post
        // data is loaded.
        @__ctrl.Text = "1";
        
        #line 243 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the second drop-down list. As with ddlCk, no items are added here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
        global::System.Web.UI.WebControls.DropDownList @__ctrl;
        
        #line 248 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
        
        #line 248 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@ddlUser = @__ctrl;
        
        #line 248 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 248 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "ddlUser";
        
        #line 248 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(165D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 248 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the 360 pixel memo box. Unlike tbDate, tbCommBh, tbCommMc and tbSn, it gets no
    /// check_null attribute.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        
        #line 254 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        
        #line 254 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@tbMemo = @__ctrl;
        
        #line 254 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 254 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "tbMemo";
        
        #line 254 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(360D, global::System.Web.UI.WebControls.UnitType.Pixel);
        
        #line 254 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the save button. A client-side check runs first, and the postback then raises
    /// Button1_Click on the server.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@Button1 = @__ctrl;
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "Button1";
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The browser submits only if checknull(this.form) does not return false. If it returns
        // false, no postback happens and Button1_Click does not run.
        @__ctrl.OnClientClick = "return checknull(this.form)";
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.CssClass = "buttOut";
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.Text = " 保 存 ";
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The handler is attached while the tree is built, so it is already in place when the
        // postback's click event is raised later in the page life cycle.
        @__ctrl.Click += new System.EventHandler(this.Button1_Click);
        
        #line 259 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the hidden field. Its value goes to the browser and back on postback without any
    /// visible output, and this builder applies no skin.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.HiddenField @__BuildControltbCommDw() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        
        #line 274 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        
        #line 274 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@tbCommDw = @__ctrl;
        
        #line 274 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "tbCommDw";
        
        #line 274 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the form and adds its children in render order. Static markup is inserted as inline
    /// literals or as slices of the string resource between the server controls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
        global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        this.@form1 = @__ctrl;
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        // multipart/form-data makes the browser send each field as a separate part. The server
        // controls still read their values from Request.Form as usual.
        @__ctrl.Enctype = "multipart/form-data";
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ID = "form1";
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(20452, 791, false));
        
        #line 155 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The form's first literal was the resource slice at offset 20452, length 791. The next
        // slice starts at 21243 = 20452 + 791, so consecutive slices join with no gap or overlap.
        global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbDate();
        
        #line 155 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        
        #line 155 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(21243, 286, false));
        
        #line 209 "\\Product\\KcByAdd.aspx"
        
        #line default
        // ddlCk comes after the second resource slice (offset 21243, length 286). The inline
        // literal added after it closes the row and starts the product-code row.
        global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlCk();
        
        #line 209 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        
        #line 209 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 商品编号：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
        
        #line 225 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbCommBh();
        
        #line 225 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        
        #line 225 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                "));
        
        #line 228 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlImageButton3();
        
        #line 228 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        
        #line 228 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 商品名称：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" width=\"470\"> \r\n            "));
        
        #line 234 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbCommMc();
        
        #line 234 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        
        #line 234 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 报溢数量：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
        
        #line 241 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbSn();
        
        #line 241 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
        
        #line 241 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">经手人：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\">"));
        
        #line 246 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlUser();
        
        #line 246 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
        
        #line 246 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">报溢原因：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));
        
        #line 252 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbMemo();
        
        #line 252 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
        
        #line 252 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">&nbsp; </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> &nbsp; "));
        
        #line 257 "\\Product\\KcByAdd.aspx"
        
        #line default
        global::System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlButton1();
        
        #line 257 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
        
        #line 257 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp;&nbsp;&nbsp;&nbsp; <input name=\"reset2\" type=\"button\" value=\" 关 闭 \" class=\"buttOut\"  onmouseover=\"this.className=\'buttOver\'\" onmouseout=\"this.className=\'buttOut\'\" onclick=\"closeWin(0);\" /> \r\n        </td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    "));
        
        #line 272 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The hidden field is the last server control inside the form. Only a line break follows
        // it before the closing tag.
        global::System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControltbCommDw();
        
        #line 272 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
        
        #line 272 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Applies page-level settings, calls InitializeCulture, and adds the top-level children in
    /// order: doctype and html literal, head, a resource slice, the form, and the closing body and
    /// html literal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(product_kcbyadd_aspx @__ctrl) {
        
        #line 109 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.EnableEventValidation = false;
        
        #line 109 "\\Product\\KcByAdd.aspx"
        
        #line default
        @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
        
        #line 109 "\\Product\\KcByAdd.aspx"
        
        #line default
        // Called before any child control is built, so culture settings are in effect while the
        // control tree is created.
        this.InitializeCulture();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The head has to be added before the resource slice and the form so that it renders in
        // its place after the opening html tag.
        global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(21529, 435, false));
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        // The markup between head and form was the slice at offset 21529, length 435. It follows
        // directly after the form's second slice (21243 + 286 = 21529).
        global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
        
        #line 110 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </body>\r\n</html>\r\n"));
        
        #line default
    }
    
    /// <summary>
    /// Order matters here. The base setup runs first, then the string resource pointer is set, then
    /// the tree is built, then file dependencies are added, and input validation is enabled last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        
        #line 1 "\\Product\\KcByAdd.aspx"
        
        #line default
        base.FrameworkInitialize();
        
        #line default
        // Must come before __BuildControlTree. Every CreateResourceBasedLiteralControl call in the
        // build reads from the resource set here.
        this.SetStringResourcePointer(global::ASP.product_kcbyadd_aspx.@__stringResource, 0);
        
        #line default
        this.@__BuildControlTree(this);
        
        #line default
        // Adds the dependency list that was wrapped once in the constructor and shared by every
        // instance.
        this.AddWrappedFileDependencies(global::ASP.product_kcbyadd_aspx.@__fileDependencies);
        
        #line 109 "\\Product\\KcByAdd.aspx"
        
        #line default
        // Turns on request validation for Form, QueryString and Cookies. A value that matches the
        // validator's patterns then throws HttpRequestValidationException when that collection is
        // first read.
        this.Request.ValidateInput();
        
        #line default
    }
    
    /// <summary>
    /// Returns a fixed constant, so every instance of this page type reports the same code to the
    /// page framework, which uses it when it checks view state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return -967793019;
    }
    
    /// <summary>
    /// Passes the request unchanged to the Page pipeline. The public override is what the
    /// IHttpHandler implementation exposes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(global::System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
