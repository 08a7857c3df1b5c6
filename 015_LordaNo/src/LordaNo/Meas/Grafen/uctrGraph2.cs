/*
 * Draws the values of one or more data loggers as ZedGraph curves with optional set-point lines.
 * In live mode it also shows the current, minimum, maximum and tare values of the first logger.
 * Assigning Logger clears the curves and calls GuiUpdate, which outside archive mode first drains
 * each logger's buffer and then runs UpdateCurves and UpdateValues. UpdateCurves rebuilds the
 * curve list only when it is empty, which is why several style setters clear it. Clicks pick
 * reference points A and B, and mouse moves report cursor, reference, delta and extreme values as
 * text through OnChartMausMove.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Measurement.Logger;
using ZaldeRel.Measurement.Logger.Archiv;
using ZaldeRel.Resources.Properties;
using LordaNo.Meas.Grafen.Uctrls;
using ZedGraph;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Grafik eines oder mehrerer Messkanäle: Kurven der Logger (ZedGraph), Grenzwerte,
    /// Wertanzeigen Aktuell/Min/Max/Tara und Werkzeugleiste
    /// </summary>
    public class uctrGraph2 : BaseControl, ISupportInitialize
    {
        #region Felder

        private QUAREBEXMeasDataLogger[] _logger;
        private QUAREBEXChartLineStyle[] _lineStyle;
        private QUAREBEXChartSymbolStyle[] _symbolStyle;
        private QUAREBEXChartLineStyle[] _setPointLineStyle;
        private QUAREBEXChanelSetPoint[] _setPoints;
        private QUAREBEXChanelVisuMode _visuMode;
        private QUAREBEXChartZoom _zoomY1;
        private QUAREBEXChartZoom _zoomY2;
        private EFAChartVisibleElements _visibleElements = EFAChartVisibleElements.All;
        private string _titel = "";
        private string _axisYUnit = "";
        private string _axisY2Unit = "";
        private string[] _legenden;
        private Color[] _updateLineColor;
        private ChartModi _chartModi = ChartModi.KurvenSchar;
        /// <summary>
        /// Reference value chosen from the archive list. It stays null until RefPointSet is called
        /// and is then reported as xRefVal/yRefVal on mouse moves.
        /// </summary>
        private SFAMeasData? _refPoint;
        /// <summary>
        /// Points picked by left and right click; _indexRefA and _indexRefB hold the logger index
        /// of each. Both stay null until first picked.
        /// </summary>
        private PointPair _refA;
        private PointPair _refB;
        private int _indexRefA = -1;
        private int _indexRefB = -1;
        private bool _isVisible = true;

        public ZedGraphControl zGraph;
        public ToolStripLabel tsl_MeasSampleRateSoll;
        public ToolStripLabel tsc_MeasSampleRateSoll;
        public ToolStripSeparator tss_MeasSampleRateSoll;
        private ToolStrip tsGraf;
        private ToolStripButton tsb_VisuMode;
        private ToolStripComboBox tsc_ChartModi;
        private ToolStripButton tsb_Delete;
        private FlowLayoutPanel flpWerte;
        private System.Windows.Forms.Label lblAktuell;
        private uctrlGraphValuesFunctions uctMin;
        private uctrlGraphValuesFunctions uctMax;
        private uctrlGraphValuesFunctions uctTara;

        #endregion

        #region Events

        public event GrafMausMoveEventhaendler OnChartMausMove;
        public event GrafWantsSpecialValuesRequesthaendler OnGrafWantsSpecialValuesRequest;
        public event EventHandler DeleteGraph;

        #endregion

        #region Konstruktor

        public uctrGraph2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls in code. zGraph is added before flpWerte (docked bottom) and tsGraf
        /// (docked top by ToolStrip default), so the panel and the toolbar take their space first
        /// and the graph fills the rest. The chart-mode combo and the delete button start hidden
        /// and appear through IsArchiv and DeleteButtonVisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.zGraph = new ZedGraphControl();
            this.tsGraf = new ToolStrip();
            this.tsl_MeasSampleRateSoll = new ToolStripLabel();
            this.tsc_MeasSampleRateSoll = new ToolStripLabel();
            this.tss_MeasSampleRateSoll = new ToolStripSeparator();
            this.tsb_VisuMode = new ToolStripButton();
            this.tsc_ChartModi = new ToolStripComboBox();
            this.tsb_Delete = new ToolStripButton();
            this.flpWerte = new FlowLayoutPanel();
            this.lblAktuell = new System.Windows.Forms.Label();
            this.uctMin = new uctrlGraphValuesFunctions();
            this.uctMax = new uctrlGraphValuesFunctions();
            this.uctTara = new uctrlGraphValuesFunctions();
            this.SuspendLayout();
            // 
            // tsGraf
            // 
            this.tsGraf.GripStyle = ToolStripGripStyle.Hidden;
            this.tsGraf.Items.AddRange(new ToolStripItem[] { this.tsl_MeasSampleRateSoll, this.tsc_MeasSampleRateSoll, this.tss_MeasSampleRateSoll, this.tsb_VisuMode, this.tsc_ChartModi, this.tsb_Delete });
            this.tsl_MeasSampleRateSoll.Text = Resources.MEAS_Graf_tsl_MeasSampleRateSoll;
            this.tsb_VisuMode.Text = Resources.MEAS_Konfig_Chanel_GraphVisuMode;
            this.tsb_VisuMode.Click += new EventHandler(this.tsb_VisuMode_Click);
            this.tsc_ChartModi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsc_ChartModi.Items.AddRange(new object[] { ChartModi.KurvenSchar, ChartModi.Minwerte, ChartModi.MaxWerte, ChartModi.SpitzeSpitzeWerte });
            this.tsc_ChartModi.Visible = false;
            this.tsc_ChartModi.SelectedIndexChanged += new EventHandler(this.tsc_ChartModi_SelectedIndexChanged);
            this.tsb_Delete.Text = "X";
            this.tsb_Delete.Alignment = ToolStripItemAlignment.Right;
            this.tsb_Delete.Visible = false;
            this.tsb_Delete.Click += new EventHandler(this.tsb_Delete_Click);
            // 
            // zGraph
            // 
            this.zGraph.Dock = DockStyle.Fill;
            this.zGraph.Name = "zGraph";
            this.zGraph.MouseMove += new MouseEventHandler(this.zGraph_MouseMove);
            this.zGraph.MouseClick += new MouseEventHandler(this.zGraph_MouseClick);
            // 
            // flpWerte: Aktueller Wert, Min, Max, Tara
            // 
            this.flpWerte.Dock = DockStyle.Bottom;
            this.flpWerte.AutoSize = true;
            this.lblAktuell.AutoSize = true;
            this.lblAktuell.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lblAktuell.Name = "lblAktuell";
            this.uctMin.Name = "uctMin";
            this.uctMin.IsMin = true;
            this.uctMin.FABezeichnung = Resources.MEAS_Graf_lblMinWertText;
            this.uctMin.FAFunktion = Resources.MEAS_Graf_cmd_WertMinReset;
            this.uctMin.ResetMin += new GraphValueMinResetEventHaendler(this.uctMin_ResetMin);
            this.uctMax.Name = "uctMax";
            this.uctMax.FABezeichnung = Resources.MEAS_Graf_lblMaxWertText;
            this.uctMax.FAFunktion = Resources.MEAS_Graf_cmd_WertMaxReset;
            this.uctMax.ResetMax += new GraphValueMaxResetEventHaendler(this.uctMax_ResetMax);
            this.uctTara.Name = "uctTara";
            this.uctTara.IsTara = true;
            this.uctTara.FABezeichnung = Resources.MEAS_Graf_lblTaraWertText;
            this.uctTara.FAFunktion = Resources.MEAS_Graf_cbTaraAktiv;
            this.uctTara.Tara += new GraphValueTaraEventHaendler(this.uctTara_Tara);
            this.flpWerte.Controls.AddRange(new Control[] { this.lblAktuell, this.uctMin, this.uctMax, this.uctTara });
            // 
            // uctrGraph2
            // 
            this.Controls.Add(this.zGraph);
            this.Controls.Add(this.flpWerte);
            this.Controls.Add(this.tsGraf);
            this.Name = "uctrGraph2";
            this.Size = new Size(400, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        #region Eigenschaften

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDataLogger[] Logger
        {
            get { return _logger; }
            set
            {
                // Clearing the curves makes the following GuiUpdate build one curve for each new
                // logger.
                _logger = value;
                zGraph.GraphPane.CurveList.Clear();
                GuiUpdate();
            }
        }

        public int KanalAnzahl { get; set; }
        public bool IsInMultiChanel { get; set; }
        public bool IsMultiOverloadChanel { get; set; }
        public bool IsShowChart { get; set; }
        public int MesswerterfassungErrcounter { get; set; }
        public bool IsPan { get; set; }

        public bool IsArchiv
        {
            // There is no separate flag; archive mode is read back from the chart-mode combo's
            // visibility.
            get { return tsc_ChartModi.Visible; }
            set
            {
                // Archive mode shows the chart-mode combo and hides the value panel and the
                // sample-rate items; leaving archive mode reverses that.
                tsc_ChartModi.Visible = value;
                flpWerte.Visible = !value;
                tsl_MeasSampleRateSoll.Visible = !value;
                tsc_MeasSampleRateSoll.Visible = !value;
                tss_MeasSampleRateSoll.Visible = !value;
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public bool ToolbarVisuModeVisible
        {
            set { tsb_VisuMode.Visible = value; }
        }

        public bool DeleteButtonVisible
        {
            set { tsb_Delete.Visible = value; }
        }

        public ChartModi ChartModi
        {
            get { return _chartModi; }
            set
            {
                _chartModi = value;
                // The handler is detached while the selection is set, so setting the mode from
                // code does not raise OnGrafWantsSpecialValuesRequest; only a user choice in the
                // combo does.
                tsc_ChartModi.SelectedIndexChanged -= new EventHandler(this.tsc_ChartModi_SelectedIndexChanged);
                tsc_ChartModi.SelectedItem = value;
                tsc_ChartModi.SelectedIndexChanged += new EventHandler(this.tsc_ChartModi_SelectedIndexChanged);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Chanel_Titel
        {
            get { return _titel; }
            set { _titel = value ?? ""; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Chanel_AxisYUnit
        {
            get { return _axisYUnit; }
            set { _axisYUnit = value ?? ""; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Chanel_AxisY2Unit
        {
            get { return _axisY2Unit; }
            set { _axisY2Unit = value ?? ""; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] Chanel_Legenden
        {
            // Legends are read only when UpdateCurves rebuilds the curve list, so a change appears
            // after the next rebuild.
            set { _legenden = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_LineStyle
        {
            // Clearing CurveList makes the next UpdateCurves rebuild all curves with the new
            // colors; the update-color and set-point setters do the same.
            set { _lineStyle = value; zGraph.GraphPane.CurveList.Clear(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartSymbolStyle[] Chanel_SymbolStyle
        {
            set { _symbolStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color[] Chanel_UpdateLineColor
        {
            set { _updateLineColor = value; zGraph.GraphPane.CurveList.Clear(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefValStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefAStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefBStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_MinMaxStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_SetPointLineStyle
        {
            set { _setPointLineStyle = value; zGraph.GraphPane.CurveList.Clear(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelSetPoint[] Chanel_SetPoints
        {
            set { _setPoints = value; zGraph.GraphPane.CurveList.Clear(); }
        }

        /// <summary>
        /// Sichtbares Zeitfenster der X-Achse in Sekunden (ohne X-Autoskalierung)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Chanel_VisibleTimeWindows { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Chanel_XAutoscale { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartZoom Chanel_ZoomY1
        {
            get { return _zoomY1; }
            set { _zoomY1 = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartZoom Chanel_ZoomY2
        {
            get { return _zoomY2; }
            set { _zoomY2 = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EFAChartVisibleElements Chanel_VisibleElements
        {
            get { return _visibleElements; }
            set { _visibleElements = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelVisuMode Chanel_VisuMode
        {
            get { return _visuMode; }
            set
            {
                _visuMode = value;
                // Values mode hides the graph, Chart mode hides the value panel, and
                // ChartAndValues shows both. The value panel also stays hidden in archive mode,
                // and a null mode leaves visibility as it is.
                if (_visuMode != null)
                {
                    zGraph.Visible = _visuMode.Modi != EFAChanelVisuMode.Values;
                    flpWerte.Visible = !IsArchiv && _visuMode.Modi != EFAChanelVisuMode.Chart;
                }
            }
        }

        /// <summary>
        /// Aktuelle Achsengrenzen der Grafik; gesetzt werden sie fest eingestellt
        /// (außer den automatischen Achsen)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartZoomEx ZoomEx
        {
            get
            {
                GraphPane pane = zGraph.GraphPane;
                QUAREBEXChartZoomEx zoom = new QUAREBEXChartZoomEx();
                zoom.XMin = pane.XAxis.Scale.Min;
                zoom.XMax = pane.XAxis.Scale.Max;
                zoom.YMin = pane.YAxis.Scale.Min;
                zoom.YMax = pane.YAxis.Scale.Max;
                // An axis counts as automatic only when both its minimum and its maximum are
                // automatic.
                zoom.IsAutoZoomX = pane.XAxis.Scale.MinAuto && pane.XAxis.Scale.MaxAuto;
                zoom.IsAutoZoomY = pane.YAxis.Scale.MinAuto && pane.YAxis.Scale.MaxAuto;
                return zoom;
            }
            set
            {
                if (value == null) return;
                GraphPane pane = zGraph.GraphPane;
                pane.XAxis.Scale.MinAuto = value.IsAutoZoomX;
                pane.XAxis.Scale.MaxAuto = value.IsAutoZoomX;
                pane.YAxis.Scale.MinAuto = value.IsAutoZoomY;
                pane.YAxis.Scale.MaxAuto = value.IsAutoZoomY;
                // Explicit limits are applied only to an axis switched to fixed scaling.
                // UpdateCurves then runs, and its SetZoom calls and the live time window can
                // replace these limits again.
                if (!value.IsAutoZoomX)
                {
                    pane.XAxis.Scale.Min = value.XMin;
                    pane.XAxis.Scale.Max = value.XMax;
                }
                if (!value.IsAutoZoomY)
                {
                    pane.YAxis.Scale.Min = value.YMin;
                    pane.YAxis.Scale.Max = value.YMax;
                }
                UpdateCurves();
            }
        }

        /// <summary>
        /// Zoom über alle Messwerte der Logger (Minimum bis Maximum)
        /// </summary>
        public QUAREBEXChartZoomEx ZoomExMinMax
        {
            get
            {
                QUAREBEXChartZoomEx zoom = new QUAREBEXChartZoomEx();
                zoom.XMin = GetLoggerMinX();
                zoom.XMax = GetLoggerMaxX();
                zoom.YMin = GetLoggerMinY();
                zoom.YMax = GetLoggerMaxY();
                // Both flags are true, so passing this value to ZoomEx turns autoscaling on and
                // leaves the computed limits unused.
                zoom.IsAutoZoomX = true;
                zoom.IsAutoZoomY = true;
                return zoom;
            }
        }

        #endregion

        #region Loggerwerte

        private bool IsLoggerLeer
        {
            // An empty array also counts as empty, because TrueForAll returns true when there are
            // no elements.
            get { return _logger == null || Array.TrueForAll(_logger, l => l == null); }
        }

        private QUAREBEXMeasDataLogger[] LoggerOhneNull
        {
            // Builds a new array on each access, holding only the non-null loggers in their
            // original order.
            get { return Array.FindAll(_logger ?? new QUAREBEXMeasDataLogger[0], l => l != null); }
        }

        public double GetLoggerMinX()
        {
            // Each of these Get methods returns 0 when there is no logger; otherwise it passes the
            // non-null loggers to the static archive logger helper.
            return IsLoggerLeer ? 0 : QUAREBEXMeasArchivLogger.GetLoggerMinX(LoggerOhneNull);
        }

        public double GetLoggerMaxX()
        {
            return IsLoggerLeer ? 0 : QUAREBEXMeasArchivLogger.GetLoggerMaxX(LoggerOhneNull);
        }

        public double GetLoggerMinY()
        {
            return IsLoggerLeer ? 0 : QUAREBEXMeasArchivLogger.GetLoggerMinY(LoggerOhneNull);
        }

        public double GetLoggerMaxY()
        {
            return IsLoggerLeer ? 0 : QUAREBEXMeasArchivLogger.GetLoggerMaxY(LoggerOhneNull);
        }

        public double GetLoggerMeasCount()
        {
            return IsLoggerLeer ? 0 : QUAREBEXMeasArchivLogger.GetLoggerMeasCount(LoggerOhneNull);
        }

        public int GetLoggerDecimaplaceMax()
        {
            return IsLoggerLeer ? 0 : QUAREBEXMeasArchivLogger.GetLoggerDecimaplaceMax(LoggerOhneNull);
        }

        /// <summary>
        /// Einheit der Archivlogger, bei verschiedenen Einheiten der Hinweistext
        /// </summary>
        public string GetArchivLoggerMeasUnits()
        {
            // Only archive loggers count, and a null unit counts as empty. Units mm, mm give mm;
            // units mm, N give the hint text; and no archive logger at all gives an empty string.
            string unit = null;
            foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
            {
                QUAREBEXMeasArchivLogger archiv = logger as QUAREBEXMeasArchivLogger;
                if (archiv == null) continue;
                if (unit == null)
                    unit = archiv.Unit ?? "";
                else if (unit != (archiv.Unit ?? ""))
                    return Resources.ARCHIV_VIEWER_EinheitUnterschiedlich;
            }
            return unit ?? "";
        }

        public DateTime GetMeasDateTimeStart()
        {
            DateTime start = DateTime.MaxValue;
            foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
            {
                QUAREBEXMeasArchivLogger archiv = logger as QUAREBEXMeasArchivLogger;
                // Archive loggers report their start from their data, other loggers use StartDate,
                // and the earliest time wins.
                DateTime dt = archiv != null ? archiv.GetMeasDateTimeStart() : logger.StartDate;
                if (dt < start) start = dt;
            }
            // Without any logger the current time is returned.
            return start == DateTime.MaxValue ? DateTime.Now : start;
        }

        public DateTime GetMeasDateTimeStop()
        {
            DateTime stop = DateTime.MinValue;
            foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
            {
                QUAREBEXMeasArchivLogger archiv = logger as QUAREBEXMeasArchivLogger;
                DateTime dt = archiv != null ? archiv.GetMeasDateTimeStop() : logger.EndDate;
                if (dt > stop) stop = dt;
            }
            // Returns the latest stop time, or the current time when there is no logger.
            return stop == DateTime.MinValue ? DateTime.Now : stop;
        }

        /// <summary>
        /// Setzt den Referenzpunkt (Doppelklick auf einen Messwert im Archiv)
        /// </summary>
        public void RefPointSet(SFAMeasData measData)
        {
            _refPoint = measData;
        }

        #endregion

        #region Aktualisierung

        /// <summary>
        /// Übernimmt die neuen Werte der Logger in Grafik und Wertanzeigen (RefreshTimer)
        /// </summary>
        public void GuiUpdate()
        {
            // die neuen Messwerte aus dem Puffer in die Logger (Kurve, Min/Max, Datei)
            if (!IsArchiv)
            {
                // Skipped in archive mode, where curves and values are drawn only from the points
                // the loggers already hold.
                foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
                    logger.ConsumBuffer();
            }
            UpdateCurves();
            UpdateValues();
        }

        private Color GetKurvenFarbe(int index)
        {
            // Colors are chosen in this order: the update color, then the line style color, then
            // blue. With two update colors, curve index 2 falls through to its line style.
            if (_updateLineColor != null && _updateLineColor.Length > index)
                return _updateLineColor[index];
            if (_lineStyle != null && _lineStyle.Length > index && _lineStyle[index] != null)
                return _lineStyle[index].Color;
            return Color.Blue;
        }

        private void UpdateCurves()
        {
            GraphPane pane = zGraph.GraphPane;
            // Curves are built only when the list is empty; later calls only rescale and redraw.
            if (pane.CurveList.Count == 0 && !IsLoggerLeer)
            {
                bool isY2 = false;
                for (int i = 0; i < _logger.Length; i++)
                {
                    if (_logger[i] == null || _logger[i].ChartPoints == null) continue;
                    // The legend is the configured one for this index, otherwise the logger's
                    // station name, otherwise an empty string.
                    string legende = (_legenden != null && _legenden.Length > i ? _legenden[i] : _logger[i].DokuDeviceStatioName) ?? "";
                    LineItem kurve = pane.AddCurve(legende, _logger[i].ChartPoints, GetKurvenFarbe(i));
                    kurve.IsY2Axis = _logger[i].IsY2Axis;
                    isY2 |= kurve.IsY2Axis;
                }
                // The right Y axis is shown only if at least one curve is assigned to it.
                pane.Y2Axis.IsVisible = isY2;
                if (_setPoints != null)
                {
                    for (int i = 0; i < _setPoints.Length; i++)
                    {
                        if (_setPoints[i] == null || _setPoints[i].Modi == EFAChanelSetPointsModi.Off) continue;
                        Color farbe = _setPointLineStyle != null && _setPointLineStyle.Length > i && _setPointLineStyle[i] != null ? _setPointLineStyle[i].Color : _setPoints[i].ColorInActiv;
                        // Adds one empty curve per active set point, labeled SP plus its 1-based
                        // index in _setPoints, so disabled entries leave gaps in the numbering.
                        // Its points are filled below once the X range is known.
                        pane.AddCurve("SP" + (i + 1), new PointPairList(), farbe);
                    }
                }
            }
            // The first non-null logger drives the time window and the X axis type.
            QUAREBEXMeasDataLogger erster = IsLoggerLeer ? null : LoggerOhneNull[0];
            // The moving time window applies only in live mode without X autoscaling, with a
            // positive window, and once the first logger has values.
            bool isZeitfenster = !IsArchiv && !Chanel_XAutoscale && Chanel_VisibleTimeWindows > 0 && erster != null && erster.Count > 0;
            if (isZeitfenster)
            {
                // On a date axis X is in days (OLE date), so seconds are divided by 86400. A
                // 60-second window therefore spans about 0.000694 days, ending at the current X.
                double fenster = erster.XAxsisMode == QUAREBEXChartXAxisModi.Datum ? Chanel_VisibleTimeWindows / 86400.0 : Chanel_VisibleTimeWindows;
                pane.XAxis.Scale.MaxAuto = false;
                pane.XAxis.Scale.MinAuto = false;
                pane.XAxis.Scale.Max = erster.ValueCurrentX;
                pane.XAxis.Scale.Min = erster.ValueCurrentX - fenster;
            }
            // Fixed zooms from _zoomY1 and _zoomY2 override the Y limits on every update.
            SetZoom(pane.YAxis.Scale, _zoomY1);
            SetZoom(pane.Y2Axis.Scale, _zoomY2);
            // The X axis becomes a date axis when the first logger is in date mode; any other
            // mode, or no logger, gives a linear axis.
            pane.XAxis.Type = erster != null && erster.XAxsisMode == QUAREBEXChartXAxisModi.Datum ? AxisType.Date : AxisType.Linear;

            // Titel und Einheiten nach den sichtbaren Elementen
            bool isStation = (_visibleElements & EFAChartVisibleElements.StationName) != 0 || (_visibleElements & EFAChartVisibleElements.All) != 0;
            bool isUnits = (_visibleElements & EFAChartVisibleElements.Units) != 0 || (_visibleElements & EFAChartVisibleElements.All) != 0;
            // Title and axis units are blanked unless the StationName or Units bit, or a bit of
            // All, is set in _visibleElements.
            pane.Title.Text = isStation ? _titel : "";
            pane.YAxis.Title.Text = isUnits ? _axisYUnit : "";
            pane.Y2Axis.Title.Text = isUnits ? _axisY2Unit : "";

            // die X-Grenzen geben nur die Messwerte, die Grenzwertlinien folgen ihnen (sonst hielten sie die alte Achse fest)
            foreach (CurveItem kurve in pane.CurveList)
                if (kurve.Label.Text.StartsWith("SP")) ((PointPairList)kurve.Points).Clear();
            zGraph.AxisChange();
            // Grenzwertlinien über die ganze sichtbare X-Achse
            if (_setPoints != null)
            {
                int sp = 0;
                // Walks the SP curves and the active set points in the same order, skipping null
                // and Off entries exactly as when the curves were added, so the n-th SP curve gets
                // the n-th active set point.
                foreach (CurveItem kurve in pane.CurveList)
                {
                    // Any curve whose label starts with SP is handled as a set-point line, both
                    // here and in the clearing step above.
                    if (!kurve.Label.Text.StartsWith("SP")) continue;
                    while (sp < _setPoints.Length && (_setPoints[sp] == null || _setPoints[sp].Modi == EFAChanelSetPointsModi.Off)) sp++;
                    if (sp >= _setPoints.Length) break;
                    PointPairList linie = (PointPairList)kurve.Points;
                    // These X limits come from the AxisChange above, which ran while all set-point
                    // curves were empty.
                    linie.Add(pane.XAxis.Scale.Min, _setPoints[sp].Value);
                    linie.Add(pane.XAxis.Scale.Max, _setPoints[sp].Value);
                    sp++;
                }
                // A second AxisChange takes the refilled lines into account before the redraw.
                zGraph.AxisChange();
            }
            zGraph.Invalidate();
        }

        private static void SetZoom(Scale scale, QUAREBEXChartZoom zoom)
        {
            if (zoom == null) return;
            // A zoom is fixed only when it is not automatic and its maximum lies above its
            // minimum; 0 to 0 or 5 to 2 leave the axis on autoscale.
            bool isFest = !zoom.IsAutoZoom && zoom.ZoomMax > zoom.ZoomMin;
            scale.MinAuto = !isFest;
            scale.MaxAuto = !isFest;
            if (isFest)
            {
                scale.Min = zoom.ZoomMin;
                scale.Max = zoom.ZoomMax;
            }
        }

        private void UpdateValues()
        {
            // Live mode only; the readouts show the first non-null logger.
            if (IsLoggerLeer || IsArchiv) return;
            QUAREBEXMeasDataLogger logger = LoggerOhneNull[0];
            lblAktuell.Text = string.Format("{0} {1}", logger.Current, _axisYUnit);
            uctMin.FAWert = logger.Min;
            uctMax.FAWert = logger.Max;
            // The tare text uses the logger's DataFormat and stays empty while tare is inactive.
            uctTara.FAWert = logger.Tara != null && logger.Tara.IsActiv ? logger.Tara.Value.ToString(logger.DataFormat) : "";
            uctTara.IsTaraActiv = logger.Tara != null && logger.Tara.IsActiv;
            tsc_MeasSampleRateSoll.Text = logger.Device?.MeasSampleRate.ToString();
            // For a multi overload channel, min, max and tare are hidden, leaving only the current
            // value.
            bool isEinKanal = !IsMultiOverloadChanel;
            uctMin.Visible = isEinKanal;
            uctMax.Visible = isEinKanal;
            uctTara.Visible = isEinKanal;
        }

        #endregion

        #region Wertanzeigen

        private void uctMin_ResetMin(object sender, EventArgs e)
        {
            // float.MaxValue makes the next measured value the new minimum; the max reset below
            // does the same with float.MinValue.
            foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
                logger.ValueMin = float.MaxValue;
            UpdateValues();
        }

        private void uctMax_ResetMax(object sender, EventArgs e)
        {
            foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
                logger.ValueMax = float.MinValue;
            UpdateValues();
        }

        /// <summary>
        /// Tara setzen: der aktuelle Wert wird ab jetzt abgezogen; Tara lösen: nichts wird abgezogen
        /// </summary>
        private void uctTara_Tara(object sender, GraphValueTaraEventArgs e)
        {
            foreach (QUAREBEXMeasDataLogger logger in LoggerOhneNull)
            {
                QUAREBEXTara tara = logger.Tara ?? new QUAREBEXTara();
                // Only the first set captures the current Y; setting tare while it is already
                // active keeps the old value. Releasing tare sets the value to 0.
                if (e.Set && !tara.IsActiv)
                    tara.Value = logger.ValueCurrentY;
                else if (!e.Set)
                    tara.Value = 0;
                tara.IsActiv = e.Set;
                logger.Tara = tara;
                // Min and max restart after every tare change, so they track only values from the
                // new tare state.
                logger.ValueMin = float.MaxValue;
                logger.ValueMax = float.MinValue;
            }
            UpdateValues();
        }

        #endregion

        #region Werkzeugleiste und Maus

        private void tsb_VisuMode_Click(object sender, EventArgs e)
        {
            // Toggles between ChartAndValues and Values; any other mode, such as Chart, switches
            // to ChartAndValues. The existing mode object is changed in place and then assigned
            // again so the setter applies the visibility.
            QUAREBEXChanelVisuMode mode = _visuMode ?? new QUAREBEXChanelVisuMode(EFAChanelVisuMode.ChartAndValues);
            mode.Modi = mode.Modi == EFAChanelVisuMode.ChartAndValues ? EFAChanelVisuMode.Values : EFAChanelVisuMode.ChartAndValues;
            Chanel_VisuMode = mode;
        }

        private void tsc_ChartModi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsc_ChartModi.SelectedItem == null) return;
            // Stores the user's choice and only raises the request; the control itself loads no
            // data here.
            _chartModi = (ChartModi)tsc_ChartModi.SelectedItem;
            if (OnGrafWantsSpecialValuesRequest != null)
                OnGrafWantsSpecialValuesRequest(this, new GrafWantsSpecialValuesRequestEventArgs(_chartModi));
        }

        private void tsb_Delete_Click(object sender, EventArgs e)
        {
            if (DeleteGraph != null)
                DeleteGraph(this, EventArgs.Empty);
        }

        private string FormatX(double x)
        {
            // Date axes hold OLE dates and are shown as date and time; other axes get two
            // decimals.
            return zGraph.GraphPane.XAxis.Type == AxisType.Date ? DateTime.FromOADate(x).ToString() : x.ToString("f2");
        }

        /// <summary>
        /// Der Kurvenpunkt, dessen X dem Wert am nächsten liegt, auf der Kurve mit dem nächsten Y
        /// </summary>
        private PointPair GetNaechsterPunkt(double x, double y, out int index)
        {
            PointPair naechster = null;
            index = -1;
            for (int i = 0; _logger != null && i < _logger.Length; i++)
            {
                if (_logger[i] == null || _logger[i].ChartPoints == null) continue;
                IPointList punkte = _logger[i].ChartPoints;
                PointPair kurvenPunkt = null;
                for (int p = 0; p < punkte.Count; p++)
                {
                    // Strict less-than keeps the first point on ties, and each logger's points are
                    // scanned in full on every call.
                    if (kurvenPunkt == null || Math.Abs(punkte[p].X - x) < Math.Abs(kurvenPunkt.X - x))
                        kurvenPunkt = punkte[p];
                }
                // Among the loggers' X-nearest points, the one closest in Y wins. For example, at
                // mouse (5, 10), point (5, 2) of logger 0 and point (5.1, 9) of logger 1 give
                // logger 1's point and index 1.
                if (kurvenPunkt != null && (naechster == null || Math.Abs(kurvenPunkt.Y - y) < Math.Abs(naechster.Y - y)))
                {
                    naechster = kurvenPunkt;
                    index = i;
                }
            }
            return naechster;
        }

        /// <summary>
        /// Linksklick setzt den Referenzpunkt A, Rechtsklick den Referenzpunkt B
        /// </summary>
        private void zGraph_MouseClick(object sender, MouseEventArgs e)
        {
            double x, y;
            // Converts the pixel position into values on the X axis and the primary Y axis.
            zGraph.GraphPane.ReverseTransform(new PointF(e.X, e.Y), out x, out y);
            if (e.Button == MouseButtons.Left)
                _refA = GetNaechsterPunkt(x, y, out _indexRefA);
            else if (e.Button == MouseButtons.Right)
                _refB = GetNaechsterPunkt(x, y, out _indexRefB);
            // Reuses the move handler so the new reference values are reported at once.
            zGraph_MouseMove(sender, e);
        }

        private void zGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Without a subscriber nothing is computed.
            if (OnChartMausMove == null) return;
            // All Y texts use the largest decimal count of the loggers; for example, 3 gives f3.
            string format = "f" + GetLoggerDecimaplaceMax();
            double x, y;
            zGraph.GraphPane.ReverseTransform(new PointF(e.X, e.Y), out x, out y);
            GrafMausMoveEventEventArgs args = new GrafMausMoveEventEventArgs();
            args.x = FormatX(x);
            args.y = y.ToString(format);
            if (_refPoint.HasValue)
            {
                // The reference X follows the axis type: its date as an OLE date on a date axis,
                // otherwise its seconds.
                double refX = zGraph.GraphPane.XAxis.Type == AxisType.Date ? _refPoint.Value.Date.ToOADate() : _refPoint.Value.Sec;
                args.xRefVal = FormatX(refX);
                args.yRefVal = _refPoint.Value.Value.ToString(format);
            }
            if (_refA != null)
            {
                args.xRefA = FormatX(_refA.X);
                args.yRefA = _refA.Y.ToString(format);
                args.indexRefA = _indexRefA;
            }
            if (_refB != null)
            {
                args.xRefB = FormatX(_refB.X);
                args.yRefB = _refB.Y.ToString(format);
                args.indexRefB = _indexRefB;
            }
            if (_refA != null && _refB != null)
            {
                // Delta X always uses two decimals, and on a date axis it is a difference in days.
                args.deltaX = (_refB.X - _refA.X).ToString("f2");
                args.deltaY = (_refB.Y - _refA.Y).ToString(format);
            }
            // kleinster und größter Wert aller Kurven
            PointPair min = null, max = null;
            for (int i = 0; _logger != null && i < _logger.Length; i++)
            {
                if (_logger[i] == null || _logger[i].ChartPoints == null) continue;
                IPointList punkte = _logger[i].ChartPoints;
                for (int p = 0; p < punkte.Count; p++)
                {
                    // The first point wins on equal Y, and the logger index is recorded with each
                    // new extreme.
                    if (min == null || punkte[p].Y < min.Y)
                    {
                        min = punkte[p];
                        args.indexMin = i;
                    }
                    if (max == null || punkte[p].Y > max.Y)
                    {
                        max = punkte[p];
                        args.indexMax = i;
                    }
                }
            }
            // min and max are set together, so checking min alone covers both. With no points, all
            // four fields stay empty and the indexes stay -1.
            if (min != null)
            {
                args.yminX = FormatX(min.X);
                args.yminY = min.Y.ToString(format);
                args.ymaxX = FormatX(max.X);
                args.ymaxY = max.Y.ToString(format);
            }
            OnChartMausMove(this, args);
        }

        #endregion
    }
}
