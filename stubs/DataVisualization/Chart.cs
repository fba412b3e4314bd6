// Stands in for the chart control of System.Windows.Forms.DataVisualization, which Mono lacks
// (its assembly of that name is an empty shell). Only the members that MatchMainControl sets or
// calls; each series is drawn as a line in its chart area, with the axis titles and grids.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    // The values match System.Drawing.Drawing2D.DashStyle, so a pen takes them by a cast.
    public enum ChartDashStyle { Solid = 0, Dash = 1, Dot = 2, DashDot = 3 }
    public enum IntervalAutoMode { VariableCount }
    public enum TickMarkStyle { InsideArea, AcrossAxis }
    public enum ScrollBarButtonStyles { None, SmallScroll }
    public enum SeriesChartType { Line }
    public enum Docking { Bottom }
    public enum StartFromZero { Yes }
    public enum LabelCalloutStyle { None }
    public enum LabelAlignmentStyles { Center }
    public enum ChartValueType { UInt32 }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrchid };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; } = new LegendCollection();
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ChartArea area in ChartAreas)
            {
                // A series whose area name is unknown goes to the first area.
                var series = Series.Where(s => s.ChartArea == area.Name
                    || (area == ChartAreas[0] && !ChartAreas.Any(a => a.Name == s.ChartArea))).ToList();
                DrawArea(e.Graphics, area, series);
            }
        }

        private void DrawArea(Graphics g, ChartArea area, List<Series> series)
        {
            RectangleF outer = area.Position.Place(ClientRectangle);
            RectangleF plot = area.InnerPlotPosition.Place(outer);
            if (plot.Width < 1 || plot.Height < 1) return;
            double x0, x1, y0, y1;
            area.AxisX.Range(series.SelectMany(s => s.Points.list.Select(p => p.X)), out x0, out x1);
            area.AxisY.Range(series.SelectMany(s => s.Points.list.Select(p => p.Y)), out y0, out y1);
            Func<double, float> px = x => (float)(plot.Left + (x - x0) / (x1 - x0) * plot.Width);
            Func<double, float> py = y => (float)(plot.Bottom - (y - y0) / (y1 - y0) * plot.Height);

            if (!area.BackColor.IsEmpty)
                using (var b = new SolidBrush(area.BackColor)) g.FillRectangle(b, plot);
            Axis ax = area.AxisX, ay = area.AxisY;
            Font xf = ax.LabelStyle.Font ?? Font, yf = ay.LabelStyle.Font ?? Font;
            foreach (double x in Steps(x0, x1, ax.MinorGrid, ax)) Line(g, ax.MinorGrid, px(x), plot.Top, px(x), plot.Bottom);
            foreach (double y in Steps(y0, y1, ay.MinorGrid, ay)) Line(g, ay.MinorGrid, plot.Left, py(y), plot.Right, py(y));
            foreach (double x in Steps(x0, x1, ax.MajorGrid, ax)) Line(g, ax.MajorGrid, px(x), plot.Top, px(x), plot.Bottom);
            foreach (double y in Steps(y0, y1, ay.MajorGrid, ay)) Line(g, ay.MajorGrid, plot.Left, py(y), plot.Right, py(y));
            using (var near = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var below = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (double y in Steps(y0, y1, ay.LabelStyle.Interval, ay.Interval))
                    g.DrawString(y.ToString("0.###"), yf, Brushes.Black, plot.Left - 2, py(y), near);
                foreach (double x in Steps(x0, x1, ax.LabelStyle.Interval, ax.Interval))
                    g.DrawString(x.ToString("0.###"), xf, Brushes.Black, px(x), plot.Bottom + 2, below);
            }

            g.SetClip(plot);
            // ChartType is ignored: every series with two or more points is drawn as a plain line,
            // and no markers are drawn. The library draws each series by its chart type and
            // honours the Marker settings.
            foreach (Series s in series.Where(s => s.Points.Count > 1))
                using (var pen = new Pen(ColorOf(s), 2))
                    g.DrawLines(pen, s.Points.list.Select(p => new PointF(px(p.X), py(p.Y))).ToArray());
            g.ResetClip();
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // The Y title reads upwards along the left edge of the area, the X title runs under
            // the X labels; each is placed along its axis by its TitleAlignment.
            Font xt = ax.TitleFont ?? Font, yt = ay.TitleFont ?? Font;
            using (var f = new StringFormat { Alignment = ax.TitleAlignment })
            {
                // Where the chart has no room under the labels, the title shares their row.
                float ty = plot.Bottom + 2 + xf.Height;
                if (ty + xt.Height > ClientSize.Height) ty = plot.Bottom + 2;
                g.DrawString(ax.Title, xt, Brushes.Black, new RectangleF(plot.Left, ty, plot.Width, xt.Height), f);
            }
            GraphicsState saved = g.Save();
            g.TranslateTransform(outer.Left, plot.Bottom);
            g.RotateTransform(-90);
            using (var f = new StringFormat { Alignment = ay.TitleAlignment })
                g.DrawString(ay.Title, yt, Brushes.Black, new RectangleF(0, 0, plot.Height, yt.Height), f);
            g.Restore(saved);

            // Legend.Docking is ignored: the legend always sits inside the bottom of the plot.
            foreach (Legend legend in Legends.Where(l => l.DockedToChartArea == area.Name))
                DrawLegend(g, legend, series.Where(s => s.Legend == legend.Name).ToList(), plot);
        }

        // The legend sits inside the bottom of the plot: a short line in each series' colour and
        // its text, the entries in one row placed by the legend's Alignment.
        private void DrawLegend(Graphics g, Legend legend, List<Series> entries, RectangleF plot)
        {
            if (entries.Count == 0) return;
            var texts = entries.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToList();
            float h = Font.Height, width = texts.Sum(t => 24 + g.MeasureString(t, Font).Width);
            float x = legend.Alignment == StringAlignment.Near ? plot.Left + 2
                : legend.Alignment == StringAlignment.Far ? plot.Right - width - 2 : plot.Left + (plot.Width - width) / 2;
            float y = plot.Bottom - h - 2;
            g.FillRectangle(Brushes.White, x, y, width, h);
            for (int i = 0; i < entries.Count; i++)
            {
                using (var pen = new Pen(ColorOf(entries[i]), 2)) g.DrawLine(pen, x + 2, y + h / 2, x + 18, y + h / 2);
                g.DrawString(texts[i], Font, Brushes.Black, x + 20, y);
                x += 24 + g.MeasureString(texts[i], Font).Width;
            }
        }

        private Color ColorOf(Series s) { return palette[Series.IndexOf(s) % palette.Length]; }

        private static IEnumerable<double> Steps(double lo, double hi, Grid grid, Axis axis)
        {
            return grid.Enabled ? Steps(lo, hi, grid.Interval, axis.Interval) : Enumerable.Empty<double>();
        }

        // The multiples of the interval (or of the axis interval where it is 0) between lo and hi;
        // without any interval, or with one too fine for the range, five steps.
        private static IEnumerable<double> Steps(double lo, double hi, double interval, double axisInterval)
        {
            double step = interval > 0 ? interval : axisInterval > 0 ? axisInterval : (hi - lo) / 5;
            if ((hi - lo) / step > 100) step = (hi - lo) / 5;
            for (double v = Math.Ceiling(lo / step) * step; v <= hi + step * 1e-9; v += step) yield return v;
        }

        private static void Line(Graphics g, Grid grid, float xa, float ya, float xb, float yb)
        {
            using (var pen = new Pen(grid.LineColor) { DashStyle = (DashStyle)grid.LineDashStyle })
                g.DrawLine(pen, xa, ya, xb, yb);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        /// <summary>
        /// AxisY2 is only stored and never drawn.
        /// </summary>
        public Axis AxisY2 { get; } = new Axis();
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
    }

    // Percentages of the enclosing rectangle (the chart for an area, the area for its plot);
    // Auto takes the whole of it.
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        internal RectangleF Place(RectangleF r)
        {
            return Auto ? r : new RectangleF(r.X + r.Width * X / 100, r.Y + r.Height * Y / 100, r.Width * Width / 100, r.Height * Height / 100);
        }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public double Crossing { get; set; } = double.NaN;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsReversed { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public float MaximumAutoSize { get; set; } = 75;
        public string Title { get; set; } = "";
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Font TitleFont { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; } = new TickMark();
        /// <summary>
        /// ScaleView, ScrollBar and the area cursors are only stored. This stub offers no zooming,
        /// scrolling or selection, unlike the library.
        /// </summary>
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();

        // Minimum and Maximum where set, else the range of the values.
        internal void Range(IEnumerable<double> values, out double lo, out double hi)
        {
            // IsStartedFromZero, IsReversed and Crossing are ignored here. In the library, an
            // automatic range reaches zero when IsStartedFromZero is set, and IsReversed flips the
            // axis.
            var v = values.ToList();
            lo = !double.IsNaN(Minimum) ? Minimum : v.Count > 0 ? v.Min() : 0;
            hi = !double.IsNaN(Maximum) ? Maximum : v.Count > 0 ? v.Max() : lo + 1;
            if (hi <= lo) { lo -= 1; hi = lo + 2; }
        }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
    }

    // Interval 0 uses the axis interval.
    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid
    {
        public TickMarkStyle TickMarkStyle { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
        public double SmallScrollMinSize { get; set; }
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; }
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color LineColor { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public double Spacing { get; set; }
        public int MaxNumberOfBreaks { get; set; }
        public StartFromZero StartFromZero { get; set; }
    }

    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; }
        public double Position { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public StringAlignment Alignment { get; set; }
        public string DockedToChartArea { get; set; }
        public Docking Docking { get; set; }
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelCalloutStyle CalloutStyle { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(this); }

        internal Chart chart;
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public string CustomProperties { get; set; }
        public Color MarkerBorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color MarkerImageTransparentColor { get; set; }
        public int MarkerSize { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; }
    }

    // The points of a series; every change redraws the chart that shows the series.
    public class DataPointCollection
    {
        private readonly Series series;
        internal readonly List<(double X, double Y)> list = new List<(double X, double Y)>();

        internal DataPointCollection(Series series) { this.series = series; }

        public int Count { get { return list.Count; } }

        public void AddXY(double xValue, double yValue)
        {
            list.Add((xValue, yValue));
            series.chart?.Invalidate();
        }

        public void Clear()
        {
            list.Clear();
            series.chart?.Invalidate();
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;
        internal ChartAreaCollection(Chart chart) { this.chart = chart; }

        protected override void InsertItem(int index, ChartArea item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name) ?? throw new ArgumentException("No series named " + name); }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class LegendCollection : Collection<Legend> { }
}
