/*
 * Hosts a ZedGraphControl that fills this control and keeps public references to the X, Y1 and Y2
 * axes of its GraphPane. It also holds public fields for the zoom settings of each axis, the
 * visible time window, an init flag and the zoom form; other code reads and sets all of these
 * directly.
 */
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using LordaNo.Meas.Grafen.Controls;
using ZedGraph;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Grafik mit einstellbarem Zoom (X-Zeitfenster, Y1- und Y2-Achse) für den Zoomdialog frmChartZoom
    /// </summary>
    public class uctrlGraphChart : BaseControl
    {
        #region Felder

        public ZedGraphControl zGraph;
        public Axis _ChartPaneChanel_XAxis;
        public Axis _ChartPaneChanel_YAxis;
        public Axis _ChartPaneChanel_Y2Axis;
        public QUAREBEXChartZoom _ZoomX = new QUAREBEXChartZoom();
        public QUAREBEXChartZoom _ZoomY1 = new QUAREBEXChartZoom();
        public QUAREBEXChartZoom _ZoomY2 = new QUAREBEXChartZoom();
        public float _ZoomSichtbaresZeitfenster;
        public bool _IsInitZoom;
        public frmChartZoom ChartZoomForm;

        #endregion

        #region Konstruktor

        public uctrlGraphChart()
        {
            zGraph = new ZedGraphControl();
            zGraph.Dock = DockStyle.Fill;
            Controls.Add(zGraph);
            // The axis fields point to the axes of the pane that exists at construction, so if
            // zGraph.GraphPane is replaced later, these fields still refer to the old pane's axes.
            _ChartPaneChanel_XAxis = zGraph.GraphPane.XAxis;
            _ChartPaneChanel_YAxis = zGraph.GraphPane.YAxis;
            _ChartPaneChanel_Y2Axis = zGraph.GraphPane.Y2Axis;
        }

        #endregion
    }
}
