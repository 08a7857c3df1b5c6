/*
 * Lets the user set the zoom of a chart's X axis and its two Y axes, either automatically or by
 * numeric limits. The chart-bound constructor links the dialog to a uctrlGraphChart, fills the
 * spin boxes from the current axis scales and only then attaches the Auto checkbox handlers. Edits
 * in the spin boxes write straight into the chart's axis scales and zoom objects, and AxisChange
 * plus Invalidate then recompute and redraw the chart. The chart's _IsInitZoom flag is shared
 * state: ShowZoomValuesInNumUpDowns raises it while it fills the controls, so the ValueChanged
 * handlers ignore those programmatic changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZedGraph;

namespace LordaNo.Meas.Grafen.Controls
{
    public class frmChartZoom : TemplateDialogForm
    {
        /// <summary>
        /// Chart whose axes and zoom fields this dialog reads and writes. Only the chart-bound
        /// constructor sets it.
        /// </summary>
        private readonly uctrlGraphChart _uctVisuChart;
        /// <summary>
        /// Builds the controls only and leaves _uctVisuChart null. The chart-bound constructor
        /// below chains to this one.
        /// </summary>
        public frmChartZoom()
        {
            InitializeComponent();
        }
        public frmChartZoom(uctrlGraphChart uctVisuChart)
            : this()
        {
            _uctVisuChart = uctVisuChart;
            // The chart keeps this reference until FormClosing clears it.
            _uctVisuChart.ChartZoomForm = this;
            UpdateLanguageUI();
            cbZoomAutoX.CheckedChanged += cbZoomAutoX_CheckedChanged;
            cbZoomAutoY1.CheckedChanged += cbZoomY1Auto_CheckedChanged;
            cbZoomAutoY2.CheckedChanged += cbZoomY2Auto_CheckedChanged;
            ShowZoomValuesInNumUpDowns();
        }
        /// <summary>
        /// Replaces the designer captions with localized resource texts and returns true. The X
        /// Auto checkbox keeps its designer text.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            // Texte auslesen
            Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_gb_Zoom;
            cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.CHECK_DLG_Close;
            cbZoomAutoY1.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_cbZoomY1Auto;
            lblZoomY1Min.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblZoomY1Min;
            lblZoomY1Max.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblZoomY1Max;
            cbZoomAutoY2.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_cbZoomY2Auto;
            lblZoomY2Min.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblZoomY2Min;
            lblZoomY2Max.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblZoomY2Max;
            lblZoomXAchseZeitfenster.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblZoomXAchseFenster;
            return true;
        }

        /// <summary>
        /// zeigt die neuen Zoom-Werten im Form an (z.B. nach Rücksetzen)
        /// </summary>
        internal protected void ShowZoomValuesInNumUpDowns()
        {
            // Wichtig: da ValueChanged für alle die Verarbeitung anstossen, muss initiales setzen hier ausgewertet werden
            _uctVisuChart._IsInitZoom = true;

            // Zoom Werte Anzeigen
            if (_uctVisuChart._ChartPaneChanel_XAxis.Type == AxisType.Date)
            {
                // The X spin box shows the window width in whole seconds. XDate turns the scale's
                // double values into DateTime, and the seconds of the tick difference are
                // truncated, so a span of 90.7 s shows 90. A span under one second would give 0,
                // so the spin box Minimum is shown instead. Any exception is swallowed and the
                // previous value stays.
                try
                {
                    // nur ganze Zahlen anzeigen
                    var maxDateTime = (DateTime)new XDate(_uctVisuChart._ChartPaneChanel_XAxis.Scale.Max);
                    var minDateTime = (DateTime)new XDate(_uctVisuChart._ChartPaneChanel_XAxis.Scale.Min);
                    var difference = new TimeSpan(maxDateTime.Ticks - minDateTime.Ticks);
                    if ((int)difference.TotalSeconds == 0)
                        nud_ZoomXMax.Value = nud_ZoomXMax.Minimum;
                    else
                        nud_ZoomXMax.Value = (int)difference.TotalSeconds;
                }
                catch { }
            }
            else
            {
                nud_ZoomXMax.Value = (decimal)(_uctVisuChart._ChartPaneChanel_XAxis.Scale.Max - _uctVisuChart._ChartPaneChanel_XAxis.Scale.Min);  // Max enthält Min (z.B. 10000 - 1000 --> Differenz 9000)
            }

            // Filled only when the scale Min is below float.MaxValue. If the current Max lies
            // below the Max box's Minimum, that Minimum is first lowered to Max minus one
            // increment, so the Value assignment falls inside the control's range. Any exception
            // is swallowed.
            if (_uctVisuChart._ChartPaneChanel_YAxis.Scale.Min < float.MaxValue)
            {
                try
                {
                    nud_ZoomY1Min.Value = (decimal)_uctVisuChart._ChartPaneChanel_YAxis.Scale.Min;
                    if (nud_ZoomY1Max.Minimum > (decimal)_uctVisuChart._ChartPaneChanel_YAxis.Scale.Max)
                        nud_ZoomY1Max.Minimum = (decimal)_uctVisuChart._ChartPaneChanel_YAxis.Scale.Max - nud_ZoomY1Max.Increment;
                    nud_ZoomY1Max.Value = (decimal)_uctVisuChart._ChartPaneChanel_YAxis.Scale.Max;
                }
                catch { }
            }

            // Same steps for the second Y axis.
            if (_uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Min < float.MaxValue)
            {
                try
                {
                    nud_ZoomY2Min.Value = (decimal)_uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Min;
                    if (nud_ZoomY2Max.Minimum > (decimal) _uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Max)
                        nud_ZoomY2Max.Minimum = (decimal)_uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Max - nud_ZoomY2Max.Increment;
                    nud_ZoomY2Max.Value = (decimal)_uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Max;
                }
                catch { }
            }

            // Checkboxen
            cbZoomAutoX.Checked = _uctVisuChart._ChartPaneChanel_XAxis.Scale.MaxAuto;
            // Assigning Checked raises CheckedChanged when the value differs, so the auto handlers
            // may run from here. Each checkbox takes its state from its axis's MaxAuto flag.
            cbZoomAutoY1.Checked = _uctVisuChart._ChartPaneChanel_YAxis.Scale.MaxAuto;
            cbZoomAutoY2.Checked = _uctVisuChart._ChartPaneChanel_Y2Axis.Scale.MaxAuto;

            // Cleared last, so only later user edits reach the ValueChanged handlers.
            _uctVisuChart._IsInitZoom = false;
        }
        /// <summary>
        /// Verarbeitung des Ereignisses, wenn der Dialog geschlossen wird
        /// </summary>
        private void frmChartZoom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Referenz kappen, da Dialog geschlossen wird
            if (_uctVisuChart != null) _uctVisuChart.ChartZoomForm = null;
        }

        private void cmd_Help_Click(object sender, EventArgs e)
        {
            // Opens the help entry for this dialog by its resource key.
            AppSettings.ShowHelpRes(this, "HELP_Dialog_Zoom");
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosing, which detaches the dialog from the chart.
            Close();
        }

        /// <summary>
        /// Abhängig von der Checkbox werden die Manually-Felder Enabled False gesetzt
        /// </summary>
        private void cbZoomY1Auto_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the Min and Max boxes are disabled, both scale ends return to
            // automatic, and the axis is recomputed and redrawn. The boxes are then refreshed with
            // the new range. When unchecked, only the boxes are enabled and the scale keeps its
            // current limits until a box is edited. In both cases the state is stored in
            // _ZoomY1.IsAutoZoom.
            bool bZoomIsAuto = cbZoomAutoY1.Checked;
            nud_ZoomY1Max.Enabled = !bZoomIsAuto;
            nud_ZoomY1Min.Enabled = !bZoomIsAuto;
            if (bZoomIsAuto)
            {
                // Checkbox selbst wieder ausschalten vor dem Autowerden z.B. bei SkalenZuweisung (zum UnDoZoom)
                _uctVisuChart._ChartPaneChanel_YAxis.Scale.MaxAuto = true;
                _uctVisuChart._ChartPaneChanel_YAxis.Scale.MinAuto = true;
                _uctVisuChart.zGraph.AxisChange();
                _uctVisuChart.zGraph.Invalidate();
                ShowZoomValuesInNumUpDowns();
            }
            _uctVisuChart._ZoomY1.IsAutoZoom = bZoomIsAuto;
        }
        private void cbZoomY2Auto_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the Y1 handler, for the second Y axis and _ZoomY2.
            bool bZoomIsAuto = cbZoomAutoY2.Checked;
            nud_ZoomY2Max.Enabled = !bZoomIsAuto;
            nud_ZoomY2Min.Enabled = !bZoomIsAuto;
            if (bZoomIsAuto)
            {
                // Checkbox selbst wieder ausschalten vor dem Autowerden z.B. bei SkalenZuweisung (zum UnDoZoom)
                _uctVisuChart._ChartPaneChanel_Y2Axis.Scale.MaxAuto = true;
                _uctVisuChart._ChartPaneChanel_Y2Axis.Scale.MinAuto = true;
                _uctVisuChart.zGraph.AxisChange();
                _uctVisuChart.zGraph.Invalidate();
                ShowZoomValuesInNumUpDowns();
            }
            _uctVisuChart._ZoomY2.IsAutoZoom = bZoomIsAuto;
        }

        /// <summary>
        /// HandleChange für NumUpDownY
        /// </summary>
        private void nud_ZoomY1Min_ValueChanged(object sender, EventArgs e)
        {
            // Stores the new minimum in _ZoomY1 and in the axis scale. If Max is now below Min,
            // Max is moved to Min plus one increment; this raises Max's own ValueChanged, which
            // applies that Max as well. Max's Minimum is then raised above Min. With increment i,
            // Min 5 and Max 3 give Max 5+i and a Max Minimum of 5+i.
            if (_uctVisuChart._IsInitZoom) return;
            _uctVisuChart._ZoomY1.ZoomMin = (float)nud_ZoomY1Min.Value;
            _uctVisuChart._ChartPaneChanel_YAxis.Scale.Min = _uctVisuChart._ZoomY1.ZoomMin;
            if (nud_ZoomY1Max.Value < nud_ZoomY1Min.Value)
                nud_ZoomY1Max.Value = nud_ZoomY1Min.Value + nud_ZoomY1Max.Increment;
            nud_ZoomY1Max.Minimum = nud_ZoomY1Min.Value + nud_ZoomY1Min.Increment;
            // graph neu skalieren
            _uctVisuChart.zGraph.AxisChange();
            _uctVisuChart.zGraph.Invalidate();
        }
        /// <summary>
        /// HandleChange für NumUpDownY2
        /// </summary>
        private void nud_ZoomY2Min_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the Y1 minimum handler, for the second Y axis.
            if (_uctVisuChart._IsInitZoom) return;
            _uctVisuChart._ZoomY2.ZoomMin = (float)nud_ZoomY2Min.Value;
            _uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Min = _uctVisuChart._ZoomY2.ZoomMin;
            if (nud_ZoomY2Max.Value < nud_ZoomY2Min.Value)
                nud_ZoomY2Max.Value = nud_ZoomY2Min.Value + nud_ZoomY2Max.Increment;
            nud_ZoomY2Max.Minimum = nud_ZoomY2Min.Value + nud_ZoomY2Min.Increment;
            // graph neu skalieren
            _uctVisuChart.zGraph.AxisChange();
            _uctVisuChart.zGraph.Invalidate();
        }

        /// <summary>
        /// HandleChange für NumUpDownY
        /// </summary>
        private void nud_ZoomY1Max_ValueChanged(object sender, EventArgs e)
        {
            // Stores the new maximum in _ZoomY1 and in the scale, then redraws. It relies on the
            // Max box's Minimum, which the Min handler raises, to keep Max above Min.
            if (_uctVisuChart._IsInitZoom) return;
            _uctVisuChart._ZoomY1.ZoomMax = (float)nud_ZoomY1Max.Value;
            _uctVisuChart._ChartPaneChanel_YAxis.Scale.Max = _uctVisuChart._ZoomY1.ZoomMax;
            _uctVisuChart.zGraph.AxisChange();
            _uctVisuChart.zGraph.Invalidate();
        }
        /// <summary>
        /// HandleChange für NumUpDownY2
        /// </summary>
        private void nud_ZoomY2Max_ValueChanged(object sender, EventArgs e)
        {
            // Same as the Y1 maximum handler, for the second Y axis.
            if (_uctVisuChart._IsInitZoom) return;
            _uctVisuChart._ZoomY2.ZoomMax = (float)nud_ZoomY2Max.Value;
            _uctVisuChart._ChartPaneChanel_Y2Axis.Scale.Max = _uctVisuChart._ZoomY2.ZoomMax;
            _uctVisuChart.zGraph.AxisChange();
            _uctVisuChart.zGraph.Invalidate();
        }

        /// <summary>
        /// HandleChange für NumUpDownX-Zeitfenster
        /// </summary>
        private void nud_ZoomXFenster_ValueChanged(object sender, EventArgs e)
        {
            if (_uctVisuChart._IsInitZoom) return;
            // An unchanged width returns early, so pressing Return after a spin that already
            // applied the value does not recompute. Otherwise the width is stored, and the X scale
            // Max is set to Min plus the width while Min stays fixed.
            if (_uctVisuChart._ZoomSichtbaresZeitfenster == (float)nud_ZoomXMax.Value) return;
            _uctVisuChart._ZoomSichtbaresZeitfenster = (float)nud_ZoomXMax.Value;

            // Date axes hold XDate values, so the width is added as seconds, giving Min plus 30 s
            // for a width of 30. Other axes add the width directly, so Min 1000 with width 500
            // gives Max 1500.
            if (_uctVisuChart._ChartPaneChanel_XAxis.Type == AxisType.Date)
            {
                // Zeitfenster auf Sekunden speichern
                var dtMax = new XDate(_uctVisuChart._ChartPaneChanel_XAxis.Scale.Min);
                dtMax.AddSeconds(_uctVisuChart._ZoomSichtbaresZeitfenster);
                _uctVisuChart._ChartPaneChanel_XAxis.Scale.Max = dtMax;
            }
            else
            {
                _uctVisuChart._ChartPaneChanel_XAxis.Scale.Max = _uctVisuChart._ChartPaneChanel_XAxis.Scale.Min + _uctVisuChart._ZoomSichtbaresZeitfenster;
            }
            _uctVisuChart.zGraph.AxisChange();
            _uctVisuChart.zGraph.Invalidate();
        }

        /// <summary>
        /// umstellen auf Eingabe bei Return
        /// </summary>
        private void nud_ZoomY1Min_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the entry at once by calling the ValueChanged handler directly, and
            // Handled stops further processing of the key. The handlers ignore their sender and
            // arguments, so null is passed.
            if (e.KeyCode == Keys.Return)
            {
                nud_ZoomY1Min_ValueChanged(null, null);
                e.Handled = true;
            }
        }
        private void nud_ZoomY2Min_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nud_ZoomY2Min_ValueChanged(null, null);
                e.Handled = true;
            }
        }
        private void nud_ZoomY1Max_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nud_ZoomY1Max_ValueChanged(null, null);
                e.Handled = true;
            }
        }
        private void nud_ZoomY2Max_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nud_ZoomY2Max_ValueChanged(null, null);
                e.Handled = true;
            }
        }
        private void nud_ZoomXFenster_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Return handling for the X window width. Its handler skips the update when the
            // width is unchanged.
            if (e.KeyCode == Keys.Return)
            {
                nud_ZoomXFenster_ValueChanged(null, null);
                e.Handled = true;
            }
        }

        private void cbZoomAutoX_CheckedChanged(object sender, EventArgs e)
        {
            // X counterpart of the Y auto handlers. Only one box, the window width, is toggled,
            // and the state goes to _ZoomX.IsAutoZoom.
            bool bZoomXIsAuto = cbZoomAutoX.Checked;
            nud_ZoomXMax.Enabled = !bZoomXIsAuto;
            if (bZoomXIsAuto)
            {
                // Checkbox selbst wieder ausschalten vor dem Autowerden z.B. bei SkalenZuweisung (zum UnDoZoom)
                _uctVisuChart._ChartPaneChanel_XAxis.Scale.MaxAuto = true;
                _uctVisuChart._ChartPaneChanel_XAxis.Scale.MinAuto = true;
                _uctVisuChart.zGraph.AxisChange();
                _uctVisuChart.zGraph.Invalidate();
                ShowZoomValuesInNumUpDowns();  // nur wenn Autozoom eingeschaltet ist, ansonsten wird bei Übernahme gleich zurückgesetzt
            }
            _uctVisuChart._ZoomX.IsAutoZoom = bZoomXIsAuto;
        }

        private void frmChartZoom_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the NumUpDownEx controls that InitializeComponent created with it,
            // so disposing the container releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.cbZoomAutoX = new global::System.Windows.Forms.CheckBox();
            this.cbZoomAutoY2 = new global::System.Windows.Forms.CheckBox();
            this.lblZoomY2Min = new global::System.Windows.Forms.Label();
            this.lblZoomXAchseZeitfenster = new global::System.Windows.Forms.Label();
            this.lblZoomY2Max = new global::System.Windows.Forms.Label();
            this.nud_ZoomY2Max = new global::ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.nud_ZoomY2Min = new global::ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.cbZoomAutoY1 = new global::System.Windows.Forms.CheckBox();
            this.lblZoomY1Min = new global::System.Windows.Forms.Label();
            this.lblZoomY1Max = new global::System.Windows.Forms.Label();
            this.nud_ZoomY1Max = new global::ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.nud_ZoomY1Min = new global::ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.nud_ZoomXMax = new global::ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY2Max)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY2Min)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY1Max)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY1Min)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomXMax)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new global::System.Drawing.Point(316, 117);
            this.cmdHelp.Click += new global::System.EventHandler(this.cmd_Help_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new global::System.Drawing.Point(221, 117);
            this.cmdCancel.Click += new global::System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new global::System.Drawing.Point(125, 117);
            this.cmdOk.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbZoomAutoX);
            this.groupBox1.Controls.Add(this.cbZoomAutoY2);
            this.groupBox1.Controls.Add(this.lblZoomY2Min);
            this.groupBox1.Controls.Add(this.lblZoomXAchseZeitfenster);
            this.groupBox1.Controls.Add(this.lblZoomY2Max);
            this.groupBox1.Controls.Add(this.nud_ZoomY2Max);
            this.groupBox1.Controls.Add(this.nud_ZoomY2Min);
            this.groupBox1.Controls.Add(this.cbZoomAutoY1);
            this.groupBox1.Controls.Add(this.lblZoomY1Min);
            this.groupBox1.Controls.Add(this.lblZoomY1Max);
            this.groupBox1.Controls.Add(this.nud_ZoomY1Max);
            this.groupBox1.Controls.Add(this.nud_ZoomY1Min);
            this.groupBox1.Controls.Add(this.nud_ZoomXMax);
            this.groupBox1.Location = new global::System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(350, 100);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // cbZoomAutoX
            // 
            this.cbZoomAutoX.AutoSize = true;
            this.cbZoomAutoX.Checked = true;
            this.cbZoomAutoX.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbZoomAutoX.Location = new global::System.Drawing.Point(7, 21);
            this.cbZoomAutoX.Name = "cbZoomAutoX";
            this.cbZoomAutoX.Size = new global::System.Drawing.Size(48, 17);
            this.cbZoomAutoX.TabIndex = 38;
            this.cbZoomAutoX.Text = "Auto";
            this.cbZoomAutoX.UseVisualStyleBackColor = true;
            // 
            // cbZoomAutoY2
            // 
            this.cbZoomAutoY2.AutoSize = true;
            this.cbZoomAutoY2.Checked = true;
            this.cbZoomAutoY2.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbZoomAutoY2.Location = new global::System.Drawing.Point(7, 71);
            this.cbZoomAutoY2.Name = "cbZoomAutoY2";
            this.cbZoomAutoY2.Size = new global::System.Drawing.Size(48, 17);
            this.cbZoomAutoY2.TabIndex = 34;
            this.cbZoomAutoY2.Text = "Auto";
            this.cbZoomAutoY2.UseVisualStyleBackColor = true;
            // 
            // lblZoomY2Min
            // 
            this.lblZoomY2Min.Location = new global::System.Drawing.Point(88, 73);
            this.lblZoomY2Min.Name = "lblZoomY2Min";
            this.lblZoomY2Min.Size = new global::System.Drawing.Size(41, 13);
            this.lblZoomY2Min.TabIndex = 33;
            this.lblZoomY2Min.Text = "Min";
            this.lblZoomY2Min.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZoomXAchseZeitfenster
            // 
            this.lblZoomXAchseZeitfenster.Location = new global::System.Drawing.Point(116, 18);
            this.lblZoomXAchseZeitfenster.Name = "lblZoomXAchseZeitfenster";
            this.lblZoomXAchseZeitfenster.Size = new global::System.Drawing.Size(100, 13);
            this.lblZoomXAchseZeitfenster.TabIndex = 27;
            this.lblZoomXAchseZeitfenster.Text = "X-Achse Zeitfenster";
            this.lblZoomXAchseZeitfenster.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZoomY2Max
            // 
            this.lblZoomY2Max.Location = new global::System.Drawing.Point(224, 73);
            this.lblZoomY2Max.Name = "lblZoomY2Max";
            this.lblZoomY2Max.Size = new global::System.Drawing.Size(32, 13);
            this.lblZoomY2Max.TabIndex = 32;
            this.lblZoomY2Max.Text = "Max";
            this.lblZoomY2Max.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // nud_ZoomY2Max
            // 
            this.nud_ZoomY2Max.DecimalPlaces = 3;
            this.nud_ZoomY2Max.Enabled = false;
            this.nud_ZoomY2Max.Increment = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomY2Max.Location = new global::System.Drawing.Point(262, 69);
            this.nud_ZoomY2Max.Maximum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomY2Max.Minimum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomY2Max.Name = "nud_ZoomY2Max";
            this.nud_ZoomY2Max.Size = new global::System.Drawing.Size(82, 20);
            this.nud_ZoomY2Max.TabIndex = 30;
            this.nud_ZoomY2Max.Value = new global::System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nud_ZoomY2Max.ValueAsFloat = 0F;
            this.nud_ZoomY2Max.ValueChanged += new global::System.EventHandler(this.nud_ZoomY2Max_ValueChanged);
            this.nud_ZoomY2Max.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.nud_ZoomY2Max_KeyDown);
            // 
            // nud_ZoomY2Min
            // 
            this.nud_ZoomY2Min.DecimalPlaces = 3;
            this.nud_ZoomY2Min.Enabled = false;
            this.nud_ZoomY2Min.Increment = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomY2Min.Location = new global::System.Drawing.Point(135, 69);
            this.nud_ZoomY2Min.Maximum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomY2Min.Minimum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomY2Min.Name = "nud_ZoomY2Min";
            this.nud_ZoomY2Min.Size = new global::System.Drawing.Size(82, 20);
            this.nud_ZoomY2Min.TabIndex = 31;
            this.nud_ZoomY2Min.Value = new global::System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nud_ZoomY2Min.ValueAsFloat = 0F;
            this.nud_ZoomY2Min.ValueChanged += new global::System.EventHandler(this.nud_ZoomY2Min_ValueChanged);
            this.nud_ZoomY2Min.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.nud_ZoomY2Min_KeyDown);
            // 
            // cbZoomAutoY1
            // 
            this.cbZoomAutoY1.AutoSize = true;
            this.cbZoomAutoY1.Checked = true;
            this.cbZoomAutoY1.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbZoomAutoY1.Location = new global::System.Drawing.Point(7, 46);
            this.cbZoomAutoY1.Name = "cbZoomAutoY1";
            this.cbZoomAutoY1.Size = new global::System.Drawing.Size(48, 17);
            this.cbZoomAutoY1.TabIndex = 29;
            this.cbZoomAutoY1.Text = "Auto";
            this.cbZoomAutoY1.UseVisualStyleBackColor = true;
            // 
            // lblZoomY1Min
            // 
            this.lblZoomY1Min.Location = new global::System.Drawing.Point(88, 48);
            this.lblZoomY1Min.Name = "lblZoomY1Min";
            this.lblZoomY1Min.Size = new global::System.Drawing.Size(41, 13);
            this.lblZoomY1Min.TabIndex = 28;
            this.lblZoomY1Min.Text = "Min";
            this.lblZoomY1Min.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZoomY1Max
            // 
            this.lblZoomY1Max.Location = new global::System.Drawing.Point(224, 48);
            this.lblZoomY1Max.Name = "lblZoomY1Max";
            this.lblZoomY1Max.Size = new global::System.Drawing.Size(32, 13);
            this.lblZoomY1Max.TabIndex = 26;
            this.lblZoomY1Max.Text = "Max";
            this.lblZoomY1Max.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // nud_ZoomY1Max
            // 
            this.nud_ZoomY1Max.DecimalPlaces = 3;
            this.nud_ZoomY1Max.Enabled = false;
            this.nud_ZoomY1Max.Increment = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomY1Max.Location = new global::System.Drawing.Point(262, 44);
            this.nud_ZoomY1Max.Maximum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomY1Max.Minimum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomY1Max.Name = "nud_ZoomY1Max";
            this.nud_ZoomY1Max.Size = new global::System.Drawing.Size(82, 20);
            this.nud_ZoomY1Max.TabIndex = 23;
            this.nud_ZoomY1Max.Value = new global::System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nud_ZoomY1Max.ValueAsFloat = 0F;
            this.nud_ZoomY1Max.ValueChanged += new global::System.EventHandler(this.nud_ZoomY1Max_ValueChanged);
            this.nud_ZoomY1Max.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.nud_ZoomY1Max_KeyDown);
            // 
            // nud_ZoomY1Min
            // 
            this.nud_ZoomY1Min.DecimalPlaces = 3;
            this.nud_ZoomY1Min.Enabled = false;
            this.nud_ZoomY1Min.Increment = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomY1Min.Location = new global::System.Drawing.Point(135, 44);
            this.nud_ZoomY1Min.Maximum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomY1Min.Minimum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomY1Min.Name = "nud_ZoomY1Min";
            this.nud_ZoomY1Min.Size = new global::System.Drawing.Size(82, 20);
            this.nud_ZoomY1Min.TabIndex = 24;
            this.nud_ZoomY1Min.Value = new global::System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nud_ZoomY1Min.ValueAsFloat = 0F;
            this.nud_ZoomY1Min.ValueChanged += new global::System.EventHandler(this.nud_ZoomY1Min_ValueChanged);
            this.nud_ZoomY1Min.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.nud_ZoomY1Min_KeyDown);
            // 
            // nud_ZoomXMax
            // 
            this.nud_ZoomXMax.DecimalPlaces = 3;
            this.nud_ZoomXMax.Enabled = false;
            this.nud_ZoomXMax.Increment = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomXMax.Location = new global::System.Drawing.Point(262, 18);
            this.nud_ZoomXMax.Maximum = new global::System.Decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomXMax.Minimum = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nud_ZoomXMax.Name = "nud_ZoomXMax";
            this.nud_ZoomXMax.Size = new global::System.Drawing.Size(82, 20);
            this.nud_ZoomXMax.TabIndex = 25;
            this.nud_ZoomXMax.Value = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_ZoomXMax.ValueAsFloat = 1F;
            this.nud_ZoomXMax.ValueChanged += new global::System.EventHandler(this.nud_ZoomXFenster_ValueChanged);
            this.nud_ZoomXMax.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.nud_ZoomXFenster_KeyDown);
            // 
            // frmChartZoom
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(368, 149);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChartZoom";
            this.Text = "Zoom Einstellungen";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmChartZoom_FormClosing);
            this.Load += new global::System.EventHandler(this.frmChartZoom_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY2Max)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY2Min)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY1Max)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomY1Min)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nud_ZoomXMax)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::System.Windows.Forms.CheckBox cbZoomAutoY2;
        private global::System.Windows.Forms.Label lblZoomY2Min;
        private global::System.Windows.Forms.Label lblZoomY2Max;
        private global::ZaldeRel.Bases.UI.NumUpDownEx nud_ZoomY2Max;
        private global::ZaldeRel.Bases.UI.NumUpDownEx nud_ZoomY2Min;
        private global::System.Windows.Forms.CheckBox cbZoomAutoY1;
        private global::System.Windows.Forms.Label lblZoomY1Min;
        private global::System.Windows.Forms.Label lblZoomXAchseZeitfenster;
        private global::System.Windows.Forms.Label lblZoomY1Max;
        private global::ZaldeRel.Bases.UI.NumUpDownEx nud_ZoomY1Max;
        private global::ZaldeRel.Bases.UI.NumUpDownEx nud_ZoomY1Min;
        /// <summary>
        /// Despite the name, this box shows and sets the width of the visible X range (Max minus
        /// Min), in seconds on date axes.
        /// </summary>
        private global::ZaldeRel.Bases.UI.NumUpDownEx nud_ZoomXMax;
        private CheckBox cbZoomAutoX;
        private global::System.ComponentModel.IContainer components = null;  // Required designer variable.
    }
}
