// Stand-in fuer ZedGraph (Diagramm-Steuerelement): haelt Kurven und Achsenskalen wirklich und zeichnet sie schlicht
// (Rahmen, Achsenbeschriftung Min/Max, Linienzug je Kurve). Nur die Member, die LordaNo aufruft.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    #region Aufzaehlungen

    public enum AxisType
    {
        Linear,
        Date
    }

    public enum FillType
    {
        None,
        Solid
    }

    #endregion

    #region Hilfsklassen

    public class FontSpec
    {
        public float Size = 10f;
    }

    public class Fill
    {
        public Color Color = Color.White;
        public FillType Type = FillType.Solid;

        internal void Draw(Graphics g, RectangleF rect)
        {
            if (Type == FillType.None) return;
            using (var brush = new SolidBrush(Color))
            {
                g.FillRectangle(brush, rect);
            }
        }
    }

    public class Label
    {
        public string Text = "";
        public bool IsVisible = true;
    }

    public class Chart
    {
        public Fill Fill = new Fill();
        public RectangleF Rect;
    }

    #endregion

    #region Achsen

    /// <summary>
    /// Skala einer Achse; bei MinAuto/MaxAuto rechnet AxisChange() die Grenze aus den Daten.
    /// </summary>
    public class Scale
    {
        public double Min;
        public double Max = 1;
        public bool MinAuto = true;
        public bool MaxAuto = true;
        public FontSpec FontSpec = new FontSpec();

        /// <summary>
        /// Unlike ZedGraph, which rounds automatic limits outward to a tidy major step and adds a
        /// grace margin, this stub takes the data minimum and maximum as they are, widening them
        /// only when both are equal, by 10% or by 1 around zero.
        /// </summary>
        internal void PickScale(double dataMin, double dataMax)
        {
            if (dataMin > dataMax)
            {
                dataMin = 0;
                dataMax = 1;
            }
            if (dataMin == dataMax)
            {
                double rand = dataMin == 0 ? 1 : Math.Abs(dataMin) * 0.1;
                dataMin -= rand;
                dataMax += rand;
            }
            if (MinAuto) Min = dataMin;
            if (MaxAuto) Max = dataMax;
        }
    }

    public class Axis
    {
        public AxisType Type = AxisType.Linear;
        public Scale Scale = new Scale();
        public Label Title = new Label();
        public bool IsVisible = true;
    }

    #endregion

    #region Kurven

    public class CurveItem
    {
        public Label Label;
        public IPointList Points;
        public Color Color;
        public bool IsY2Axis;
        public bool IsVisible = true;

        public CurveItem(string label, IPointList points, Color color)
        {
            Label = new Label { Text = label };
            Points = points;
            Color = color;
        }
    }

    public class LineItem : CurveItem
    {
        public LineItem(string label, IPointList points, Color color)
            : base(label, points, color)
        {
        }
    }

    public class CurveList : List<CurveItem>
    {
    }

    #endregion

    #region Panes

    public class GraphPane
    {
        public RectangleF Rect;
        public Label Title = new Label();
        public Fill Fill = new Fill();
        public Chart Chart = new Chart();
        public Axis XAxis = new Axis();
        public Axis YAxis = new Axis();
        public Axis Y2Axis = new Axis();
        public CurveList CurveList = new CurveList();
        /// <summary>
        /// Ignored in this stub: fonts never scale with the pane size, whereas ZedGraph scales them
        /// when this is true.
        /// </summary>
        public bool IsFontsScaled = true;

        public GraphPane()
        {
            Y2Axis.IsVisible = false;
        }

        /// <summary>
        /// Gezoomt ist die Grafik, sobald eine Achsengrenze von Hand gesetzt ist.
        /// </summary>
        public bool IsZoomed
        {
            // ZedGraph reports zoom from its zoom stack; this stub instead counts any hand-set
            // axis limit as zoomed.
            get
            {
                foreach (Axis axis in new[] { XAxis, YAxis, Y2Axis })
                {
                    if (!axis.Scale.MinAuto || !axis.Scale.MaxAuto) return true;
                }
                return false;
            }
        }

        public LineItem AddCurve(string label, IPointList points, Color color)
        {
            var curve = new LineItem(label, points, color);
            CurveList.Add(curve);
            return curve;
        }

        /// <summary>
        /// Rechnet die automatischen Achsengrenzen aus den Punkten aller sichtbaren Kurven.
        /// </summary>
        public void AxisChange()
        {
            double xMin = double.MaxValue, xMax = double.MinValue;
            double yMin = double.MaxValue, yMax = double.MinValue;
            double y2Min = double.MaxValue, y2Max = double.MinValue;
            foreach (CurveItem curve in CurveList)
            {
                if (!curve.IsVisible || curve.Points == null) continue;
                for (int i = 0; i < curve.Points.Count; i++)
                {
                    PointPair p = curve.Points[i];
                    xMin = Math.Min(xMin, p.X);
                    xMax = Math.Max(xMax, p.X);
                    if (curve.IsY2Axis)
                    {
                        y2Min = Math.Min(y2Min, p.Y);
                        y2Max = Math.Max(y2Max, p.Y);
                    }
                    else
                    {
                        yMin = Math.Min(yMin, p.Y);
                        yMax = Math.Max(yMax, p.Y);
                    }
                }
            }
            XAxis.Scale.PickScale(xMin, xMax);
            YAxis.Scale.PickScale(yMin, yMax);
            Y2Axis.Scale.PickScale(y2Min, y2Max);
        }

        /// <summary>
        /// Draws only the frame, title, min and max scale labels and one plain line per curve;
        /// ZedGraph also draws ticks, grid lines, legend and point symbols.
        /// </summary>
        public void Draw(Graphics g)
        {
            Fill.Draw(g, Rect);
            float rand = 40f;
            var chartRect = new RectangleF(Rect.X + rand, Rect.Y + (Title.IsVisible ? 25f : 10f),
                Math.Max(1f, Rect.Width - 2 * rand), Math.Max(1f, Rect.Height - rand - (Title.IsVisible ? 25f : 10f)));
            Chart.Rect = chartRect;
            Chart.Fill.Draw(g, chartRect);
            g.DrawRectangle(Pens.Black, chartRect.X, chartRect.Y, chartRect.Width, chartRect.Height);

            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(6f, XAxis.Scale.FontSpec.Size * 0.7f)))
            {
                if (Title.IsVisible && !string.IsNullOrEmpty(Title.Text))
                {
                    g.DrawString(Title.Text, font, Brushes.Black, Rect.X + rand, Rect.Y + 5f);
                }
                g.DrawString(FormatX(XAxis.Scale.Min), font, Brushes.Black, chartRect.Left, chartRect.Bottom + 2f);
                string xMax = FormatX(XAxis.Scale.Max);
                g.DrawString(xMax, font, Brushes.Black, chartRect.Right - g.MeasureString(xMax, font).Width, chartRect.Bottom + 2f);
                g.DrawString(YAxis.Scale.Max.ToString("G5"), font, Brushes.Black, Rect.X + 2f, chartRect.Top);
                g.DrawString(YAxis.Scale.Min.ToString("G5"), font, Brushes.Black, Rect.X + 2f, chartRect.Bottom - font.Height);
            }

            foreach (CurveItem curve in CurveList)
            {
                if (!curve.IsVisible || curve.Points == null || curve.Points.Count < 2) continue;
                Scale yScale = curve.IsY2Axis ? Y2Axis.Scale : YAxis.Scale;
                var punkte = new List<PointF>(curve.Points.Count);
                for (int i = 0; i < curve.Points.Count; i++)
                {
                    PointPair p = curve.Points[i];
                    punkte.Add(new PointF(Transform(p.X, XAxis.Scale, chartRect.Left, chartRect.Width),
                        Transform(p.Y, yScale, chartRect.Bottom, -chartRect.Height)));
                }
                using (var pen = new Pen(curve.Color))
                {
                    Region alt = g.Clip;
                    g.SetClip(chartRect);
                    g.DrawLines(pen, punkte.ToArray());
                    g.Clip = alt;
                }
            }
        }

        /// <summary>
        /// Rechnet einen Bildpunkt der Zeichenflaeche in Werte der X- und Y-Achse um (Mausposition).
        /// </summary>
        public void ReverseTransform(PointF ptF, out double x, out double y)
        {
            RectangleF r = Chart.Rect;
            x = XAxis.Scale.Min + (r.Width > 0 ? (ptF.X - r.Left) / r.Width : 0) * (XAxis.Scale.Max - XAxis.Scale.Min);
            y = YAxis.Scale.Min + (r.Height > 0 ? (r.Bottom - ptF.Y) / r.Height : 0) * (YAxis.Scale.Max - YAxis.Scale.Min);
        }

        private string FormatX(double x)
        {
            return XAxis.Type == AxisType.Date ? new XDate(x).ToString() : x.ToString("G5");
        }

        private static float Transform(double wert, Scale scale, float start, float laenge)
        {
            double span = scale.Max - scale.Min;
            if (span == 0) span = 1;
            double pos = start + (wert - scale.Min) / span * laenge;
            return (float)Math.Max(-1e6, Math.Min(1e6, pos));
        }
    }

    /// <summary>
    /// Traeger aller GraphPanes eines Steuerelements (LordaNo nutzt genau eines).
    /// </summary>
    public class MasterPane
    {
        public List<GraphPane> PaneList = new List<GraphPane>();

        public void Draw(Graphics g)
        {
            foreach (GraphPane pane in PaneList)
            {
                pane.Draw(g);
            }
        }
    }

    #endregion

    #region Steuerelement

    /// <summary>
    /// A plain drawing surface: the mouse zoom, panning and context menu of the ZedGraph control
    /// are absent here.
    /// </summary>
    public class ZedGraphControl : UserControl
    {
        private readonly MasterPane _masterPane = new MasterPane();

        public ZedGraphControl()
        {
            _masterPane.PaneList.Add(new GraphPane());
            DoubleBuffered = true;
        }

        public GraphPane GraphPane
        {
            get { return _masterPane.PaneList[0]; }
            set { _masterPane.PaneList[0] = value; }
        }

        public MasterPane MasterPane
        {
            get { return _masterPane; }
        }

        public void AxisChange()
        {
            foreach (GraphPane pane in _masterPane.PaneList)
            {
                pane.AxisChange();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphPane.Rect = ClientRectangle;
            _masterPane.Draw(e.Graphics);
        }
    }

    #endregion
}
