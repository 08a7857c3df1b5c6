/*
 * Lays out a grid of single-channel graphs and passes each per-channel setting to the graph at the
 * same index. SetMehrkanal must run first: it disposes the old graphs, builds rows × columns new
 * ones and routes their delete event to this control's DeleteGraph. Until SetMehrkanal runs, the
 * graph array is empty and every setter does nothing. Array setters go by index, so entry i goes
 * to graph i, which sits in row i / columns and column i % columns. Single-value setters are
 * copied to every graph, and the inherited timer calls GuiUpdate on each graph that has a logger.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Measurement.Logger;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Mehrkanaldarstellung: je Grafikkanal eine Grafik in einer Tabelle (2, 3, 4, 6, 16 oder 32 Felder)
    /// </summary>
    public class uctrlMeasKanalMehrkanal : uctrlMeasKanalBase
    {
        #region Felder

        public TableLayoutPanel tlp_Mehrkanal;
        /// <summary>
        /// Starts as an empty array rather than null, so the setters, SetDeleteButtonVisible and
        /// the timer tick can run safely before SetMehrkanal and simply loop zero times.
        /// </summary>
        private uctrGraph2[] _grafen = new uctrGraph2[0];

        #endregion

        #region Events

        /// <summary>
        /// Der Löschen-Knopf einer Grafik wurde gedrückt (sender ist die Grafik)
        /// </summary>
        public event EventHandler DeleteGraph;

        #endregion

        #region Konstruktor

        public uctrlMeasKanalMehrkanal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor runs first and has already created RefreshTimer with 250 ms, so it
        /// can be enabled and hooked here; ticks start even before any graphs exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp_Mehrkanal = new TableLayoutPanel();
            this.SuspendLayout();
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Tick += new EventHandler(this.RefreshTimer_Tick);
            // 
            // tlp_Mehrkanal
            // 
            this.tlp_Mehrkanal.Dock = DockStyle.Fill;
            this.tlp_Mehrkanal.Name = "tlp_Mehrkanal";
            this.tlp_Mehrkanal.AllowDrop = true;
            // 
            // uctrlMeasKanalMehrkanal
            // 
            this.Controls.Add(this.tlp_Mehrkanal);
            this.Name = "uctrlMeasKanalMehrkanal";
            this.ResumeLayout(false);
        }

        #endregion

        #region Aufbau

        /// <summary>
        /// Baut die Tabelle der Grafiken für die Mehrkanalart auf (Zeilen x Spalten)
        /// </summary>
        public void SetMehrkanal(EFAMeasMultiChanelMode mode)
        {
            // MultiGraf2_2 and MultiGraf45 share a 2×2 grid, and MultiGraf3_2 and MultiGraf6665
            // share 3×2. Any other mode, including values not listed, falls to the default of 8×4
            // = 32 graphs.
            int zeilen, spalten;
            switch (mode)
            {
                case EFAMeasMultiChanelMode.MultiGraf2_1: zeilen = 2; spalten = 1; break;
                case EFAMeasMultiChanelMode.MultiGraf3_1: zeilen = 3; spalten = 1; break;
                case EFAMeasMultiChanelMode.MultiGraf2_2:
                case EFAMeasMultiChanelMode.MultiGraf45: zeilen = 2; spalten = 2; break;
                case EFAMeasMultiChanelMode.MultiGraf3_2:
                case EFAMeasMultiChanelMode.MultiGraf6665: zeilen = 3; spalten = 2; break;
                case EFAMeasMultiChanelMode.MultiGrafParameter: zeilen = 4; spalten = 4; break;
                default: zeilen = 8; spalten = 4; break;
            }
            tlp_Mehrkanal.SuspendLayout();
            // Each old graph is unhooked before it is disposed, so it can no longer raise
            // DeleteGraph through this control; the Clear below then removes whatever is left in
            // the panel.
            foreach (uctrGraph2 graf in _grafen)
            {
                graf.DeleteGraph -= new EventHandler(this.Graf_DeleteGraph);
                graf.Dispose();
            }
            tlp_Mehrkanal.Controls.Clear();
            tlp_Mehrkanal.RowStyles.Clear();
            tlp_Mehrkanal.ColumnStyles.Clear();
            tlp_Mehrkanal.RowCount = zeilen;
            tlp_Mehrkanal.ColumnCount = spalten;
            // Each row and each column gets an equal percent share, e.g. 3 rows get 33.33% each,
            // so the cells divide the space evenly.
            for (int i = 0; i < zeilen; i++)
                tlp_Mehrkanal.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / zeilen));
            for (int i = 0; i < spalten; i++)
                tlp_Mehrkanal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / spalten));
            // The array is replaced, not resized, so references taken earlier through Chanel_Grafs
            // point to the disposed graphs.
            _grafen = new uctrGraph2[zeilen * spalten];
            for (int i = 0; i < _grafen.Length; i++)
            {
                _grafen[i] = new uctrGraph2();
                _grafen[i].Dock = DockStyle.Fill;
                // Each cell shows one channel, which is why the setters below wrap single values
                // into one-element arrays.
                _grafen[i].KanalAnzahl = 1;
                _grafen[i].IsInMultiChanel = true;
                _grafen[i].DeleteGraph += new EventHandler(this.Graf_DeleteGraph);
                // Cells fill row by row: with 2 columns, graph 3 goes to column 3 % 2 = 1, row 3 /
                // 2 = 1.
                tlp_Mehrkanal.Controls.Add(_grafen[i], i % spalten, i / spalten);
            }
            tlp_Mehrkanal.ResumeLayout(true);
        }

        /// <summary>
        /// Zeigt den Löschen-Knopf der belegten Grafiken (nicht während der Messung)
        /// </summary>
        public void SetDeleteButtonVisible(bool isVisible)
        {
            // A graph counts as occupied only when its Logger array and its first entry are set;
            // unoccupied graphs get a hidden button whatever isVisible says.
            foreach (uctrGraph2 graf in _grafen)
                graf.DeleteButtonVisible = isVisible && graf.Logger != null && graf.Logger[0] != null;
        }

        private void Graf_DeleteGraph(object sender, EventArgs e)
        {
            // The graph is passed on as sender, so the subscriber can tell which cell was clicked;
            // with no subscriber nothing happens.
            if (DeleteGraph != null)
                DeleteGraph(sender, e);
        }

        #endregion

        #region Eigenschaften je Grafik

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public uctrGraph2[] Chanel_Grafs
        {
            // Returns the field itself, not a copy, and it is replaced on every SetMehrkanal.
            get { return _grafen; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDataLogger[] LoggerKanaele
        {
            set
            {
                for (int i = 0; i < _grafen.Length; i++)
                {
                    // Graph i is occupied only if the array reaches index i and the entry is
                    // non-null. For example, 4 loggers on 6 graphs leave graphs 4 and 5 with a
                    // null Logger and a hidden delete button. A null value clears all graphs.
                    bool isBelegt = value != null && value.Length > i && value[i] != null;
                    _grafen[i].Logger = isBelegt ? new QUAREBEXMeasDataLogger[] { value[i] } : null;
                    _grafen[i].DeleteButtonVisible = isBelegt;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDeviceChanelMapping[] Chanel_Titel
        {
            set
            {
                for (int i = 0; i < _grafen.Length; i++)
                {
                    // The title is the device type name, " | ", and the station name for
                    // InputChanel + 1, so input 0 is requested as 1. Missing or null entries reset
                    // the title to an empty string.
                    _grafen[i].Chanel_Titel = value != null && value.Length > i && value[i] != null
                        ? value[i].Device.DeviceTypeName + " | " + value[i].Device.MeasGetStationNameWithChanel(value[i].Mapping.InputChanel + 1)
                        : "";
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXMeasDeviceChanelMapping[] Chanel_AxisYUnit
        {
            set
            {
                for (int i = 0; i < _grafen.Length; i++)
                {
                    // Same index rule and InputChanel + 1 as the title, but here the unit text of
                    // the channel is taken; missing entries reset it to an empty string.
                    _grafen[i].Chanel_AxisYUnit = value != null && value.Length > i && value[i] != null
                        ? value[i].Device.MeasGetUnit(value[i].Mapping.InputChanel + 1).Unit
                        : "";
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_LineStyle
        {
            set
            {
                // The loop stops at the shorter of the two arrays, so graphs beyond value's length
                // keep their previous style rather than being reset, and a null value changes
                // nothing.
                for (int i = 0; i < _grafen.Length && value != null && i < value.Length; i++)
                    _grafen[i].Chanel_LineStyle = new QUAREBEXChartLineStyle[] { value[i] };
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartSymbolStyle[] Chanel_SymbolStyle
        {
            set
            {
                for (int i = 0; i < _grafen.Length && value != null && i < value.Length; i++)
                    _grafen[i].Chanel_SymbolStyle = new QUAREBEXChartSymbolStyle[] { value[i] };
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefValStyle
        {
            // One and the same style instance is handed to every graph.
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_RefValStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefAStyle
        {
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_RefAStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefBStyle
        {
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_RefBStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_MinMaxStyle
        {
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_MinMaxStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_SetPointLineStyle
        {
            // Every graph receives the whole array, unlike Chanel_LineStyle, which gives each
            // graph only its own entry.
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_SetPointLineStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelSetPoint[][] Chanel_SetPoints
        {
            set
            {
                // value[i] is already an array of set points and goes to graph i as it is; the
                // lengths follow the same rule as the style setters.
                for (int i = 0; i < _grafen.Length && value != null && i < value.Length; i++)
                    _grafen[i].Chanel_SetPoints = value[i];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EFAChartVisibleElements Chanel_VisibleElements
        {
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_VisibleElements = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Chanel_VisibleTimeWindows
        {
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_VisibleTimeWindows = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Chanel_XAutoscale
        {
            set { foreach (uctrGraph2 graf in _grafen) graf.Chanel_XAutoscale = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartZoom[] Chanel_Zoom
        {
            set
            {
                // Only the Y1 zoom of each graph is set here.
                for (int i = 0; i < _grafen.Length && value != null && i < value.Length; i++)
                    _grafen[i].Chanel_ZoomY1 = value[i];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelVisuMode[] Chanel_VisuMode
        {
            set
            {
                for (int i = 0; i < _grafen.Length && value != null && i < value.Length; i++)
                    _grafen[i].Chanel_VisuMode = value[i];
            }
        }

        #endregion

        #region Timer

        void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // Graphs without a logger are skipped; before SetMehrkanal the array is empty and a
            // tick does nothing.
            foreach (uctrGraph2 graf in _grafen)
            {
                if (graf.Logger != null)
                    graf.GuiUpdate();
            }
        }

        #endregion
    }
}
