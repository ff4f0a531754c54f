// Stand-in for the chart control of System.Windows.Forms.DataVisualization (outside code whose
// Mono copy cannot create the forms' charts): the members the forms use, and a plain drawing of
// each series' points as a line (or a filled area for the area types), scaled to the control.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, WordWrap = 64 }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    /// <summary>
    /// Only five of the library's chart types, and with numeric values other than the library's
    /// enum, where Line is 3.
    /// </summary>
    public enum SeriesChartType { Line, Spline, StepLine, Area, SplineArea }

    public enum AxisEnabled { Auto, True, False }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark
    {
        public bool Enabled { get; set; }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; }
        public string Format { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Axis
    {
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public AxisEnabled Enabled { get; set; }
        public int LineWidth { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public double YValue { get; private set; }

        public void SetValueY(params object[] yValue)
        {
            YValue = Convert.ToDouble(yValue[0]);
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int MarkerBorderWidth { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public string CustomProperties { get; set; }
        public Collection<DataPoint> Points { get; } = new Collection<DataPoint>();
    }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public int BorderlineWidth { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Unlike the library, only the series are drawn: chart areas, axes, grids and labels
            // are ignored, each series is stretched between its own lowest and highest value
            // instead of a shared Y axis, and Spline and StepLine come out as straight segments.
            foreach (Series s in Series)
            {
                if (s.Points.Count < 2)
                    continue;
                double min = s.Points.Min(p => p.YValue), max = s.Points.Max(p => p.YValue);
                float h = ClientSize.Height - 4, w = ClientSize.Width;
                PointF[] pts = s.Points.Select((p, i) => new PointF(i * w / (s.Points.Count - 1),
                    2 + h - (float)(max > min ? (p.YValue - min) / (max - min) * h : h / 2))).ToArray();
                if (s.ChartType == SeriesChartType.Area || s.ChartType == SeriesChartType.SplineArea)
                {
                    List<PointF> area = new List<PointF>(pts) { new PointF(w, h + 2), new PointF(0, h + 2) };
                    using (Brush b = new SolidBrush(s.Color))
                        e.Graphics.FillPolygon(b, area.ToArray());
                }
                else
                {
                    using (Pen pen = new Pen(s.Color, s.BorderWidth))
                        e.Graphics.DrawLines(pen, pts);
                }
            }
        }
    }
}
