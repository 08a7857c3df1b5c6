/*
 * Shows several measurement loggers overlaid in one uctrGraph2, with Y1 and Y2 axes, inside a
 * single-cell table layout. The property setters turn per-channel inputs into the graph's combined
 * settings. LoggerKanaele sets the channel count and the loggers, and the array is kept, so it
 * should be assigned before Chanel_Zoom, which reads that kept array to route each zoom to an
 * axis. Chanel_Titel and Chanel_AxisYUnit build legends and axis units from the loggers. The
 * inherited RefreshTimer redraws the graph on each tick until Dispose stops it.
 */
using System.Windows.Forms;
using System.Drawing;
using ZaldeRel.Contracts.DataTyps;
using LordaNo.Meas.Grafen.Uctrls;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Measurement.Logger;
using System.Collections.Generic;
using System.Threading;
using ZaldeRel.Resources.Properties;
using System.Linq;
using System;
using System.Timers;
using System.ComponentModel;

namespace LordaNo.Meas.Grafen
{
	/// <summary>
	/// Description of uctrlMeasKanalUeberlagert.	
	/// </summary>
	public class uctrlMeasKanalUeberlagert : uctrlMeasKanalBase
	{
        

        /// <summary>
        /// Kept from LoggerKanaele so that Chanel_Zoom can check, by the same index, whether each
        /// channel belongs to the Y2 axis; stays null until that setter runs.
        /// </summary>
        private QUAREBEXMeasDataLogger[] _loggerKanaele;
        private TableLayoutPanel tableLayoutPanel8;
        private uctrGraph2 uctrGraph2;
        private System.ComponentModel.IContainer components = null;
            
