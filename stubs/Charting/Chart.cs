// STAND-IN: a small replacement for the chart control of System.Windows.Forms.DataVisualization,
// used off Windows because Mono's assembly of that name is an empty shell. It holds only the types
// and members that MainWindowForm uses. Points are placed by index (IsXValueIndexed, the one mode
// the program uses): the k-th point stands at X = k+1 and the X axis spans 0 to N+1. The control
// paints the enabled series, the cursor, the axes and the Y axis title inside the current views,
// and prints the same drawing on one page.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastLine }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum LightStyle { None, Simplistic, Realistic }
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }
    public enum TextAntiAliasingQuality { Normal, High, SystemDefault }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Legends = new Collection<Legend>();
            BorderSkin = new BorderSkin();
            Printing = new PrintingManager(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartElementCollection<Series> Series { get; private set; }
        /// <summary>
        /// Legends are only held here: Draw never paints a legend and never reads
        /// Series.IsVisibleInLegend or LegendText, whereas the library draws each enabled legend.
        /// </summary>
        public Collection<Legend> Legends { get; private set; }
        public BorderSkin BorderSkin { get; private set; }
        public PrintingManager Printing { get; private set; }
        /// <summary>
        /// IsSoftShadows, TextAntiAliasingQuality and BorderSkin are stored but never read by Draw
        /// in this stub, unlike the library, which applies them when painting.
        /// </summary>
        public bool IsSoftShadows { get; set; }
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the first chart area with its series into bounds.</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(new SolidBrush(BackColor), bounds);
            if (ChartAreas.Count == 0) return;
            ChartArea area = ChartAreas[0];
            RectangleF plot = area.PlotRectangle(bounds);
            g.FillRectangle(new SolidBrush(area.BackColor), plot);

            double xmin = area.AxisX.ScaleView.ViewMinimum, xmax = area.AxisX.ScaleView.ViewMaximum;
            double ymin = area.AxisY.ScaleView.ViewMinimum, ymax = area.AxisY.ScaleView.ViewMaximum;
            Func<double, float> px = x => plot.Left + (float)((x - xmin) / (xmax - xmin) * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((y - ymin) / (ymax - ymin) * plot.Height);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            foreach (Series s in Series.Where(s => s.Enabled && s.Points.Count > 0))
            {
                int first = Math.Max(0, (int)Math.Floor(xmin) - 2), last = Math.Min(s.Points.Count - 1, (int)Math.Ceiling(xmax));
                using (Pen pen = new Pen(s.Color))
                using (Brush brush = new SolidBrush(s.Color))
                {
                    // Runs of non-empty points as one polyline each; Point series as dots.
                    var line = new System.Collections.Generic.List<PointF>();
                    for (int k = first; k <= last + 1; ++k)
                    {
                        if (k <= last && !s.Points[k].IsEmpty)
                        {
                            PointF at = new PointF(px(k + 1), py(s.Points[k].YValues[0]));
                            if (s.ChartType == SeriesChartType.Point)
                                g.FillEllipse(brush, at.X - s.MarkerSize / 2f, at.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                            else
                                line.Add(at);
                        }
                        else
                        {
                            if (line.Count > 1) g.DrawLines(pen, line.ToArray());
                            line.Clear();
                        }
                    }
                }
            }
            if (area.CursorX.Position >= xmin && area.CursorX.Position <= xmax)
                g.DrawLine(Pens.Red, px(area.CursorX.Position), plot.Top, px(area.CursorX.Position), plot.Bottom);
            g.Restore(state);

            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);
            Font font = area.AxisY.LabelStyle.Font ?? Font;
            for (int i = 0; i <= 4; ++i)
            {
                double y = ymin + (ymax - ymin) * i / 4;
                string label = y.ToString("0.###");
                SizeF size = g.MeasureString(label, font);
                g.DrawString(label, font, Brushes.Black, plot.Left - size.Width - 2, py(y) - size.Height / 2);

                double x = xmin + (xmax - xmin) * i / 4;
                DataPoint point = Series.Where(s => s.Points.Count > 0).Select(s => s.Points[Math.Max(0, Math.Min(s.Points.Count - 1, (int)Math.Round(x) - 1))]).FirstOrDefault();
                if (point == null) continue;
                label = DateTime.FromOADate(point.XValue).ToString(area.AxisX.LabelStyle.Format);
                Font xfont = area.AxisX.LabelStyle.Font ?? Font;
                size = g.MeasureString(label, xfont);
                g.DrawString(label, xfont, Brushes.Black, Math.Max(bounds.Left, px(x) - size.Width / 2), plot.Bottom + 2);
            }
            if (!string.IsNullOrEmpty(area.AxisY.Title))
                g.DrawString(area.AxisY.Title, area.AxisY.TitleFont ?? Font, Brushes.Black, bounds.Left + 2, bounds.Top + 2);
        }
    }

    /// <summary>A chart area or series: it repaints its chart when it changes.</summary>
    public class ChartElement
    {
        internal Chart Chart;

        internal void Changed()
        {
            if (Chart != null) Chart.Invalidate();
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart chart;
        internal ChartElementCollection(Chart chart) { this.chart = chart; }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
            CursorX = new Cursor(this);
            Position = new ElementPosition();
            InnerPlotPosition = new ElementPosition();
            Area3DStyle = new ChartArea3DStyle();
            BackColor = Color.White;
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Cursor CursorX { get; private set; }
        public ElementPosition Position { get; private set; }
        public ElementPosition InnerPlotPosition { get; private set; }
        public ChartArea3DStyle Area3DStyle { get; private set; }
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; }
        public bool IsSameFontSizeForAllAxes { get; set; }

        /// <summary>The inner plot rectangle: Position is in percent of bounds, InnerPlotPosition in
        /// percent of the area.</summary>
        internal RectangleF PlotRectangle(Rectangle bounds)
        {
            RectangleF a = new RectangleF(bounds.Left + bounds.Width * Position.X / 100, bounds.Top + bounds.Height * Position.Y / 100,
                bounds.Width * Position.Width / 100, bounds.Height * Position.Height / 100);
            return new RectangleF(a.Left + a.Width * InnerPlotPosition.X / 100, a.Top + a.Height * InnerPlotPosition.Y / 100,
                a.Width * InnerPlotPosition.Width / 100, a.Height * InnerPlotPosition.Height / 100);
        }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private readonly bool isX;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
            ScaleView = new AxisScaleView(this);
            ScrollBar = new AxisScrollBar();
            LabelStyle = new LabelStyle();
        }

        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public LabelStyle LabelStyle { get; private set; }
        public AxisScaleView ScaleView { get; private set; }
        public AxisScrollBar ScrollBar { get; private set; }

        public double Minimum
        {
            // Minimum is fixed at 0 and has no setter in this stub; in the library it can be set
            // and, when left on auto, is computed from the data.
            get { return 0; }
        }

        /// <summary>X: the largest point count plus one. Y: a little above the largest Y value of the
        /// enabled series, rounded up to half a power of ten.</summary>
        public double Maximum
        {
            // Maximum has no setter here, unlike the library, where it can be set to fix the end
            // of the axis.
            get
            {
                var series = area.Chart == null ? Enumerable.Empty<Series>() : area.Chart.Series.AsEnumerable();
                if (isX)
                    return series.Select(s => s.Points.Count).DefaultIfEmpty(0).Max() + 1;
                double max = series.Where(s => s.Enabled).SelectMany(s => s.Points).Where(p => !p.IsEmpty)
                    .Select(p => p.YValues[0]).DefaultIfEmpty(0).Max();
                if (max <= 0) return 1;
                double step = Math.Pow(10, Math.Floor(Math.Log10(max))) / 2;
                return Math.Ceiling(max * 1.05 / step) * step;
            }
        }

        internal void Changed() { area.Changed(); }
    }

    public class AxisScaleView
    {
        private readonly Axis axis;
        private double start, end;
        private bool zoomed;

        internal AxisScaleView(Axis axis) { this.axis = axis; }

        public double ViewMinimum
        {
            get { return zoomed ? start : axis.Minimum; }
        }

        public double ViewMaximum
        {
            get { return zoomed ? end : axis.Maximum; }
        }

        /// <summary>The start of the view. Setting it moves a zoomed view, kept inside the axis.</summary>
        public double Position
        {
            get { return ViewMinimum; }
            set
            {
                if (!zoomed) return;
                double size = end - start;
                start = Math.Max(axis.Minimum, Math.Min(value, axis.Maximum - size));
                end = start + size;
                axis.Changed();
            }
        }

        public void Zoom(double viewStart, double viewEnd)
        {
            start = viewStart;
            end = viewEnd;
            zoomed = true;
            axis.Changed();
        }

        public void ZoomReset()
        {
            zoomed = false;
            axis.Changed();
        }
    }

    public class Cursor
    {
        private readonly ChartArea area;
        internal Cursor(ChartArea area) { this.area = area; Position = double.NaN; }

        /// <summary>
        /// IsUserEnabled is stored but has no effect, because this stub handles no mouse input; in
        /// the library it lets a click place the cursor.
        /// </summary>
        public bool IsUserEnabled { get; set; }
        public double Position { get; private set; }

        public void SetCursorPosition(double newPosition)
        {
            Position = newPosition;
            area.Changed();
        }
    }

    public class Series : ChartElement
    {
        private bool enabled = true;

        public Series()
        {
            Points = new DataPointCollection();
            MarkerSize = 5;
        }

        public string Name { get; set; }
        private Color color;
        public Color Color
        {
            get { return color; }
            // A Color that is never set stays Color.Empty, which is fully transparent, so Draw's
            // pen and brush paint nothing visible; the library gives such a series a palette
            // color.
            set { color = value; Changed(); }
        }
        public SeriesChartType ChartType { get; set; }
        public int MarkerSize { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public string LegendText { get; set; }
        public bool IsXValueIndexed { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Font Font { get; set; }
        public DataPointCollection Points { get; private set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>A DateTime X is kept as its OLE Automation date, as the chart does.</summary>
        public void AddXY(object xValue, object yValue)
        {
            double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue);
            // Adding a point does not repaint the control in this stub, so it shows only on the
            // next repaint caused by something else, whereas the library repaints the chart when
            // points are added.
            Add(new DataPoint { XValue = x, YValues = new[] { Convert.ToDouble(yValue) } });
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
    }

    public class ElementPosition
    {
        /// <summary>
        /// Auto is stored but ignored: with the default 0, 0, 100, 100 the plot fills the whole
        /// bounds and the axis labels fall outside it, whereas the library lays out room for labels
        /// and titles.
        /// </summary>
        public ElementPosition() { Width = 100; Height = 100; Auto = true; }
        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
        public Font Font { get; set; }
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; }
    }

    public class ChartArea3DStyle
    {
        public LightStyle LightStyle { get; set; }
    }

    public class BorderSkin
    {
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class Legend
    {
        public bool Enabled { get; set; }
        public string Name { get; set; }
    }

    public class PrintingManager
    {
        private readonly Chart chart;
        internal PrintingManager(Chart chart) { this.chart = chart; }

        /// <summary>Prints the chart as it is drawn on screen, on one page, after a print dialog when
        /// asked.</summary>
        public void Print(bool showPrintDialog)
        {
            using (PrintDocument document = new PrintDocument())
            {
                // Drawn on a bitmap of the control's size, then scaled onto the page: Mono's printing
                // graphics misplace text drawn straight onto them.
                document.PrintPage += (sender, e) =>
                {
                    using (Bitmap image = new Bitmap(Math.Max(1, chart.Width), Math.Max(1, chart.Height)))
                    {
                        using (Graphics g = Graphics.FromImage(image))
                            chart.Draw(g, new Rectangle(0, 0, image.Width, image.Height));
                        float scale = Math.Min((float)e.MarginBounds.Width / image.Width, (float)e.MarginBounds.Height / image.Height);
                        e.Graphics.DrawImage(image, e.MarginBounds.Left, e.MarginBounds.Top, image.Width * scale, image.Height * scale);
                    }
                };
                if (showPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                }
                document.Print();
            }
        }
    }
}
