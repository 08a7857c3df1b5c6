/*
 * Shows one archive logger in three tabs: general data as label-value rows, measured values in a
 * virtual list and device errors in a plain list. AddLogger fills all three. The measured values
 * are not copied into rows but kept in _Messwerte. RetrieveVirtualItem builds each visible row
 * from that list on demand, and the double-click handler uses it to raise OnMeasValueKlick with
 * the clicked SFAMeasData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Measurement.Logger.Archiv;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Protokolldaten einer Messdatei im Archiv-Viewer: Allgemein, Messwerte und Gerätefehler
    /// </summary>
    public class uctrlArchivProtokollDaten : UserControl, ISupportInitialize
    {
        #region Declarations

        private readonly TabControl tabDaten;
        private readonly FlowLayoutPanel flpAllgemein;
        private readonly ListView lvMesswerte;
        private readonly ListView lvFehler;

        /// <summary>
        /// This is the source of the virtual value list. The list view's VirtualListSize must match
        /// its Count, since every row index is looked up here.
        /// </summary>
        private List<SFAMeasData> _Messwerte = new List<SFAMeasData>();
        /// <summary>
        /// Number format for measured values, rebuilt from the logger's decimal places; seconds
        /// always use three decimals.
        /// </summary>
        private string _Format = "f3";

        #endregion Declarations

        #region Nested

        /// <summary>
        /// Doppelklick auf einen Messwert
        /// </summary>
        public class QUAREBEXMeasArchivValueDoubleClickEventArgs : EventArgs
        {
            public SFAMeasData MeasData;

            public QUAREBEXMeasArchivValueDoubleClickEventArgs(SFAMeasData MeasData)
            {
                this.MeasData = MeasData;
            }
        }

        #endregion Nested

        #region Events

        public event EventHandler<QUAREBEXMeasArchivValueDoubleClickEventArgs> OnMeasValueKlick;

        #endregion Events

        #region Constructors

        public uctrlArchivProtokollDaten()
        {
            this.flpAllgemein = new FlowLayoutPanel();
            this.flpAllgemein.Dock = DockStyle.Fill;
            this.flpAllgemein.FlowDirection = FlowDirection.TopDown;
            this.flpAllgemein.AutoScroll = true;

            this.lvMesswerte = NeueListe(Resources.ARCHIV_VIEWERDATA_dgv_MeasValues_ColumnText_0,
                                         Resources.ARCHIV_VIEWERDATA_dgv_MeasValues_ColumnText_1);
            // In virtual mode the list holds no items; instead it asks RetrieveVirtualItem for
            // each row it displays.
            this.lvMesswerte.VirtualMode = true;
            this.lvMesswerte.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.lvMesswerte_RetrieveVirtualItem);
            this.lvMesswerte.DoubleClick += new EventHandler(this.lvMesswerte_DoubleClick);

            this.lvFehler = NeueListe(Resources.ARCHIV_VIEWERDATA_dgv_Errors_ColumnText_0,
                                      Resources.ARCHIV_VIEWERDATA_dgv_Errors_ColumnText_1,
                                      Resources.ARCHIV_VIEWERDATA_dgv_Errors_ColumnText_2);

            this.tabDaten = new TabControl();
            this.tabDaten.Dock = DockStyle.Fill;
            NeueSeite(Resources.ARCHIV_VIEWERDATA_tp_Allgemein, this.flpAllgemein);
            NeueSeite(Resources.ARCHIV_VIEWERDATA_tp_Values, this.lvMesswerte);
            NeueSeite(Resources.ARCHIV_VIEWERDATA_tp_DeviceErrors, this.lvFehler);
            this.Controls.Add(this.tabDaten);
        }

        #endregion Constructors

        #region Functions

        /// <summary>
        /// Zeigt die Daten des geladenen Archiv-Loggers an
        /// </summary>
        public void AddLogger(QUAREBEXMeasArchivLogger Logger)
        {
            // A null logger leaves the previous display unchanged.
            if (Logger == null)
                return;
            // Negative decimal places are clamped, so Decimalplace 2 gives "f2" and -1 gives "f0".
            this._Format = "f" + Math.Max(0, Logger.Decimalplace);

            // Cleared first so that loading another logger replaces the rows instead of appending
            // to them.
            this.flpAllgemein.Controls.Clear();
            Zeile(Resources.PROTOCOL_Groupe_Stationsname, Logger.DokuDeviceStatioName);
            Zeile(Resources.ARCHIV_ProtFileList_DeviceTyp, Logger.DokuDeviceTypeName);
            Zeile(Resources.ARCHIV_VIEWER_Start, Logger.GetMeasDateTimeStart().ToString());
            Zeile(Resources.ARCHIV_VIEWER_Einheit, Logger.Unit);
            Zeile(Resources.ARCHIV_ProtFileList_MeasCnt, Logger.Count.ToString());
            Zeile(Resources.ARCHIV_VIEWER_YMin, Logger.Min);
            Zeile(Resources.ARCHIV_VIEWER_YMax, Logger.Max);
            Zeile(Resources.ARCHIV_ProtFileList_CRC, CFACRCTool.GetCRCStateString(Logger.CRCState));

            // A logger without measured values shows an empty list rather than failing later in
            // RetrieveVirtualItem.
            this._Messwerte = Logger.MessDaten ?? new List<SFAMeasData>();
            // Set only after _Messwerte is replaced, so every row requested from now on indexes
            // the new list.
            this.lvMesswerte.VirtualListSize = this._Messwerte.Count;

            this.lvFehler.Items.Clear();
            if (Logger.DeviceErrors != null)
            {
                foreach (QUAREBEXMeasErrordata err in Logger.DeviceErrors)
                {
                    // Each error row shows its time in seconds with three decimals, the numeric
                    // error code and the enum name of the error.
                    this.lvFehler.Items.Add(new ListViewItem(new string[] { err.Sec.ToString("f3"), ((int)err.Error).ToString(), err.Error.ToString() }));
                }
            }
        }

        private void Zeile(string Text, string Wert)
        {
            // Each general value becomes its own uctrlArchivData in the top-down flow panel.
            uctrlArchivData data = new uctrlArchivData();
            data.Text = Text;
            data.Value = Wert;
            this.flpAllgemein.Controls.Add(data);
        }

        private static ListView NeueListe(params string[] Spalten)
        {
            ListView lv = new ListView();
            lv.Dock = DockStyle.Fill;
            lv.View = View.Details;
            lv.FullRowSelect = true;
            foreach (string s in Spalten)
            {
                lv.Columns.Add(s, 100);
            }
            return lv;
        }

        private void NeueSeite(string Text, Control Inhalt)
        {
            TabPage tp = new TabPage(Text);
            tp.Controls.Add(Inhalt);
            this.tabDaten.TabPages.Add(tp);
        }

        #endregion Functions

        #region ISupportInitialize

        /// <summary>
        /// Der Designer des Viewers klammert die Initialisierung ein; es gibt nichts aufzuschieben
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion ISupportInitialize

        #region Event handlers

        private void lvMesswerte_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // e.ItemIndex runs from 0 to VirtualListSize-1, and AddLogger keeps that size equal to
            // the count of _Messwerte.
            SFAMeasData d = this._Messwerte[e.ItemIndex];
            e.Item = new ListViewItem(new string[] { d.Sec.ToString("f3"), d.Value.ToString(this._Format) });
        }

        private void lvMesswerte_DoubleClick(object sender, EventArgs e)
        {
            // Uses SelectedIndices, because the index maps straight into _Messwerte. Only the
            // first selected value is reported, and nothing happens without a subscriber or a
            // selection.
            if (OnMeasValueKlick != null && this.lvMesswerte.SelectedIndices.Count > 0)
                OnMeasValueKlick(this, new QUAREBEXMeasArchivValueDoubleClickEventArgs(this._Messwerte[this.lvMesswerte.SelectedIndices[0]]));
        }

        #endregion Event handlers
    }
}