        #region Designer
        private void InitializeComponent()
        {
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.uctrGraph2 = new LordaNo.Meas.Grafen.uctrGraph2();
            this.tableLayoutPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.uctrGraph2, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(750, 400);
            this.tableLayoutPanel8.TabIndex = 28;
            // 
            // uctrGraph2
            // 
            this.uctrGraph2.BackColor = System.Drawing.Color.Transparent;
            this.uctrGraph2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrGraph2.IsInMultiChanel = false;
            this.uctrGraph2.IsMultiOverloadChanel = false;
            this.uctrGraph2.IsShowChart = true;
            this.uctrGraph2.KanalAnzahl = 1;
            this.uctrGraph2.Location = new System.Drawing.Point(5, 5);
            this.uctrGraph2.Logger = null;
            this.uctrGraph2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.uctrGraph2.MesswerterfassungErrcounter = 0;
            this.uctrGraph2.Name = "uctrGraph2";
            this.uctrGraph2.Size = new System.Drawing.Size(740, 393);
            this.uctrGraph2.TabIndex = 0;
            // 
            // uctrlMeasKanalUeberlagert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tableLayoutPanel8);
            this.Name = "uctrlMeasKanalUeberlagert";
            this.tableLayoutPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        public uctrlMeasKanalUeberlagert()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            // Runs after InitializeComponent, which sets IsMultiOverloadChanel to false, so this
            // overrides that value; the three sample-rate toolbar items are hidden for the
            // overlaid view.
            this.uctrGraph2.IsMultiOverloadChanel = true;
            this.uctrGraph2.tsl_MeasSampleRateSoll.Visible = false;
            this.uctrGraph2.tsc_MeasSampleRateSoll.Visible = false;
            this.uctrGraph2.tss_MeasSampleRateSoll.Visible = false;
		}

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDataLogger[] LoggerKanaele
        {
            // The array is stored before its Length is read, so a null value ends up in
            // _loggerKanaele and the Length read then throws, leaving the graph's count and
            // loggers unchanged.
            set
            {
                _loggerKanaele = value;
                this.uctrGraph2.KanalAnzahl = _loggerKanaele.Length;
                this.uctrGraph2.Logger = _loggerKanaele;
                // Each assignment resets the graph to Measure mode and sets ToolbarVisuModeVisible
                // to false, so a mode chosen earlier does not survive a new logger set.
                this.uctrGraph2.Chanel_VisuMode = new QUAREBEXChanelVisuMode(EFAChanelVisuMode.Measure);
                this.uctrGraph2.ToolbarVisuModeVisible = false;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_LineStyle
        {
            set { 
                this.uctrGraph2.Chanel_LineStyle = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartSymbolStyle[] Chanel_SymbolStyle
        {
            set
            {
                this.uctrGraph2.Chanel_SymbolStyle = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefValStyle
        {
            set
            {
                this.uctrGraph2.Chanel_RefValStyle = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefAStyle
        {
            set
            {
                this.uctrGraph2.Chanel_RefAStyle = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefBStyle
        {
            set
            {
                this.uctrGraph2.Chanel_RefBStyle = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_MinMaxStyle
        {
            set
            {
                this.uctrGraph2.Chanel_MinMaxStyle = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_SetPointLineStyle
        {
            set
            {
                this.uctrGraph2.Chanel_SetPointLineStyle = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Chanel_VisibleTimeWindows
        {
            set
            {
                this.uctrGraph2.Chanel_VisibleTimeWindows = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Chanel_XAutoscale
        {
            set
            {
                this.uctrGraph2.Chanel_XAutoscale = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EFAChartVisibleElements Chanel_VisibleElements
        {
            set
            {
                this.uctrGraph2.Chanel_VisibleElements = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZedGraph.MasterPane Chanel_MasterPane
        {
            get { return this.uctrGraph2.zGraph.MasterPane; }
        }       
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public uctrGraph2 Chanel_Grafs
        {
            get { return this.uctrGraph2; }
        }
      
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDataLogger[] Chanel_Titel
        {
            set
            {
                // Takes loggers rather than strings and builds one legend entry per array slot
                // from each device's Stationsname; a null slot leaves a null entry, so [A, null,
                // B] gives three legends with the middle one null.
                if (value == null)
                    throw new NullReferenceException();
                string[] titel = new string[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i] != null)
                        titel[i] = value[i].Device.Stationsname;
                }
                this.uctrGraph2.Chanel_Legenden = titel;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDataLogger[] Chanel_AxisYUnit
        {
            set
            {
                if (value == null)
                    throw new NullReferenceException();

                // Distinct units are collected per axis; the Contains checks keep each unit once,
                // so two channels with the same unit add a single entry.
                List<string> units = new List<string>();
                List<string> unitsY2 = new List<string>();
                string unit;
                int logger_Chanel;

                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i] != null)
                    {
                        // The device's unit lookup gets the mapping's InputChanel plus one, so
                        // input 0 queries channel 1.
                        logger_Chanel = value[i].ChanelMapping.InputChanel+1;
                        unit = value[i].Device.MeasGetUnit(logger_Chanel).Unit;
                        // A logger not on Y2 counts for Y1 only if the settings entry at the same
                        // index i is above zero. Otherwise, including a Y1 logger whose Y1 entry
                        // is zero, it goes into the Y2 list when the Y2 entry at index i is above
                        // zero. Both settings arrays must be at least as long as value.
                        if (!value[i].IsY2Axis && AppSettings.GeraeteListe.MeasChanelY1AxisChanels[i] > 0)
                        {
                            if (!units.Contains(unit))
                            {
                                units.Add(unit);
                            }
                        }
                        else if (AppSettings.GeraeteListe.MeasChanelY2AxisChanels[i] > 0)
                        {
                            if (!unitsY2.Contains(unit))
                            {
                                unitsY2.Add(unit);
                            }
                        }
                    }
                }
                // Exactly one distinct unit is shown as the axis label; none or several show the
                // ARCHIV_VIEWER_EinheitUnterschiedlich resource text instead, so {V} gives V,
                // while {V, A} or an empty list gives the resource text.
                if (units.Count == 1)
                {
                    this.uctrGraph2.Chanel_AxisYUnit = units[0];
                }
                else
                {
                    this.uctrGraph2.Chanel_AxisYUnit = Resources.ARCHIV_VIEWER_EinheitUnterschiedlich;
                }

                // The same rule is applied to the Y2 axis on its own, so Y1 can show a unit while
                // Y2 shows the resource text.
                if (unitsY2.Count == 1)
                {
                    this.uctrGraph2.Chanel_AxisY2Unit = unitsY2[0];
                }
                else
                {
                    this.uctrGraph2.Chanel_AxisY2Unit = Resources.ARCHIV_VIEWER_EinheitUnterschiedlich;
                }
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartZoom[] Chanel_Zoom
        {
            set
            {
                // Both axes start auto-zoomed with min at float.MaxValue and max at
                // float.MinValue. The first fixed range therefore replaces both bounds, and later
                // ones only widen them: fixed ranges [0,10] and [-5,8] on Y1 give [-5,10]. If no
                // channel has a fixed range, the axis stays auto with these starting bounds.
                QUAREBEXChartZoom zoomY1 = new QUAREBEXChartZoom(true,float.MaxValue, float.MinValue);
                QUAREBEXChartZoom zoomY2 = new QUAREBEXChartZoom(true, float.MaxValue, float.MinValue);

                for (int i = 0; i < value.Length; i++)
                {
                    // Indices beyond the stored logger array, null loggers and auto-zoom entries
                    // add nothing. value itself must not be null, because its Length is read
                    // first.
                    if (_loggerKanaele != null && _loggerKanaele.Length > i && _loggerKanaele[i] != null)
                    {
                        if (!_loggerKanaele[i].IsY2Axis)
                        {
                            if (!value[i].IsAutoZoom)
                            {
                                // A single fixed-range channel switches the whole Y1 axis off
                                // auto-zoom.
                                zoomY1.IsAutoZoom = false;
                                if (zoomY1.ZoomMin > value[i].ZoomMin)
                                    zoomY1.ZoomMin = value[i].ZoomMin;
                                if (zoomY1.ZoomMax < value[i].ZoomMax)
                                    zoomY1.ZoomMax = value[i].ZoomMax;
                            }
                        }
                        else
                        {
                            if (!value[i].IsAutoZoom)
                            {
                                zoomY2.IsAutoZoom = false;
                                if (zoomY2.ZoomMin > value[i].ZoomMin)
                                    zoomY2.ZoomMin = value[i].ZoomMin;
                                if (zoomY2.ZoomMax < value[i].ZoomMax)
                                    zoomY2.ZoomMax = value[i].ZoomMax;
                            }
                        }
                    }
                }
                // Both zooms are assigned on every call, so an axis with no fixed-range channel is
                // reset to auto-zoom each time.
                this.uctrGraph2.Chanel_ZoomY1 = zoomY1;
                this.uctrGraph2.Chanel_ZoomY2 = zoomY2;
            }
        }
        #region Timer

        /// <summary>
        /// Refreshes the graph on every tick without checking visibility.
        /// </summary>
        void RefreshTimer_Tick(object sender, System.EventArgs e)
        {
            this.uctrGraph2.GuiUpdate();
        }


        /// <summary>
        /// The timer and graph are torn down whatever the value of disposing. The timer is stopped
        /// and unhooked before the graph is disposed, so no tick reaches a disposed graph, and both
        /// fields are set to null so a second Dispose skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (RefreshTimer != null)
            {
                RefreshTimer.Stop();
                RefreshTimer.Tick -= RefreshTimer_Tick;
                RefreshTimer.Dispose();
                RefreshTimer = null;
            }

            if (this.uctrGraph2 != null)
            {
                this.uctrGraph2.Dispose();
                this.uctrGraph2 = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
