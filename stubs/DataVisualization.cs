// Stand-in for System.Web.UI.DataVisualization.Charting (the ASP.NET chart control of
// System.Web.DataVisualization.dll), which Mono does not ship and no registry serves. It holds the
// members the Money/ chart pages set: titles, series of points, chart areas with their axes. It
// draws no picture: it renders the chart as an HTML table (title, one row of points a series), so
// the figures the page computed can be read. Markup registers it with
// <%@ Register Assembly="Web" Namespace="System.Web.UI.DataVisualization.Charting" TagPrefix="asp" %>.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
    public enum Docking { Top, Right, Bottom, Left }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class Chart : WebControl
    {
        readonly Collection<Title> titles = new Collection<Title>();
        readonly Collection<Series> series = new Collection<Series>();
        readonly ChartAreaCollection chartAreas = new ChartAreaCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<Title> Titles { get { return titles; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<Series> Series { get { return series; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAreaCollection ChartAreas { get { return chartAreas; } }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Table; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (Title t in titles)
                writer.Write("<caption>" + HttpUtility.HtmlEncode(t.Text) + "</caption>");
            foreach (Series s in series)
            {
                writer.Write("<tr><th>" + HttpUtility.HtmlEncode(s.Name) + "</th>");
                foreach (DataPoint p in s.Points)
                    writer.Write("<td title=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(p.XValue, CultureInfo.InvariantCulture)) + "\">"
                        + HttpUtility.HtmlEncode(Convert.ToString(p.YValue, CultureInfo.InvariantCulture)) + "</td>");
                writer.Write("</tr>");
            }
        }
    }

    public class Title
    {
        public Title() { }
        public Title(string text, Docking docking, Font font, Color color) { Text = text; Docking = docking; Font = font; ForeColor = color; }
        public string Text { get; set; }
        public Docking Docking { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Series
    {
        readonly DataPointCollection points = new DataPointCollection();
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public int ShadowOffset { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; }
        public DataPointCollection Points { get { return points; } }
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public object YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(object xValue, object yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
            return Count - 1;
        }
    }

    public class ChartArea
    {
        readonly Axis axisX = new Axis();
        readonly Axis axisY = new Axis();
        readonly ChartArea3DStyle area3DStyle = new ChartArea3DStyle();
        public string Name { get; set; }
        public Axis AxisX { get { return axisX; } }
        public Axis AxisY { get { return axisY; } }
        public ChartArea3DStyle Area3DStyle { get { return area3DStyle; } }
        public Color ShadowColor { get; set; }
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        // As the chart's own collection: a name that no area of the markup has throws.
        public ChartArea this[string name]
        {
            get
            {
                foreach (ChartArea a in this)
                    if (a.Name == name) return a;
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the 'ChartAreaCollection'.");
            }
        }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        readonly Grid majorGrid = new Grid();
        public bool IsMarginVisible { get; set; }
        public Color LineColor { get; set; }
        public int LineWidth { get; set; }
        public string Title { get; set; }
        public double Interval { get; set; }
        public Grid MajorGrid { get { return majorGrid; } }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
        public double Interval { get; set; }
    }
}
