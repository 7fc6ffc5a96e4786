// Stand-in for the ZedGraph chart library (ZedGraph is not served here): a pane with a title, two axes and line curves,
// scaled to its curves and drawn as polylines. Only what EldaVan calls.
namespace ZedGraph
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public enum SymbolType
    {
        None
    }

    public class Label
    {
        public string Text { get; set; } = string.Empty;
    }

    public class Scale
    {
        public double Min { get; set; }
        public double Max { get; set; } = 1;
    }

    public class Axis
    {
        public Label Title { get; } = new Label();
        public Scale Scale { get; } = new Scale();
    }

    public struct PointPair
    {
        public double X;
        public double Y;

        public PointPair(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>As in ZedGraph, a point with an infinite or NaN value is neither scaled to nor drawn.</summary>
        public bool IsInvalid
        {
            get { return double.IsNaN(X) || double.IsInfinity(X) || double.IsNaN(Y) || double.IsInfinity(Y); }
        }
    }

    public class PointPairList : List<PointPair>
    {
    }

    public abstract class CurveItem
    {
        protected CurveItem(string label, double[] x, double[] y, Color color)
        {
            Label = new Label { Text = label };
            Color = color;
            Points = new PointPairList();
            for (int i = 0; i < x.Length; i++)
            {
                Points.Add(new PointPair(x[i], y[i]));
            }
        }

        public Label Label { get; }
        public Color Color { get; set; }
        public PointPairList Points { get; }
    }

    public class LineItem : CurveItem
    {
        public LineItem(string label, double[] x, double[] y, Color color, SymbolType symbol)
            : base(label, x, y, color)
        {
        }
    }

    public class CurveList : List<CurveItem>
    {
    }

    public class GraphPane
    {
        public Label Title { get; } = new Label();
        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();
        public CurveList CurveList { get; } = new CurveList();

        public LineItem AddCurve(string label, double[] x, double[] y, Color color, SymbolType symbol)
        {
            var curve = new LineItem(label, x, y, color, symbol);
            CurveList.Add(curve);
            return curve;
        }

        internal void AxisChange()
        {
            PointPair[] points = CurveList.SelectMany(c => c.Points).Where(p => !p.IsInvalid).ToArray();
            if (points.Length == 0)
            {
                return;
            }
            // Each axis is set to the exact smallest and largest valid value, or to min to min + 1
            // when all values are equal. ZedGraph's automatic scaling instead widens the range to
            // rounded steps.
            SetScale(XAxis.Scale, points.Min(p => p.X), points.Max(p => p.X));
            SetScale(YAxis.Scale, points.Min(p => p.Y), points.Max(p => p.Y));
        }

        private static void SetScale(Scale scale, double min, double max)
        {
            scale.Min = min;
            scale.Max = max > min ? max : min + 1;
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            Font font = SystemFonts.DefaultFont;
            int h = font.Height;
            var plot = Rectangle.FromLTRB(bounds.Left + 4 * h, bounds.Top + 2 * h, bounds.Right - 2 * h, bounds.Bottom - 3 * h);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            var centre = new StringFormat { Alignment = StringAlignment.Center };
            g.DrawString(Title.Text, font, Brushes.Black, bounds.Left + bounds.Width / 2f, bounds.Top + h / 2f, centre);
            g.DrawString(XAxis.Title.Text, font, Brushes.Black, plot.Left + plot.Width / 2f, plot.Bottom + 1.5f * h, centre);
            g.TranslateTransform(bounds.Left + h / 2f, plot.Top + plot.Height / 2f);
            g.RotateTransform(-90);
            g.DrawString(YAxis.Title.Text, font, Brushes.Black, 0, 0, centre);
            g.ResetTransform();
            // Only the frame, the two end values of each axis, the curves and their labels are
            // drawn. ZedGraph also draws tick marks and scale labels between the ends.
            g.DrawRectangle(Pens.Black, plot);
            Scale xs = XAxis.Scale, ys = YAxis.Scale;
            g.DrawString(xs.Min.ToString("G4"), font, Brushes.Black, plot.Left, plot.Bottom + 2, centre);
            g.DrawString(xs.Max.ToString("G4"), font, Brushes.Black, plot.Right, plot.Bottom + 2, centre);
            var right = new StringFormat { Alignment = StringAlignment.Far };
            g.DrawString(ys.Min.ToString("G4"), font, Brushes.Black, plot.Left - 2, plot.Bottom - h, right);
            g.DrawString(ys.Max.ToString("G4"), font, Brushes.Black, plot.Left - 2, plot.Top, right);
            g.SetClip(plot);
            float legendY = plot.Top + 2;
            foreach (CurveItem curve in CurveList)
            {
                PointF[] line = curve.Points.Where(p => !p.IsInvalid).Select(p => new PointF(
                    (float)(plot.Left + (p.X - xs.Min) / (xs.Max - xs.Min) * plot.Width),
                    (float)(plot.Bottom - (p.Y - ys.Min) / (ys.Max - ys.Min) * plot.Height))).ToArray();
                using (var pen = new Pen(curve.Color))
                using (var brush = new SolidBrush(curve.Color))
                {
                    if (line.Length > 1)
                    {
                        g.DrawLines(pen, line);
                    }
                    g.DrawString(curve.Label.Text, font, brush, plot.Right - 2, legendY, right);
                }
                legendY += h;
            }
            g.ResetClip();
        }
    }
}
