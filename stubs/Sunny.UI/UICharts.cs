// Stand-in replacement for the Sunny.UI charts (the package is not served here): the options keep
// their series, and the charts draw them plainly (lines on value axes; a doughnut of slices).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIAxisType { Value, Time, Category }

    public enum UILinePointSymbol { None, Circle, Square }

    public class UITitle
    {
        public string Text { get; set; }
    }

    public class UIAxis
    {
        public bool MaxAuto { get; set; } = true;
        public bool MinAuto { get; set; } = true;
        public double Max { get; private set; }
        public double Min { get; private set; }

        public void SetRange(double min, double max)
        {
            Min = min; Max = max; MinAuto = false; MaxAuto = false;
        }
    }

    public class UILineSeries
    {
        /// <summary>
        /// isY2 is accepted but ignored in this stub, unlike Sunny.UI, which keeps it as the
        /// series' IsY2 and plots the series against the second Y axis.
        /// </summary>
        public UILineSeries(string name, bool isY2 = false) { Name = name; }
        public string Name { get; }
        public UILinePointSymbol Symbol { get; set; }
        public int SymbolLineWidth { get; set; } = 1;
        public List<double> XData { get; } = new List<double>();
        public List<double> YData { get; } = new List<double>();

        public void Add(double x, double y) { XData.Add(x); YData.Add(y); }
    }

    public class UILineOption
    {
        public UITitle Title;
        public UIAxisType XAxisType { get; set; }
        public UIAxis XAxis { get; } = new UIAxis();
        public UIAxis YAxis { get; } = new UIAxis();
        public Dictionary<string, UILineSeries> Series { get; } = new Dictionary<string, UILineSeries>();

        public UILineSeries AddSeries(UILineSeries series) { Series[series.Name] = series; return series; }
    }

    public class UIDoughnutSeries
    {
        public string Name { get; set; }
        public List<(string Name, double Value, Color? Color)> Data { get; } = new List<(string, double, Color?)>();

        public void AddData(string name, double value) { Data.Add((name, value, null)); }
        public void AddData(string name, double value, Color color) { Data.Add((name, value, color)); }
    }

    public class UIDoughnutOption
    {
        public UITitle Title;
        public List<UIDoughnutSeries> Series { get; } = new List<UIDoughnutSeries>();

        public void AddSeries(UIDoughnutSeries series) { Series.Add(series); }
    }

    /// <summary>Draws each series of the option as a polyline inside the axes' ranges.</summary>
    public class UILineChart : Control
    {
        private string _title;
        private UIAxis _x, _y;
        private List<UILineSeries> _series = new List<UILineSeries>();

        public UILineChart() { DoubleBuffered = true; BackColor = Color.White; }

        /// <summary>Takes a snapshot of the option's series, so the caller may go on changing it.</summary>
        public void SetOption(UILineOption option)
        {
            _title = option.Title?.Text;
            _x = option.XAxis;
            _y = option.YAxis;
            _series = option.Series.Values.ToList();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (_title != null)
                TextRenderer.DrawText(g, _title, Font, new Rectangle(0, 4, Width, 20), ForeColor, TextFormatFlags.HorizontalCenter);
            var plot = new Rectangle(50, 30, Math.Max(1, Width - 70), Math.Max(1, Height - 60));
            g.DrawRectangle(Pens.Gray, plot);
            var points = _series.Where(s => s.XData.Count > 0).ToList();
            if (_x == null || points.Count == 0) return;
            double xMin = _x.MinAuto ? points.Min(s => s.XData.Min()) : _x.Min;
            double xMax = _x.MaxAuto ? points.Max(s => s.XData.Max()) : _x.Max;
            double yMin = _y.MinAuto ? points.Min(s => s.YData.Min()) : _y.Min;
            double yMax = _y.MaxAuto ? points.Max(s => s.YData.Max()) : _y.Max;
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;
            TextRenderer.DrawText(g, yMax.ToString("0.##"), Font, new Point(2, plot.Top), ForeColor);
            TextRenderer.DrawText(g, yMin.ToString("0.##"), Font, new Point(2, plot.Bottom - 14), ForeColor);
            g.SetClip(plot);
            foreach (var s in points)
            {
                var pts = s.XData.Select((x, i) => new PointF(
                    (float)(plot.Left + (x - xMin) * plot.Width / (xMax - xMin)),
                    (float)(plot.Bottom - (s.YData[i] - yMin) * plot.Height / (yMax - yMin)))).ToArray();
                // Only the polyline is drawn: Symbol adds no point markers in this stub, as it
                // does in Sunny.UI.
                using (var pen = new Pen(Color.FromArgb(80, 160, 255), s.SymbolLineWidth))
                    if (pts.Length > 1) g.DrawLines(pen, pts);
            }
            g.ResetClip();
        }
    }

    /// <summary>Draws each of the option's series as a ring of slices, each in its own colour, one over the other.</summary>
    public class UIDoughnutChart : Control
    {
        private static readonly Color[] Palette = { Color.FromArgb(80, 160, 255), Color.FromArgb(238, 113, 86), Color.FromArgb(110, 190, 40) };
        private List<UIDoughnutSeries> _series = new List<UIDoughnutSeries>();

        public UIDoughnutChart() { DoubleBuffered = true; SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// RectColor, RectSides and RadiusSides are only stored here and never drawn, whereas
        /// Sunny.UI draws the control's border and rounded corners from them.
        /// </summary>
        public Color RectColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }

        public void SetOption(UIDoughnutOption option)
        {
            _series = option.Series.ToList();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = Math.Min(Width, Height) - 10;
            var outer = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            var inner = Rectangle.Inflate(outer, -size / 5, -size / 5);
            using (var hole = new System.Drawing.Drawing2D.GraphicsPath())
            {
                hole.AddEllipse(inner);
                e.Graphics.SetClip(hole, System.Drawing.Drawing2D.CombineMode.Exclude);
            }
            foreach (var series in _series)
            {
                double total = series.Data.Sum(d => Math.Max(0, d.Value));
                if (total <= 0) continue;
                float start = -90;
                for (int i = 0; i < series.Data.Count; i++)
                {
                    float sweep = (float)(Math.Max(0, series.Data[i].Value) * 360 / total);
                    using (var b = new SolidBrush(series.Data[i].Color ?? Palette[i % Palette.Length]))
                        e.Graphics.FillPie(b, outer, start, sweep);
                    start += sweep;
                }
            }
        }
    }
}
