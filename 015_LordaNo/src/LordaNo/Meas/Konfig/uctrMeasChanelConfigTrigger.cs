/*
 * Edits three trigger objects: start, stop and recording range. Each property setter stores its
 * object and copies its fields into the controls. ValuesSetToTrigger writes every control back
 * into all three objects in place, so all three must be set before it is called. In both condition
 * combos, position 0 means IsTresholdGreather is true and any other position means false. Each
 * number field comes from Wert with a range of plus or minus 9999999999999, at x 355, differing
 * only in row and decimal places. The duration and count fields have their minimum raised to 0
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Trigger eines Grafikkanals (oder aller Kanäle): Start bei Schwellwert oder Datum/Zeit, Stop bei Schwellwert,
    /// Messdauer oder Anzahl Messwerte, Aufzeichnung nur im Messbereich Minimum/Maximum
    /// </summary>
    public class uctrMeasChanelConfigTrigger : ParameterControlBase
    {
        #region Felder

        /// <summary>
        /// Objects kept from the setters; ValuesSetToTrigger changes them in place.
        /// </summary>
        private QUAREBEXTriggerStart _triggerStart;
        private QUAREBEXTriggerStop _triggerStop;
        private QUAREBEXTriggerRange _triggerRange;

        private GroupBox grpStartTrigger;
        private CheckBox chkStartTriggerSchwellwert;
        private ComboBox cbStartTriggerThresholdBedingung;
        private NumUpDownEx nudStartTriggerSchwellwert;
        private CheckBox chkStartTriggerDatumZeit;
        private DateTimePicker dtpStartTriggerDatumZeit;
        private GroupBox grpStopTrigger;
        private CheckBox chkStopTriggerSchwellwert;
        private ComboBox cbStopTriggerThresholdBedingung;
        private NumUpDownEx nudStopTriggerSchwellwert;
        private CheckBox chkStopTriggerMessdauer;
        private NumUpDownEx nudStopTriggerMessdauer;
        private Label lblS;
        private CheckBox chkStopTriggerAnzahlMesswerte;
        private NumUpDownEx nudStopTriggerAnzahlMesswerte;
        private GroupBox grbRange;
        private CheckBox chkBereichsaufzeichnungMinWertActiv;
        private NumUpDownEx nudBereichsaufzeichnungMinWert;
        private CheckBox chkBereichsaufzeichnungMaxWertActiv;
        private NumUpDownEx nudBereichsaufzeichnungMaxWert;

        #endregion

        #region Konstruktor

        public uctrMeasChanelConfigTrigger()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        private void InitializeComponent()
        {
            this.grpStartTrigger = new GroupBox();
            this.chkStartTriggerSchwellwert = Auswahl("chkStartTriggerSchwellwert", 20);
            this.cbStartTriggerThresholdBedingung = Bedingung("cbStartTriggerThresholdBedingung");
            this.nudStartTriggerSchwellwert = Wert("nudStartTriggerSchwellwert", 20, 5);
            this.chkStartTriggerDatumZeit = Auswahl("chkStartTriggerDatumZeit", 50);
            this.dtpStartTriggerDatumZeit = new DateTimePicker();
            this.grpStopTrigger = new GroupBox();
            this.chkStopTriggerSchwellwert = Auswahl("chkStopTriggerSchwellwert", 20);
            this.cbStopTriggerThresholdBedingung = Bedingung("cbStopTriggerThresholdBedingung");
            this.nudStopTriggerSchwellwert = Wert("nudStopTriggerSchwellwert", 20, 5);
            this.chkStopTriggerMessdauer = Auswahl("chkStopTriggerMessdauer", 50);
            this.nudStopTriggerMessdauer = Wert("nudStopTriggerMessdauer", 50, 1);
            this.lblS = new Label();
            this.chkStopTriggerAnzahlMesswerte = Auswahl("chkStopTriggerAnzahlMesswerte", 80);
            this.nudStopTriggerAnzahlMesswerte = Wert("nudStopTriggerAnzahlMesswerte", 80, 0);
            this.grbRange = new GroupBox();
            this.chkBereichsaufzeichnungMinWertActiv = Auswahl("chkBereichsaufzeichnungMinWertActiv", 20);
            this.nudBereichsaufzeichnungMinWert = Wert("nudBereichsaufzeichnungMinWert", 20, 5);
            this.chkBereichsaufzeichnungMaxWertActiv = Auswahl("chkBereichsaufzeichnungMaxWertActiv", 50);
            this.nudBereichsaufzeichnungMaxWert = Wert("nudBereichsaufzeichnungMaxWert", 50, 5);
            this.SuspendLayout();
            // 
            // grpStartTrigger: Schwellwert mit Bedingung, Datum / Zeit
            // 
            this.dtpStartTriggerDatumZeit.Format = DateTimePickerFormat.Custom;
            this.dtpStartTriggerDatumZeit.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpStartTriggerDatumZeit.Location = new Point(305, 47);
            this.dtpStartTriggerDatumZeit.Size = new Size(180, 21);
            this.dtpStartTriggerDatumZeit.Name = "dtpStartTriggerDatumZeit";
            this.grpStartTrigger.Controls.AddRange(new Control[] { this.chkStartTriggerSchwellwert, this.cbStartTriggerThresholdBedingung, this.nudStartTriggerSchwellwert, this.chkStartTriggerDatumZeit, this.dtpStartTriggerDatumZeit });
            this.grpStartTrigger.Location = new Point(3, 3);
            this.grpStartTrigger.Size = new Size(640, 80);
            // 
            // grpStopTrigger: Schwellwert mit Bedingung, Messdauer in s, Anzahl Messwerte
            // 
            this.nudStopTriggerMessdauer.Minimum = 0;
            this.nudStopTriggerAnzahlMesswerte.Minimum = 0;
            this.nudStopTriggerAnzahlMesswerte.Maximum = int.MaxValue;
            this.lblS.AutoSize = true;
            this.lblS.Location = new Point(490, 53);
            this.grpStopTrigger.Controls.AddRange(new Control[] { this.chkStopTriggerSchwellwert, this.cbStopTriggerThresholdBedingung, this.nudStopTriggerSchwellwert, this.chkStopTriggerMessdauer, this.nudStopTriggerMessdauer, this.lblS, this.chkStopTriggerAnzahlMesswerte, this.nudStopTriggerAnzahlMesswerte });
            this.grpStopTrigger.Location = new Point(3, 88);
            this.grpStopTrigger.Size = new Size(640, 110);
            // 
            // grbRange: Aufzeichnung nur ab Minimum / bis Maximum
            // 
            this.grbRange.Controls.AddRange(new Control[] { this.chkBereichsaufzeichnungMinWertActiv, this.nudBereichsaufzeichnungMinWert, this.chkBereichsaufzeichnungMaxWertActiv, this.nudBereichsaufzeichnungMaxWert });
            this.grbRange.Location = new Point(3, 203);
            this.grbRange.Size = new Size(640, 80);
            // 
            // uctrMeasChanelConfigTrigger
            // 
            this.Controls.Add(this.grpStartTrigger);
            this.Controls.Add(this.grpStopTrigger);
            this.Controls.Add(this.grbRange);
            this.Name = "uctrMeasChanelConfigTrigger";
            this.Size = new Size(650, 290);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row helper: a checkbox at x 10 and width 290, with y choosing the row inside its group
        /// box.
        /// </summary>
        private static CheckBox Auswahl(string name, int y)
        {
            return new CheckBox { Name = name, Location = new Point(10, y), Size = new Size(290, 24) };
        }

        private static ComboBox Bedingung(string name)
        {
            // Small condition list beside the checkbox; its items are added in UpdateLanguageUI.
            return new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(305, 20), Size = new Size(45, 21) };
        }

        private static NumUpDownEx Wert(string name, int y, int nachkommastellen)
        {
            // Decimal places used: 5 for thresholds and range limits, 1 for duration, 0 for count.
            return new NumUpDownEx { Name = name, Location = new Point(355, y), Size = new Size(130, 21), DecimalPlaces = nachkommastellen, Minimum = -9999999999999m, Maximum = 9999999999999m };
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Starttrigger; die Eingaben übernimmt ValuesSetToTrigger
        /// </summary>
        public QUAREBEXTriggerStart TriggerStart
        {
            get { return _triggerStart; }
            set
            {
                _triggerStart = value;
                // The value must not be null, because every line reads from it.
                chkStartTriggerSchwellwert.Checked = value.IsTreshold;
                // Greater maps to position 0 and anything else to position 1; ValuesSetToTrigger
                // reverses this.
                cbStartTriggerThresholdBedingung.SelectedIndex = value.IsTresholdGreather ? 0 : 1;
                nudStartTriggerSchwellwert.ValueAsFloat = value.Treshold;
                chkStartTriggerDatumZeit.Checked = value.IsTime;
                // DateTimePicker rejects values below MinDate, so such a time, for example
                // DateTime.MinValue, is shown as now. Saving then writes that current time back.
                dtpStartTriggerDatumZeit.Value = value.Time < dtpStartTriggerDatumZeit.MinDate ? DateTime.Now : value.Time;
            }
        }

        /// <summary>
        /// Stoptrigger; die Eingaben übernimmt ValuesSetToTrigger
        /// </summary>
        public QUAREBEXTriggerStop TriggerStop
        {
            get { return _triggerStop; }
            set
            {
                _triggerStop = value;
                // Like the start setter, this needs a non-null value.
                chkStopTriggerSchwellwert.Checked = value.IsTreshold;
                cbStopTriggerThresholdBedingung.SelectedIndex = value.IsTresholdGreather ? 0 : 1;
                nudStopTriggerSchwellwert.ValueAsFloat = value.Treshold;
                chkStopTriggerMessdauer.Checked = value.IsTime;
                nudStopTriggerMessdauer.ValueAsFloat = value.Time;
                chkStopTriggerAnzahlMesswerte.Checked = value.IsCount;
                // The count field's Maximum is int.MaxValue, so the later cast back to int fits.
                nudStopTriggerAnzahlMesswerte.ValueAsFloat = value.Count;
            }
        }

        /// <summary>
        /// Messbereich der Aufzeichnung; die Eingaben übernimmt ValuesSetToTrigger
        /// </summary>
        public QUAREBEXTriggerRange TriggerRange
        {
            get { return _triggerRange; }
            set
            {
                _triggerRange = value;
                // Each limit keeps its own active flag, so min and max can be enabled separately.
                chkBereichsaufzeichnungMinWertActiv.Checked = value.IsRangeRangeMinActiv;
                nudBereichsaufzeichnungMinWert.ValueAsFloat = value.RangeMinValue;
                chkBereichsaufzeichnungMaxWertActiv.Checked = value.IsRangeRangeMaxActiv;
                nudBereichsaufzeichnungMaxWert.ValueAsFloat = value.RangeMaxValue;
            }
        }

        #endregion

        #region Werte

        /// <summary>
        /// Übernimmt die Eingaben in Start-, Stoptrigger und Messbereich
        /// </summary>
        public void ValuesSetToTrigger()
        {
            _triggerStart.IsTreshold = chkStartTriggerSchwellwert.Checked;
            // With no selected item, -1 is not 0, so the condition is stored as not greater.
            _triggerStart.IsTresholdGreather = cbStartTriggerThresholdBedingung.SelectedIndex == 0;
            _triggerStart.Treshold = nudStartTriggerSchwellwert.ValueAsFloat;
            _triggerStart.IsTime = chkStartTriggerDatumZeit.Checked;
            // Stores the picker's value even when the time trigger is unchecked.
            _triggerStart.Time = dtpStartTriggerDatumZeit.Value;

            _triggerStop.IsTreshold = chkStopTriggerSchwellwert.Checked;
            _triggerStop.IsTresholdGreather = cbStopTriggerThresholdBedingung.SelectedIndex == 0;
            _triggerStop.Treshold = nudStopTriggerSchwellwert.ValueAsFloat;
            _triggerStop.IsTime = chkStopTriggerMessdauer.Checked;
            _triggerStop.Time = nudStopTriggerMessdauer.ValueAsFloat;
            _triggerStop.IsCount = chkStopTriggerAnzahlMesswerte.Checked;
            // The cast drops any fraction of the count field's decimal value.
            _triggerStop.Count = (int)nudStopTriggerAnzahlMesswerte.Value;

            _triggerRange.IsRangeRangeMinActiv = chkBereichsaufzeichnungMinWertActiv.Checked;
            _triggerRange.RangeMinValue = nudBereichsaufzeichnungMinWert.ValueAsFloat;
            _triggerRange.IsRangeRangeMaxActiv = chkBereichsaufzeichnungMaxWertActiv.Checked;
            _triggerRange.RangeMaxValue = nudBereichsaufzeichnungMaxWert.ValueAsFloat;
        }

        #endregion

        protected override bool UpdateLanguageUI()
        {
            grpStartTrigger.Text = Resources.MEAS_Konfig_Trigger_grpStartTrigger;
            chkStartTriggerSchwellwert.Text = Resources.MEAS_Konfig_Trigger_chkStartTriggerSchwellwert;
            chkStartTriggerDatumZeit.Text = Resources.MEAS_Konfig_Trigger_chkStartTriggerDatumZeit;
            // Clearing the items drops the selection. After a language change, no condition is
            // selected until TriggerStart or TriggerStop is set again.
            cbStartTriggerThresholdBedingung.Items.Clear();
            cbStartTriggerThresholdBedingung.Items.AddRange(new object[] { Resources.MEAS_Konfig_Trigger_cbStartTriggerThresholdBedingung_ListItem_0, Resources.MEAS_Konfig_Trigger_cbStartTriggerThresholdBedingung_ListItem_1 });
            grpStopTrigger.Text = Resources.MEAS_Konfig_Trigger_grpStopTrigger;
            chkStopTriggerSchwellwert.Text = Resources.MEAS_Konfig_Trigger_chkStopTriggerSchwellwert;
            chkStopTriggerMessdauer.Text = Resources.MEAS_Konfig_Trigger_chkStopTriggerMessdauer;
            lblS.Text = Resources.MEAS_Konfig_Trigger_lblS;
            chkStopTriggerAnzahlMesswerte.Text = Resources.MEAS_Konfig_Trigger_chkStopTriggerAnzahlMesswerte;
            // Same list handling as the start condition, so the stop selection is also lost until
            // the next setter call.
            cbStopTriggerThresholdBedingung.Items.Clear();
            cbStopTriggerThresholdBedingung.Items.AddRange(new object[] { Resources.MEAS_Konfig_Trigger_cbStopTriggerThresholdBedingung_ListItem_0, Resources.MEAS_Konfig_Trigger_cbStopTriggerThresholdBedingung_ListItem_1 });
            grbRange.Text = Resources.MEAS_Konfig_Trigger_grbRange;
            chkBereichsaufzeichnungMinWertActiv.Text = Resources.MEAS_Konfig_Trigger_chkBereichsaufzeichnungMinWertActiv;
            chkBereichsaufzeichnungMaxWertActiv.Text = Resources.MEAS_Konfig_Trigger_chkBereichsaufzeichnungMaxWertActiv;
            return true;
        }
    }
}
