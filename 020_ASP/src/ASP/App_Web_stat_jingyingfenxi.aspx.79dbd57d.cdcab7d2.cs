/*
 * Builds the server-side control tree of the page at ~/Stat/JingYingFenXi.aspx on top of the
 * Stat_JingYingFenXi base class, which holds the event handlers and the fields that are wired up
 * here. FrameworkInitialize first points the page at a shared string resource. It then calls
 * __BuildControlTree, which adds the head, slices of static markup and the form1 subtree in render
 * order. Each builder creates one control, stores it in its field, applies the theme's stylesheet
 * skin, sets properties and attaches handlers. Three static fields cache the string resource and
 * the file dependencies, so only the first instance of the type fills them. The form holds two
 * charts, a date range with picker boxes, two radio groups, report link buttons and a column of
 * value labels.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using DotNet.Utilities;
    using System.Web.UI.DataVisualization.Charting;
    
    
    /// <summary>
    /// The page type ASP.NET instantiates for this path. Fields it assigns, such as lbYxs, Chart1
    /// or 销售数量, are not declared in this class, and neither are the handlers it attaches.
    /// Implementing IHttpHandler lets ASP.NET hand each request straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class stat_jingyingfenxi_aspx : Stat_JingYingFenXi, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor run, right after the two caches below are filled.
        /// Later instances see true and skip the resource read and dependency wrapping.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Text holding the page's static markup. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every CreateResourceBasedLiteralControl call then reads
        /// its slice from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two paths listed in the constructor. Each instance registers it in
        /// FrameworkInitialize so ASP.NET notices when the markup file or its code file changes.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every page instance. It sets the path, fills the static caches only on the
        /// first run, and sets the script timeout on each run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public stat_jingyingfenxi_aspx() {
            string[] dependencies;
            // AppRelativeVirtualPath is an instance property, so it is set on every construction
            // and not inside the one-time block.
            this.AppRelativeVirtualPath = "~/Stat/JingYingFenXi.aspx";
            if ((stat_jingyingfenxi_aspx.@__initialized == false)) {
                // ReadStringResource loads the markup text once. Every later instance reuses the
                // same object through the static field.
                stat_jingyingfenxi_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two entries: the markup file first, then its code file.
                dependencies = new string[2];
                dependencies[0] = "~/Stat/JingYingFenXi.aspx";
                dependencies[1] = "~/Stat/JingYingFenXi.aspx.cs";
                // GetWrappedFileDependencies turns the plain path array into the object that
                // AddWrappedFileDependencies expects later in FrameworkInitialize.
                stat_jingyingfenxi_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                stat_jingyingfenxi_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. Setting it here, outside the one-time
            // block, applies it to the request served by each instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #region Control Tree
        /// <summary>
        /// Builds the HtmlTitle whose only child is the literal text 经营分析. The head builder adds it
        /// as its first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("经营分析"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. Href is relative to the page's folder, and type and rel go
        /// through Attributes so they render as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            @__ctrl.Attributes.Add("type", "text/css");
            @__ctrl.Attributes.Add("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with four children in this order: the title, a literal holding
        /// two script tags, the stylesheet link, and a slice of static markup from the string
        /// resource. Child order is render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The date picker script included here defines the WdatePicker function that the
            // onClick handlers beside the date text boxes call. Those handlers live in later
            // markup, so this script must stay ahead of them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></scrip" +
                        "t>\r\n<script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.j" +
                        "s\"></script>\r\n"));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Reads 890 characters from offset 6024 of the string resource; the true argument
            // marks the slice as ASCII-only. The slices used in this class follow one another
            // without gaps: 6024 + 890 = 6914, which is the first offset used inside form1.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6024, 890, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbYxs, the first of three link buttons above Chart1. A click posts back and runs
        /// RadioButton1_CheckedChanged from the base class, even though the sender is a LinkButton
        /// rather than a radio button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbYxs() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lbYxs = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so the values set after it win
            // over the theme's stylesheet skin for this control. The same order holds in every
            // builder below.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbYxs";
            // Bold is turned off explicitly only on this button. lbYcg and lbYlr keep whatever
            // weight their skin or CSS gives them.
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link's visible text is a literal child control rather than the Text property,
            // the same pattern the other link buttons use.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("月销售额趋势图"));
            @__ctrl.Click += new System.EventHandler(this.RadioButton1_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as lbYxs, with its own text. Clicks run RadioButton2_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbYcg() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lbYcg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbYcg";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("月采购额趋势图"));
            @__ctrl.Click += new System.EventHandler(this.RadioButton2_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third link button in the row above Chart1. Clicks run RadioButton3_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbYlr() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lbYlr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbYlr";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("月利润趋势图"));
            @__ctrl.Click += new System.EventHandler(this.RadioButton3_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a list item with text 本算度. No Value is set, so ListItem.Value falls back to the
        /// text, and SelectedValue returns 本算度 while this item is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "本算度";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection it is given, which is ddlYyyy.Items. The items therefore belong to
        /// that list, and no separate collection is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds ddlYyyy holding that single item. It has no AutoPostBack and no handler, so its
        /// selection reaches the server only when another control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlYyyy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlYyyy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlYyyy";
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Chart1's title, top-left aligned in a 16-pixel font. Chart2's title is also named
        /// Title1, which is allowed because names only need to be unique within one chart's
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Title @__BuildControl__control8() {
            System.Web.UI.DataVisualization.Charting.Title @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Title();
            @__ctrl.Alignment = System.Drawing.ContentAlignment.TopLeft;
            @__ctrl.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            @__ctrl.Name = "Title1";
            @__ctrl.Text = "月销售额趋势图";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single title to the Chart1.Titles collection it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.DataVisualization.Charting.TitleCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.Title @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Legend1 with an AntiqueWhite background. Series1 refers to this legend by its
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Legend @__BuildControl__control10() {
            System.Web.UI.DataVisualization.Charting.Legend @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Legend();
            @__ctrl.BackColor = System.Drawing.Color.AntiqueWhite;
            @__ctrl.Name = "Legend1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Legend1 to Chart1's legends. Chart1's series is marked not visible in the legend,
        /// so it contributes no entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.DataVisualization.Charting.LegendCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.Legend @__ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First of twelve points, labelled 1月 through 12月. Each starts with a single Y value of 0,
        /// so all twelve columns and their labels exist before any real value is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control14() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "1月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            // YValues is an array because some chart types need several Y values per point; a
            // column series reads only the first one.
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 2月, built like the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control15() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "2月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 3月, again with Y value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control16() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "3月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 4月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control17() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "4月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 5月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control18() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "5月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 6月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control19() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "6月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 7月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control20() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "7月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 8月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control21() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "8月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 9月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control22() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "9月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 10月. Its two-digit label is one reason the axis interval below is fixed
        /// at 1, so no labels are skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control23() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "10月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 11月.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control24() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "11月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Point labelled 12月, the last of the twelve.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.DataPoint @__BuildControl__control25() {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.DataPoint();
            @__ctrl.AxisLabel = "12月";
            @__ctrl.MapAreaAttributes = "";
            @__ctrl.ToolTip = "";
            @__ctrl.Url = "";
            @__ctrl.YValues = new double[] {
                    0F};
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve points in label order, so index 0 holds 1月 and index 11 holds 12月. Any
        /// code that reaches points by index relies on this order, and the points appear left to
        /// right in the same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.DataVisualization.Charting.DataPointCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl1 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl2 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl3 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl4 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl5 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl6 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl7 = this.__BuildControl__control20();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl8 = this.__BuildControl__control21();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl9 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl10 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl11 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.DataVisualization.Charting.DataPoint @__ctrl12 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Builds Series1 for Chart1. No ChartType is set, so it keeps the Series default of
        /// Column, and the circle marker settings are configured but not drawn on columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control12() {
            System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Series();
            // ChartArea and Legend are resolved by name, so these strings must match the names
            // given to the area and legend built for this chart. Renaming only one side leaves the
            // series pointing at an element that does not exist.
            @__ctrl.ChartArea = "ChartArea1";
            // PointWidth=0.3 makes each column take 30% of the space between neighbouring points,
            // so the twelve columns stay thin with wide gaps.
            @__ctrl.CustomProperties = "PointWidth=0.3";
            // Each point's Y value is drawn as a label on its column, so the initial zeros show as
            // 0 until values change.
            @__ctrl.IsValueShownAsLabel = true;
            // Keeps this series out of Legend1, so the legend lists nothing for Chart1.
            @__ctrl.IsVisibleInLegend = false;
            @__ctrl.Legend = "Legend1";
            @__ctrl.MarkerStyle = System.Web.UI.DataVisualization.Charting.MarkerStyle.Circle;
            @__ctrl.Name = "Series1";
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.BrightPastel;
            @__ctrl.MarkerSize = 8;
            // The points go into the series' own Points collection, so they already exist when the
            // series joins Chart1.Series.
            this.@__BuildControl__control13(@__ctrl.Points);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Series1 to the collection it receives, Chart1.Series. It is the chart's only
        /// series.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.Series @__ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the X axis with Interval 1, so every one of the twelve month labels is drawn
        /// instead of some being skipped for lack of room.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control28() {
            System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Axis();
            @__ctrl.Interval = 1D;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 3D style object that replaces the chart area's default one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea3DStyle @__BuildControl__control29() {
            System.Web.UI.DataVisualization.Charting.ChartArea3DStyle @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea3DStyle();
            @__ctrl.Enable3D = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ChartArea1, the only area of Chart1, named to match Series1.ChartArea.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control27() {
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea();
            // Enable3D is first set on the area's current style object. The assignment further
            // down then swaps in the object from __BuildControl__control29, which also has
            // Enable3D true, so the area ends up 3D either way and only the settings on the new
            // object remain.
            @__ctrl.Area3DStyle.Enable3D = true;
            @__ctrl.Name = "ChartArea1";
            System.Web.UI.DataVisualization.Charting.Axis @__ctrl1 = this.__BuildControl__control28();
            // Assigning AxisX replaces the area's default X axis with the one built with Interval
            // 1.
            @__ctrl.AxisX = @__ctrl1;
            System.Web.UI.DataVisualization.Charting.ChartArea3DStyle @__ctrl2 = this.__BuildControl__control29();
            @__ctrl.Area3DStyle = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ChartArea1 to Chart1.ChartAreas.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Chart1 at 673 by 263 pixels and stores it in the Chart1 field before filling its
        /// title, legend, series and area collections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart1() {
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Chart();
            this.@Chart1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chart1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(263D, System.Web.UI.WebControls.UnitType.Pixel);
            // With UseImageLocation, the rendered chart image is written under a file name that
            // is unique to each rendering, so concurrent requests do not share an image file.
            @__ctrl.ImageLocation = "Chart_#UID";
            @__ctrl.ImageStorageMode = System.Web.UI.DataVisualization.Charting.ImageStorageMode.UseImageLocation;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(673D, System.Web.UI.WebControls.UnitType.Pixel);
            // Each helper receives the live collection of this chart and adds one element to it.
            // The four collections are filled in the order titles, legends, series, areas.
            this.@__BuildControl__control7(@__ctrl.Titles);
            this.@__BuildControl__control9(@__ctrl.Legends);
            this.@__BuildControl__control11(@__ctrl.Series);
            this.@__BuildControl__control26(@__ctrl.ChartAreas);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds tbBeginDate, 80 pixels wide with CSS class input2. It has no handler, so its text
        /// reaches the server only when some other control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID must stay tbBeginDate, because the markup next to the box passes
            // el:'tbBeginDate' to WdatePicker, which finds the box by its client id. The box sits
            // in form1 directly under the page, so its client id equals this ID.
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds tbEndDate with the same CSS class and width as the begin-date box, and likewise
        /// without a handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RadioButton8 with text 本月. AutoPostBack makes checking it submit the form at
        /// once, and the server then runs RadioButton8_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton8() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@RadioButton8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton8";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            // The shared GroupName xDateType makes RadioButton8, 5, 6 and 7 mutually exclusive in
            // the browser. A different name on one of them would let two be checked together. None
            // of the four starts checked.
            @__ctrl.GroupName = "xDateType";
            @__ctrl.Text = " 本月";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.RadioButton8_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second date-range option, with text 本周. It posts back on change and runs
        /// RadioButton5_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton5() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@RadioButton5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton5";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            @__ctrl.GroupName = "xDateType";
            @__ctrl.Text = " 本周";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.RadioButton5_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third date-range option, with text 上周. It posts back on change and runs
        /// RadioButton6_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton6() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@RadioButton6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton6";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            @__ctrl.GroupName = "xDateType";
            @__ctrl.Text = " 上周";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.RadioButton6_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth date-range option, with text 前30天. It posts back on change and runs
        /// RadioButton7_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton7() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@RadioButton7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton7";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            @__ctrl.GroupName = "xDateType";
            @__ctrl.Text = " 前30天";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.RadioButton7_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds rButtSn, which starts checked, in group MyType together with RadioButton10.
        /// Neither button has AutoPostBack or a handler, so switching between them has no effect on
        /// the server until another control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrButtSn() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@rButtSn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rButtSn";
            @__ctrl.Checked = true;
            @__ctrl.GroupName = "MyType";
            @__ctrl.Text = " 按数量";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second MyType option, with text 按金额(元). It starts unchecked because rButtSn holds the
        /// initial selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton10() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@RadioButton10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton10";
            @__ctrl.GroupName = "MyType";
            @__ctrl.Text = " 按金额(元)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds LinkButton1, whose content is an image tag followed by text. Clicks run
        /// LinkButton1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal is rendered inside the link as raw markup, so the small icon is part of
            // the clickable area. The other report links keep their icons in the surrounding
            // markup instead.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/ico-3.gif\" width=\"4\" height=\"5\" align=\"absmiddle\"> 商品销售前5名"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only link. Clicks run LinkButton2_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品采购前5名"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only link. Clicks run LinkButton3_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@LinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("客户销售前5名"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only link. Clicks run LinkButton4_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton4() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@LinkButton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton4";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("供应商采购前5名"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton4_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only link. Clicks run LinkButton5_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton5() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@LinkButton5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton5";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("客户应收款前5名"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton5_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only link, the last of the six report links. Clicks run LinkButton6_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton6() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@LinkButton6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton6";
            @__ctrl.Font.Names = new string[] {
                    "微软雅黑"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("供应商应付前5名"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton6_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Chart2's title with the same text as LinkButton1's label. That is what the chart
        /// shows until the title is changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Title @__BuildControl__control31() {
            System.Web.UI.DataVisualization.Charting.Title @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Title();
            @__ctrl.Alignment = System.Drawing.ContentAlignment.TopLeft;
            @__ctrl.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            @__ctrl.Name = "Title1";
            @__ctrl.Text = "商品销售前5名";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.DataVisualization.Charting.TitleCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.Title @__ctrl1 = this.__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Legend for Chart2. The pie series below does not turn legend entries off, so each slice
        /// gets its own entry once points exist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Legend @__BuildControl__control33() {
            System.Web.UI.DataVisualization.Charting.Legend @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Legend();
            @__ctrl.BackColor = System.Drawing.Color.AntiqueWhite;
            @__ctrl.Name = "Legend1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.DataVisualization.Charting.LegendCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.Legend @__ctrl1 = this.__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Chart2's only series as a pie with no points, so the chart has nothing to draw
        /// until points are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control35() {
            System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Series();
            @__ctrl.ChartArea = "ChartArea1";
            @__ctrl.CustomProperties = "PointWidth=0.3";
            @__ctrl.Legend = "Legend1";
            // Pie slices draw no markers, so the Diamond marker style has no visible effect while
            // ChartType stays Pie.
            @__ctrl.MarkerStyle = System.Web.UI.DataVisualization.Charting.MarkerStyle.Diamond;
            @__ctrl.Name = "Series1";
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.BrightPastel;
            // Each slice's value is drawn as a label on the slice.
            @__ctrl.IsValueShownAsLabel = true;
            @__ctrl.ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Pie;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the pie series to Chart2.Series.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.Series @__ctrl1 = this.__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// X axis with Interval 1 for Chart2's area. Pie charts draw no axes, so this only shows if
        /// the series type changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control38() {
            System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Axis();
            @__ctrl.Interval = 1D;
            return @__ctrl;
        }
        
        /// <summary>
        /// 3D style that replaces the default one on Chart2's area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea3DStyle @__BuildControl__control39() {
            System.Web.UI.DataVisualization.Charting.ChartArea3DStyle @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea3DStyle();
            @__ctrl.Enable3D = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Chart2's area with the same two-step 3D setup as Chart1: Enable3D is set on the
        /// default style, the style object is then replaced, and the area ends up 3D.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control37() {
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea();
            @__ctrl.Area3DStyle.Enable3D = true;
            @__ctrl.Name = "ChartArea1";
            System.Web.UI.DataVisualization.Charting.Axis @__ctrl1 = this.__BuildControl__control38();
            @__ctrl.AxisX = @__ctrl1;
            System.Web.UI.DataVisualization.Charting.ChartArea3DStyle @__ctrl2 = this.__BuildControl__control39();
            @__ctrl.Area3DStyle = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the area to Chart2.ChartAreas. The pie series finds it through the name ChartArea1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl1 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Chart2 at 390 by 263 pixels, the same height as Chart1 but narrower, with its own
        /// title, legend, pie series and area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart2() {
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Chart();
            this.@Chart2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chart2";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(263D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(390D, System.Web.UI.WebControls.UnitType.Pixel);
            // Chart2 uses a different image file name from Chart1, so the two charts do not
            // overwrite each other's image; #UID makes it unique to each rendering as well.
            @__ctrl.ImageLocation = "Chart2_#UID";
            @__ctrl.ImageStorageMode = System.Web.UI.DataVisualization.Charting.ImageStorageMode.UseImageLocation;
            this.@__BuildControl__control30(@__ctrl.Titles);
            this.@__BuildControl__control32(@__ctrl.Legends);
            this.@__BuildControl__control34(@__ctrl.Series);
            this.@__BuildControl__control36(@__ctrl.ChartAreas);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 销售数量 label with no text, so it renders empty unless its Text is set before
        /// rendering. Its ID equals the field name, and the ten label builders below follow the
        /// same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl销售数量() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@销售数量 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "销售数量";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 销售金额. Its caption sits in the static literal just before it, so only the value
        /// goes in the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl销售金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@销售金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "销售金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 回款金额, placed after its caption literal in form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl回款金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@回款金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "回款金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 应收款金额. The slice that follows it in form1 closes the sales block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl应收款金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@应收款金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "应收款金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 采购数量, the first of the purchase-side values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl采购数量() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@采购数量 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "采购数量";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 采购金额.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl采购金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@采购金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "采购金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 已付金额.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl已付金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@已付金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "已付金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 应付款金额. In form1 it follows the caption 未付款金额, so the field name and the visible
        /// caption differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl应付款金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@应付款金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "应付款金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 当前帐户余额, the first of the account values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl当前帐户余额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@当前帐户余额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "当前帐户余额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 本月收入金额.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl本月收入金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@本月收入金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "本月收入金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label 本月支出金额, the last control added to form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl本月支出金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@本月支出金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "本月支出金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 by adding children in render order, with static markup interleaved among
        /// the controls built above. The literals open and close table rows and cells, so moving
        /// one AddParsedSubObject call moves that control in the output and can break the HTML
        /// nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 579 characters from offset 6914, where the head's slice ended. The next slice starts
            // at 6914 + 579 = 7493.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6914, 579, true));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControllbYxs();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The same separator literal, a space and an image, appears between each pair of the
            // three trend link buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;<img align=\"absmiddle\" alt=\"\" \r\n    src=\"../Images/06.gif\" />"));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControllbYcg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;<img align=\"absmiddle\" alt=\"\" \r\n    src=\"../Images/06.gif\" />"));
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.__BuildControllbYlr();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal closes the cell holding the three trend links and opens a right-aligned
            // cell for ddlYyyy.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                  <td width=\"17%\" class=\"14\"> " +
                        "<div align=\"right\">\r\n                      "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlYyyy();
            @__parser.AddParsedSubObject(@__ctrl4);
            // 460 characters from 7493. The false argument marks the slice as not ASCII-only, and
            // it ends at 7953, the next offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7493, 460, false));
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl5 = this.__BuildControlChart1();
            @__parser.AddParsedSubObject(@__ctrl5);
            // 1349 characters from 7953, placed between Chart1 and the begin-date box. It ends at
            // 9302.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7953, 1349, false));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the begin-date box with the picker icon whose onClick calls WdatePicker for
            // tbBeginDate, then opens the end-date caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                            <img src=\"../images/date.gif\" align=\"absmiddle\" sty" +
                        "le=\"cursor:pointer;\" onClick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n              " +
                        "              <br />\r\n                            结束日期：\r\n                   " +
                        "         "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            // 332 characters from 9302, after tbEndDate and before the date-range radio buttons.
            // It ends at 9634.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9302, 332, true));
            System.Web.UI.WebControls.RadioButton @__ctrl8 = this.__BuildControlRadioButton8();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;"));
            System.Web.UI.WebControls.RadioButton @__ctrl9 = this.__BuildControlRadioButton5();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                              &nbsp;"));
            System.Web.UI.WebControls.RadioButton @__ctrl10 = this.__BuildControlRadioButton6();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp; \r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl11 = this.__BuildControlRadioButton7();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                </td>\r\n                        </tr>\r\n      " +
                        "                  <tr> \r\n                          <td class=\"style4\"" +
                        " style=\"PADDING-top:5px;\"> \r\n                              "));
            // The two MyType buttons share one table cell; the literal after RadioButton10 closes
            // it and opens the row for the report links.
            System.Web.UI.WebControls.RadioButton @__ctrl12 = this.__BuildControlrButtSn();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                              "));
            System.Web.UI.WebControls.RadioButton @__ctrl13 = this.__BuildControlRadioButton10();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n              " +
                        "          <tr> \r\n                          <td class=\"style4\" style=\"PADDIN" +
                        "G-top:5px;\"> \r\n                              "));
            System.Web.UI.WebControls.LinkButton @__ctrl14 = this.__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n                        </tr>\r\n           " +
                        "             <tr> \r\n                          <td><img src=\"../Images/ico" +
                        "-3.gif\" width=\"4\" height=\"5\" align=\"absmiddle\"> <img src=\"../Images/a37.gif\" w" +
                        "idth=\"2\" height=\"9\">"));
            System.Web.UI.WebControls.LinkButton @__ctrl15 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n           " +
                        "             <tr> \r\n                          <td><p> <img src=\"../Images" +
                        "/ico-3.gif\" width=\"4\" height=\"5\" align=\"absmiddle\">\r\n                       " +
                        "       "));
            System.Web.UI.WebControls.LinkButton @__ctrl16 = this.__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl16);
            // 271 characters from 9634, between LinkButton3 and LinkButton4. It ends at 9905.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9634, 271, true));
            System.Web.UI.WebControls.LinkButton @__ctrl17 = this.__BuildControlLinkButton4();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n           " +
                        "             <tr> \r\n                          <td><img src=\"../Images/ico" +
                        "-3.gif\" width=\"4\" height=\"5\" align=\"absmiddle\">\r\n                             " +
                        " "));
            System.Web.UI.WebControls.LinkButton @__ctrl18 = this.__BuildControlLinkButton5();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n           " +
                        "             <tr> \r\n                          <td><img src=\"../Images/ico" +
                        "-3.gif\" width=\"4\" height=\"5\" align=\"absmiddle\">\r\n                             " +
                        " "));
            System.Web.UI.WebControls.LinkButton @__ctrl19 = this.__BuildControlLinkButton6();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n        " +
                        "              </table>\r\n                    </div></td>\r\n                  <" +
                        "td width=\"48%\" class=home_11>  \r\n                              "));
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl20 = this.__BuildControlChart2();
            @__parser.AddParsedSubObject(@__ctrl20);
            // 1414 characters from 9905 follow Chart2 and end at 11319, where the slice after
            // 应收款金额 begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9905, 1414, false));
            System.Web.UI.WebControls.Label @__ctrl21 = this.__BuildControl销售数量();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><img src=\"../Images/ico-3.gif\" width=\"4\" h" +
                        "eight=\"5\" align=\"absmiddle\"> \r\n                        销售金额:"));
            System.Web.UI.WebControls.Label @__ctrl22 = this.__BuildControl销售金额();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><img src=\"../Images/ico-3.gif\" width=\"4\" h" +
                        "eight=\"5\" align=\"absmiddle\"> \r\n                        回款金额:"));
            System.Web.UI.WebControls.Label @__ctrl23 = this.__BuildControl回款金额();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><p><img src=\"../Images/ico-3.gif\" wid" +
                        "th=\"4\" height=\"5\" align=\"absmiddle\"> \r\n                          应收款金额:"));
            System.Web.UI.WebControls.Label @__ctrl24 = this.__BuildControl应收款金额();
            @__parser.AddParsedSubObject(@__ctrl24);
            // 1136 characters from 11319, between the sales labels and the purchase labels. It
            // ends at 12455.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11319, 1136, false));
            System.Web.UI.WebControls.Label @__ctrl25 = this.__BuildControl采购数量();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><img src=\"../Images/ico-3.gif\" width=\"4\" h" +
                        "eight=\"5\" align=\"absmiddle\"> \r\n                        采购金额:"));
            System.Web.UI.WebControls.Label @__ctrl26 = this.__BuildControl采购金额();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><img src=\"../Images/ico-3.gif\" width=\"4\" h" +
                        "eight=\"5\" align=\"absmiddle\"> 已付金额:"));
            System.Web.UI.WebControls.Label @__ctrl27 = this.__BuildControl已付金额();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><p><img src=\"../Images/ico-3.gif\" width" +
                        "=\"4\" height=\"5\" align=\"absmiddle\"> \r\n                          未付款金额:"));
            System.Web.UI.WebControls.Label @__ctrl28 = this.__BuildControl应付款金额();
            @__parser.AddParsedSubObject(@__ctrl28);
            // 1166 characters from 12455, between the purchase labels and the account labels. It
            // ends at 13621.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12455, 1166, false));
            System.Web.UI.WebControls.Label @__ctrl29 = this.__BuildControl当前帐户余额();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><img src=\"../Images/ico-3.gif\" width=\"4\" h" +
                        "eight=\"5\" align=\"absmiddle\"> \r\n                        本月收入金额:"));
            System.Web.UI.WebControls.Label @__ctrl30 = this.__BuildControl本月收入金额();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr> \r\n                      <td><p><img src=\"../Images/ico-3.gif\" wid" +
                        "th=\"4\" height=\"5\" align=\"absmiddle\"> \r\n                          本月支出金额" +
                        ":"));
            System.Web.UI.WebControls.Label @__ctrl31 = this.__BuildControl本月支出金额();
            @__parser.AddParsedSubObject(@__ctrl31);
            // The last slice in form1, 1878 characters from 13621, ends at 15499, which is where
            // the slice used right after the head begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13621, 1878, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the page itself: opening html markup, the head, a static slice, form1, then
        /// the closing body and html tags. Page-level settings are applied before any child is
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(stat_jingyingfenxi_aspx @__ctrl) {
            // Turns off event validation, so posted event arguments and values are not checked
            // against the ones registered during the previous render.
            @__ctrl.EnableEventValidation = false;
            // View state is never encrypted on this page, even if a control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any child control is created, so culture settings are
            // in place for everything the tree builds.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // 660 characters from offset 15499, placed between the head and form1.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15499, 660, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        #endregion
        
        /// <summary>
        /// The order matters. The resource pointer has to be set before the tree is built, because
        /// every resource-based literal reads from it. File dependencies are registered next, and
        /// ValidateInput makes ASP.NET validate Form, QueryString and Cookies when they are next
        /// read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The second argument is the base offset into the resource, so the offsets passed to
            // CreateResourceBasedLiteralControl count from its start.
            this.SetStringResourcePointer(stat_jingyingfenxi_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(stat_jingyingfenxi_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. ASP.NET uses it to match posted view state to
        /// the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -782655802;
        }
        
        /// <summary>
        /// The IHttpHandler entry point. It adds nothing of its own and runs the base page
        /// lifecycle, which calls FrameworkInitialize before raising the page's events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
