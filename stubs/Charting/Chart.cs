// Stand-in for Microsoft's chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono ships only as a skeleton that throws. It keeps the types, members and enums that
// the pile view sets, binds points from lists, and draws plainly: each series' points as a
// polyline in its colour against the axis range and zoom, the range's end values, the titles
// and the legend texts. Properties that only style are kept and not drawn.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisType { Primary, Secondary }
    public enum ChartDashStyle { NotSet, DashDot, Dot }
    public enum ChartValueType { Auto, Double }
    public enum DateTimeIntervalType { Auto, Number }
    public enum Docking { Right, Bottom }
    public enum GradientStyle { None, LeftRight }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum LabelCalloutStyle { Underlined, Box }
    public enum SeriesChartType { Line, FastLine, StepLine }

    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> nameOf;

        internal NamedCollection(Func<T, string> nameOf)
        {
            this.nameOf = nameOf;
        }

        /// <summary>
        /// A missing name throws InvalidOperationException from First in this stub, whereas the
        /// library's named collections throw ArgumentException.
        /// </summary>
        public T this[string name] => this.First(item => nameOf(item) == name);

        public new T Add(T item)
        {
            base.Add(item);
            return item;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new NamedCollection<ChartArea>(a => a.Name);
            Series = new NamedCollection<Series>(s => s.Name);
            Legends = new NamedCollection<Legend>(l => l.Name);
            Titles = new NamedCollection<Title>(t => t.Name);
            // All charts share one static event, so binding or zooming in any chart repaints every
            // chart not yet disposed, whereas the library repaints only the chart that changed.
            Changed += Invalidate;
        }

        /// <summary>
        /// Raised when points are bound or a view is zoomed, so that the charts draw again.
        /// </summary>
        internal static event MethodInvoker Changed;

        internal static void OnChanged()
        {
            Changed?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            Changed -= Invalidate;
            base.Dispose(disposing);
        }

        public NamedCollection<ChartArea> ChartAreas { get; }
        public NamedCollection<Series> Series { get; }
        public NamedCollection<Legend> Legends { get; }
        public NamedCollection<Title> Titles { get; }
        public GradientStyle BackGradientStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 4;
            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                SizeF size = g.MeasureString(title.Text, font, Width);
                g.DrawString(title.Text, font, Brushes.Black, new RectangleF(0, top, Width, size.Height), new StringFormat { Alignment = StringAlignment.Center });
                top += (int)size.Height + 2;
            }
            List<Series> inLegend = Series.Where(s => s.IsVisibleInLegend).ToList();
            // Docking and Series.Legend are ignored here: whenever any Legend exists, all legend
            // series share one row along the bottom, while the library places each legend by its
            // Docking, which defaults to the right.
            int legendHeight = Legends.Count > 0 && inLegend.Count > 0 ? Font.Height + 6 : 0;
            int x = 8;
            foreach (Series series in inLegend)
            {
                string text = string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;
                using (Brush brush = new SolidBrush(series.Color))
                    g.FillRectangle(brush, x, Height - legendHeight + 4, 14, 6);
                g.DrawString(text, Font, Brushes.Black, x + 18, Height - legendHeight);
                x += 26 + (int)g.MeasureString(text, Font).Width;
            }
            if (ChartAreas.Count == 0)
                return;
            int areaHeight = (Height - top - legendHeight) / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                Rectangle plot = new Rectangle(60, top + i * areaHeight + 8, Math.Max(1, Width - 120), Math.Max(1, areaHeight - 30));
                DrawArea(g, ChartAreas[i], Series.Where(s => s.ChartArea == ChartAreas[i].Name || (i == 0 && string.IsNullOrEmpty(s.ChartArea))).ToList(), plot);
            }
        }

        private void DrawArea(Graphics g, ChartArea area, List<Series> series, Rectangle plot)
        {
            g.DrawRectangle(Pens.Gray, plot);
            List<DataPoint> all = series.SelectMany(s => s.Points).ToList();
            double[] xRange = area.AxisX.Range(all.Select(p => p.XValue));
            // Only the X axis's scale view is applied, so a zoom on AxisY or AxisY2 changes
            // nothing drawn here, whereas the library honours a zoom on any axis.
            if (area.AxisX.ScaleView.IsZoomed)
                xRange = new[] { area.AxisX.ScaleView.ViewMinimum, area.AxisX.ScaleView.ViewMaximum };
            double[] yRange = area.AxisY.Range(series.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points).Select(p => p.YValues[0]));
            double[] y2Range = area.AxisY2.Range(series.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points).Select(p => p.YValues[0]));
            g.DrawString(xRange[0].ToString("0.##"), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            g.DrawString(xRange[1].ToString("0.##"), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
            g.DrawString((area.AxisY.IsReversed ? yRange[0] : yRange[1]).ToString("0.##"), Font, Brushes.Black, 2, plot.Top);
            g.DrawString((area.AxisY.IsReversed ? yRange[1] : yRange[0]).ToString("0.##"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            Region clip = g.Clip;
            g.SetClip(plot);
            // Every chart type, StepLine included, becomes straight segments between successive
            // points here, whereas the library draws StepLine as steps.
            foreach (Series s in series.Where(s => s.Points.Count > 1))
            {
                Axis yAxis = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                double[] range = s.YAxisType == AxisType.Secondary ? y2Range : yRange;
                PointF[] points = s.Points.Select(p => new PointF(
                    Scale(p.XValue, xRange, plot.Left, plot.Right, area.AxisX.IsReversed),
                    Scale(p.YValues[0], range, plot.Bottom, plot.Top, yAxis.IsReversed))).ToArray();
                using (Pen pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
                    g.DrawLines(pen, points);
            }
            g.Clip = clip;
        }

        private static float Scale(double value, double[] range, float from, float to, bool reversed)
        {
            double span = range[1] - range[0];
            double t = span == 0 ? 0.5 : (value - range[0]) / span;
            if (reversed)
                t = 1 - t;
            return (float)Math.Max(-1e6, Math.Min(1e6, from + (to - from) * t));
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsReversed { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public bool IsMarksNextToAxis { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        /// <summary>
        /// Minimum and Maximum where set, else the data's.
        /// </summary>
        internal double[] Range(IEnumerable<double> values)
        {
            List<double> list = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            // An unset limit takes the raw data extreme, or 0 to 1 when there are no finite
            // values, whereas the library widens an automatic range to rounded values.
            double min = double.IsNaN(Minimum) ? (list.Count > 0 ? list.Min() : 0) : Minimum;
            double max = double.IsNaN(Maximum) ? (list.Count > 0 ? list.Max() : 1) : Maximum;
            return new[] { min, max };
        }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
        public Font Font { get; set; }
        public int Angle { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
    }

    public class TickMark : Grid
    {
        public float Size { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public double Spacing { get; set; }
    }

    public class AxisScrollBar
    {
        public double Size { get; set; }
        public bool IsPositionedInside { get; set; }
        public bool Enabled { get; set; }
    }

    public class AxisScaleView
    {
        public double ViewMinimum { get; private set; } = double.NaN;
        public double ViewMaximum { get; private set; } = double.NaN;
        public bool IsZoomed => !double.IsNaN(ViewMinimum);

        public void Zoom(double viewStart, double viewEnd)
        {
            ViewMinimum = viewStart;
            ViewMaximum = viewEnd;
            Chart.OnChanged();
        }

        public void ZoomReset()
        {
            ViewMinimum = ViewMaximum = double.NaN;
            Chart.OnChanged();
        }
    }

    public class Cursor
    {
        public double IntervalOffset { get; set; }
        public bool IsUserEnabled { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Docking Docking { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class SmartLabelStyle
    {
        public int CalloutLineWidth { get; set; }
        public LabelCalloutStyle CalloutStyle { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public ChartValueType XValueType { get; set; }
        public string CustomProperties { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public AxisType YAxisType { get; set; }
        public int MarkerSize { get; set; }
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string ToolTip { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// One point per item of the list: X from xField, the Y values from the comma-separated
        /// yFields, and "ToolTip=Name" pairs of otherFields from the named properties.
        /// </summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            Clear();
            string[] yNames = yFields.Split(',').Select(n => n.Trim()).ToArray();
            // Only a ToolTip entry of otherFields is read; other pairs, such as Label, are ignored
            // here, though the library applies them.
            string toolTipField = (otherFields ?? "").Split(',').Select(p => p.Split('='))
                .Where(p => p.Length == 2 && p[0].Trim() == "ToolTip").Select(p => p[1].Trim()).FirstOrDefault();
            foreach (object item in dataSource)
            {
                Add(new DataPoint
                {
                    XValue = Convert.ToDouble(Value(item, xField)),
                    YValues = yNames.Select(n => Convert.ToDouble(Value(item, n))).ToArray(),
                    ToolTip = toolTipField == null ? null : Convert.ToString(Value(item, toolTipField))
                });
            }
            Chart.OnChanged();
        }

        private static object Value(object item, string name)
        {
            var property = item.GetType().GetProperty(name);
            if (property == null)
                throw new ArgumentException("Data binding: no property '" + name + "' on " + item.GetType().Name);
            return property.GetValue(item);
        }
    }
}
