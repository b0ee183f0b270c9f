// Stand-in for System.Web.DataVisualization (the ASP.NET Chart control, namespace
// System.Web.UI.DataVisualization.Charting), which Mono does not ship and no registry serves.
// Only the members that the pages call. The chart renders itself as an inline SVG: its titles,
// then for each series its points as columns (or as a list of slices for a pie), each labelled
// with its axis label and, where IsValueShownAsLabel, its value. ImageLocation and
// ImageStorageMode are kept but no image file is written.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
    public enum ImageStorageMode { UseHttpHandler, UseImageLocation }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut }
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    public enum Docking { Top, Right, Bottom, Left }

    public class NamedCollection<T> : List<T> where T : class
    {
        readonly Func<T, string> name;
        internal NamedCollection(Func<T, string> name) { this.name = name; }
        public T this[string key]
        {
            get
            {
                var item = this.FirstOrDefault(x => name(x) == key);
                if (item == null) throw new ArgumentException("No element named '" + key + "'.");
                return item;
            }
        }
    }

    public class TitleCollection : NamedCollection<Title> { public TitleCollection() : base(t => t.Name) { } }
    public class LegendCollection : NamedCollection<Legend> { public LegendCollection() : base(l => l.Name) { } }
    public class SeriesCollection : NamedCollection<Series> { public SeriesCollection() : base(s => s.Name) { } }
    public class ChartAreaCollection : NamedCollection<ChartArea> { public ChartAreaCollection() : base(a => a.Name) { } }

    public class Title
    {
        public Title() { }
        public Title(string text, Docking docking, Font font, Color color) { Text = text; Docking = docking; Font = font; ForeColor = color; }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public ContentAlignment Alignment { get; set; }
        public Docking Docking { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public Color BackColor { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; } = "";
        public string MapAreaAttributes { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public string Url { get; set; } = "";
        public double[] YValues { get; set; } = new double[] { 0 };
    }

    public class DataPointCollection : List<DataPoint>
    {
        // A string X becomes the point's axis label; Y values are converted to double (an empty
        // value, as a sum over no rows gives, is an empty point drawn as 0).
        public int AddXY(object xValue, params object[] yValue)
        {
            var p = new DataPoint { AxisLabel = Convert.ToString(xValue, CultureInfo.InvariantCulture) };
            p.YValues = (yValue ?? new object[0]).Select(y => y == null || y is DBNull || (y is string && ((string)y).Trim() == "") ? 0 : Convert.ToDouble(y, CultureInfo.InvariantCulture)).ToArray();
            Add(p);
            return Count - 1;
        }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string CustomProperties { get; set; } = "";
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public ChartColorPalette Palette { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        /// <summary>
        /// Series draw in SteelBlue unless Color is set, and Palette is never read; the Chart
        /// control colours each series from its palette.
        /// </summary>
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public int ShadowOffset { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Grid
    {
        public Color LineColor { get; set; }
        public double Interval { get; set; }
    }

    public class Axis
    {
        public double Interval { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public Color LineColor { get; set; }
        public int LineWidth { get; set; } = 1;
        public string Title { get; set; } = "";
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; set; } = new ChartArea3DStyle();
        public Color ShadowColor { get; set; }
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class Chart : WebControl
    {
        public Chart() : base(HtmlTextWriterTag.Div) { }
        public string ImageLocation { get; set; } = "";
        public ImageStorageMode ImageStorageMode { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public TitleCollection Titles { get; } = new TitleCollection();
        [PersistenceMode(PersistenceMode.InnerProperty)] public LegendCollection Legends { get; } = new LegendCollection();
        [PersistenceMode(PersistenceMode.InnerProperty)] public SeriesCollection Series { get; } = new SeriesCollection();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();

        static string Num(double v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int w = Width.IsEmpty ? 600 : (int)Width.Value, h = Height.IsEmpty ? 300 : (int)Height.Value;
            var svg = new StringBuilder();
            svg.AppendFormat("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\">", w, h);
            int y = 18;
            foreach (var t in Titles)
            {
                svg.AppendFormat("<text class=\"title\" x=\"8\" y=\"{0}\">{1}</text>", y, HttpUtility.HtmlEncode(t.Text));
                y += 20;
            }
            // Points of all series share one row, one column each, not grouped by X.
            var points = Series.SelectMany(s => s.Points.Select(p => new { s, p })).ToList();
            double max = points.Count == 0 ? 0 : points.Max(x => x.p.YValues.Length > 0 ? x.p.YValues[0] : 0);
            int n = Math.Max(1, points.Count), bw = Math.Max(4, (w - 16) / n), bottom = h - 24;
            for (int i = 0; i < points.Count; i++)
            {
                var s = points[i].s; var p = points[i].p;
                double v = p.YValues.Length > 0 ? p.YValues[0] : 0;
                // A negative value gives a column of height 0 here; the Chart control draws it
                // below the axis.
                int bh = max > 0 ? (int)((bottom - y) * Math.Max(0, v) / max) : 0, x = 8 + i * bw;
                string label = HttpUtility.HtmlEncode(p.AxisLabel);
                // Only Pie and Doughnut differ: every other type, Line included, is drawn as
                // columns, and ChartAreas, Legends and marker settings are never read.
                if (s.ChartType == SeriesChartType.Pie || s.ChartType == SeriesChartType.Doughnut)
                    svg.AppendFormat("<text class=\"slice\" x=\"8\" y=\"{0}\">{1}: {2}</text>", y + 16 * (i + 1), label, Num(v));
                else
                {
                    svg.AppendFormat("<rect class=\"point\" x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" fill=\"{4}\"><title>{5}: {6}</title></rect>",
                        x, bottom - bh, Math.Max(2, bw - 4), bh, ColorTranslator.ToHtml(s.Color), label, Num(v));
                    svg.AppendFormat("<text class=\"label\" x=\"{0}\" y=\"{1}\">{2}</text>", x, h - 8, label);
                    if (s.IsValueShownAsLabel)
                        svg.AppendFormat("<text class=\"value\" x=\"{0}\" y=\"{1}\">{2}</text>", x, bottom - bh - 2, Num(v));
                }
            }
            svg.Append("</svg>");
            writer.Write(svg.ToString());
        }
    }
}
