/*
 * Builds and fills the Trigger and Documentation pages of the measurement options dialog.
 * InitializeTriggerDoku creates the fixed controls. TriggerDokuSetToDialog then creates one
 * trigger page and one doku page per graph channel from the device list and loads the global
 * values. TriggerDokuSetToParameter writes the modes, checkbox states and repeat time back. On
 * each page a global/single radio pair decides, through SeitenZeigen, whether the inner tab
 * control shows one global page or all channel pages; both sets of pages stay in fields, so
 * switching back and forth keeps their edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;
using LordaNo.Meas.Konfig;

namespace LordaNo.Meas
{
    /// <summary>
    /// Die Seiten Trigger und Dokumentation der Messbetriebsoptionen: global oder je Grafikkanal, wie der
    /// Konfigurationsmodus sagt; die Messung liest sie aus der Geräteliste
    /// </summary>
    public partial class frmMessbetriebOptionen
    {
        #region Felder

        private TabPage tp_Trigger;
        private Panel pnlTrigger;
        private GroupBox gbTriggerModi;
        private RadioButton rbTriggerConfigGlobal;
        private RadioButton rbTriggerConfigSingle;
        private GroupBox gb_messwiederholung;
        private CheckBox chkMesswiederholung;
        private NumUpDownEx nudMesswiederholung;
        private Label lblMesswiederholungS;
        private CheckBox chkMessungVollStarten;
        private CheckBox chkMessungVollBeenden;
        private TabControl tab_Trigger;
        private TabPage tp_Trigger_Global;
        private uctrMeasChanelConfigTrigger _triggerGlobal;
        /// <summary>
        /// Channel pages and their controls share an index: page i holds control i for graph
        /// channel i + 1. Both arrays are sized from AppSettings.App.MeasChanels in
        /// TriggerDokuSetToDialog and stay null until then.
        /// </summary>
        private TabPage[] _triggerKanalSeiten;
        private uctrMeasChanelConfigTrigger[] _triggerKanaele;

        private TabPage tp_Doku;
        private Panel pnlDoku;
        private GroupBox gbDokuModi;
        private RadioButton rbDokuConfigGlobal;
        private RadioButton rbDokuConfigSingle;
        private TabControl tab_Doku;
        private TabPage tp_Doku_Chanel_All;
        private uctrMeasChanelConfigDoku _dokuGlobal;
        /// <summary>
        /// Same index pairing as the trigger arrays, for the documentation controls.
        /// </summary>
        private TabPage[] _dokuKanalSeiten;
        private uctrMeasChanelConfigDoku[] _dokuKanaele;

        #endregion

        #region Seiten

        /// <summary>
        /// Only creates and lays out the fixed controls; the channel pages are built later in
        /// TriggerDokuSetToDialog because they depend on the channel count. It is called from
        /// InitializeComponent, so tp_Trigger and tp_Doku exist before they are added to
        /// tab_Optionen.
        /// </summary>
        private void InitializeTriggerDoku()
        {
            this.tp_Trigger = new TabPage();
            this.pnlTrigger = new Panel();
            this.gbTriggerModi = new GroupBox();
            this.rbTriggerConfigGlobal = new RadioButton();
            this.rbTriggerConfigSingle = new RadioButton();
            this.gb_messwiederholung = new GroupBox();
            this.chkMesswiederholung = new CheckBox();
            this.nudMesswiederholung = new NumUpDownEx();
            this.lblMesswiederholungS = new Label();
            this.chkMessungVollStarten = new CheckBox();
            this.chkMessungVollBeenden = new CheckBox();
            this.tab_Trigger = new TabControl();
            this.tp_Trigger_Global = new TabPage();
            this._triggerGlobal = new uctrMeasChanelConfigTrigger();
            this.tp_Doku = new TabPage();
            this.pnlDoku = new Panel();
            this.gbDokuModi = new GroupBox();
            this.rbDokuConfigGlobal = new RadioButton();
            this.rbDokuConfigSingle = new RadioButton();
            this.tab_Doku = new TabControl();
            this.tp_Doku_Chanel_All = new TabPage();
            this._dokuGlobal = new uctrMeasChanelConfigDoku();
            // 
            // gbTriggerModi: globale oder Einzel-Kanal-Trigger
            // 
            this.rbTriggerConfigGlobal.Location = new Point(10, 16);
            this.rbTriggerConfigGlobal.Size = new Size(310, 20);
            this.rbTriggerConfigGlobal.Name = "rbTriggerConfigGlobal";
            this.rbTriggerConfigGlobal.Text = Resources.MEAS_OPTIONS_rbTriggerConfigGlobal;
            // Only the global button gets a handler. Both buttons share gbTriggerModi, so choosing
            // the single button unchecks the global one and still raises this event.
            this.rbTriggerConfigGlobal.CheckedChanged += new EventHandler(this.rbTriggerConfig_CheckedChanged);
            this.rbTriggerConfigSingle.Location = new Point(10, 38);
            this.rbTriggerConfigSingle.Size = new Size(310, 20);
            this.rbTriggerConfigSingle.Name = "rbTriggerConfigSingle";
            this.rbTriggerConfigSingle.Text = Resources.MEAS_OPTIONS_rbTriggerConfigSingle;
            this.gbTriggerModi.Controls.Add(this.rbTriggerConfigGlobal);
            this.gbTriggerModi.Controls.Add(this.rbTriggerConfigSingle);
            this.gbTriggerModi.Location = new Point(6, 4);
            this.gbTriggerModi.Size = new Size(330, 64);
            this.gbTriggerModi.Text = Resources.MEAS_OPTIONS_gbTriggerModi;
            // 
            // gb_messwiederholung: Wiederholung der Messung nach Zeit in s
            // 
            this.chkMesswiederholung.Location = new Point(10, 16);
            this.chkMesswiederholung.Size = new Size(310, 20);
            this.chkMesswiederholung.Name = "chkMesswiederholung";
            this.chkMesswiederholung.Text = Resources.MEAS_Betrieb_RepeatTriggerSet;
            this.nudMesswiederholung.Location = new Point(30, 38);
            this.nudMesswiederholung.Size = new Size(100, 21);
            // With Maximum at int.MaxValue the repeat time has practically no upper bound;
            // TriggerDokuSetToParameter stores it as whole seconds.
            this.nudMesswiederholung.Maximum = int.MaxValue;
            this.nudMesswiederholung.Name = "nudMesswiederholung";
            this.lblMesswiederholungS.AutoSize = true;
            this.lblMesswiederholungS.Location = new Point(135, 41);
            this.lblMesswiederholungS.Text = Resources.MEAS_Konfig_Trigger_lblS;
            this.gb_messwiederholung.Controls.AddRange(new Control[] { this.chkMesswiederholung, this.nudMesswiederholung, this.lblMesswiederholungS });
            this.gb_messwiederholung.Location = new Point(345, 4);
            this.gb_messwiederholung.Size = new Size(330, 64);
            this.gb_messwiederholung.Text = Resources.MEAS_Konfig_Trigger_gb_messwiederholung;
            // 
            // Messung voll starten / beenden: gilt für alle Kanäle
            // 
            this.chkMessungVollStarten.Location = new Point(16, 72);
            this.chkMessungVollStarten.Size = new Size(320, 20);
            this.chkMessungVollStarten.Name = "chkMessungVollStarten";
            this.chkMessungVollStarten.Text = Resources.MEAS_Konfig_Trigger_chkMessungVollStarten;
            this.chkMessungVollBeenden.Location = new Point(355, 72);
            this.chkMessungVollBeenden.Size = new Size(320, 20);
            this.chkMessungVollBeenden.Name = "chkMessungVollBeenden";
            this.chkMessungVollBeenden.Text = Resources.MEAS_Konfig_Trigger_chkMessungVollBeenden;
            // The two full-measurement checkboxes sit outside the mode group. They are written
            // only to the global start and stop triggers, whichever mode is chosen.
            this.pnlTrigger.Controls.AddRange(new Control[] { this.gbTriggerModi, this.gb_messwiederholung, this.chkMessungVollStarten, this.chkMessungVollBeenden });
            this.pnlTrigger.Dock = DockStyle.Top;
            this.pnlTrigger.Height = 96;
            // 
            // tab_Trigger: die globale Seite oder je Grafikkanal eine
            // 
            this._triggerGlobal.Dock = DockStyle.Fill;
            this.tp_Trigger_Global.Controls.Add(this._triggerGlobal);
            this.tp_Trigger_Global.Text = Resources.MEAS_OPTIONS_tp_Trigger_Global;
            this.tp_Trigger_Global.UseVisualStyleBackColor = true;
            this.tab_Trigger.Dock = DockStyle.Fill;
            this.tab_Trigger.Name = "tab_Trigger";
            // tab_Trigger (Fill) is added before pnlTrigger (Top), so the panel docks first and
            // the tabs fill the space below its 96 pixels.
            this.tp_Trigger.Controls.Add(this.tab_Trigger);
            this.tp_Trigger.Controls.Add(this.pnlTrigger);
            this.tp_Trigger.Name = "tp_Trigger";
            this.tp_Trigger.Text = Resources.MEAS_OPTIONS_tp_Trigger;
            this.tp_Trigger.UseVisualStyleBackColor = true;
            // 
            // gbDokuModi: globale oder Einzel-Kanal-Dokumentation
            // 
            this.rbDokuConfigGlobal.Location = new Point(10, 16);
            this.rbDokuConfigGlobal.Size = new Size(310, 20);
            this.rbDokuConfigGlobal.Name = "rbDokuConfigGlobal";
            this.rbDokuConfigGlobal.Text = Resources.MEAS_OPTIONS_rbDokuConfigGlobal;
            // As with the trigger buttons, the single doku button needs no handler of its own.
            this.rbDokuConfigGlobal.CheckedChanged += new EventHandler(this.rbDokuConfig_CheckedChanged);
            this.rbDokuConfigSingle.Location = new Point(10, 38);
            this.rbDokuConfigSingle.Size = new Size(310, 20);
            this.rbDokuConfigSingle.Name = "rbDokuConfigSingle";
            this.rbDokuConfigSingle.Text = Resources.MEAS_OPTIONS_rbDokuConfigSingle;
            this.gbDokuModi.Controls.Add(this.rbDokuConfigGlobal);
            this.gbDokuModi.Controls.Add(this.rbDokuConfigSingle);
            this.gbDokuModi.Location = new Point(6, 4);
            this.gbDokuModi.Size = new Size(330, 64);
            this.gbDokuModi.Text = Resources.MEAS_OPTIONS_gbDokuModi;
            this.pnlDoku.Controls.Add(this.gbDokuModi);
            this.pnlDoku.Dock = DockStyle.Top;
            this.pnlDoku.Height = 72;
            // 
            // tab_Doku: die Seite für alle Kanäle oder je Grafikkanal eine
            // 
            this._dokuGlobal.Dock = DockStyle.Fill;
            this.tp_Doku_Chanel_All.Controls.Add(this._dokuGlobal);
            this.tp_Doku_Chanel_All.Text = Resources.MEAS_OPTIONS_Doku_tp_Chanel_All;
            this.tp_Doku_Chanel_All.UseVisualStyleBackColor = true;
            this.tab_Doku.Dock = DockStyle.Fill;
            this.tab_Doku.Name = "tab_Doku";
            this.tp_Doku.Controls.Add(this.tab_Doku);
            // Same docking order as the trigger page: the tabs sit below a 72-pixel panel.
            this.tp_Doku.Controls.Add(this.pnlDoku);
            this.tp_Doku.Name = "tp_Doku";
            this.tp_Doku.Text = Resources.MEAS_OPTIONS_tp_Doku;
            this.tp_Doku.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Zeigt die globale Seite oder die Kanalseiten
        /// </summary>
        private static void SeitenZeigen(TabControl tab, TabPage global, TabPage[] kanaele, bool isGlobal)
        {
            // Clear only detaches the pages; the callers keep them in fields, so re-adding them
            // later shows the values entered before. With isGlobal false the pages are added in
            // array order, so the tabs read 1, 2, 3 and so on.
            tab.TabPages.Clear();
            if (isGlobal)
                tab.TabPages.Add(global);
            else
                tab.TabPages.AddRange(kanaele);
        }

        private void rbTriggerConfig_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the global button's state after the change, so the event gives the right page
            // set whether the global button was just checked or just unchecked.
            SeitenZeigen(tab_Trigger, tp_Trigger_Global, _triggerKanalSeiten, rbTriggerConfigGlobal.Checked);
        }

        private void rbDokuConfig_CheckedChanged(object sender, EventArgs e)
        {
            SeitenZeigen(tab_Doku, tp_Doku_Chanel_All, _dokuKanalSeiten, rbDokuConfigGlobal.Checked);
        }

        #endregion

        #region Werte

        /// <summary>
        /// Trigger und Dokumentation aus der Geräteliste: global und je Grafikkanal
        /// </summary>
        private void TriggerDokuSetToDialog()
        {
            // Precondition: each per-channel list in the device list must hold at least
            // MeasChanels entries, since i runs from 0 to MeasChanels - 1.
            LordaNo.Settings.DeviceList liste = AppSettings.GeraeteListe;
            int kanaele = AppSettings.App.MeasChanels;
            // The page arrays are created before the radio buttons are set below, because setting
            // Checked can raise the handlers that pass these arrays to SeitenZeigen.
            _triggerKanalSeiten = new TabPage[kanaele];
            _triggerKanaele = new uctrMeasChanelConfigTrigger[kanaele];
            _dokuKanalSeiten = new TabPage[kanaele];
            _dokuKanaele = new uctrMeasChanelConfigDoku[kanaele];
            for (int i = 0; i < kanaele; i++)
            {
                // Each channel control gets channel i's start, stop and range. Its page is titled
                // i + 1, so index 0 appears as tab "1".
                _triggerKanaele[i] = new uctrMeasChanelConfigTrigger { Dock = DockStyle.Fill, TriggerStart = liste.MeasChanelTriggerStarts[i], TriggerStop = liste.MeasChanelTriggerStops[i], TriggerRange = liste.MeasChanelRange[i] };
                _triggerKanalSeiten[i] = new TabPage((i + 1).ToString()) { UseVisualStyleBackColor = true };
                _triggerKanalSeiten[i].Controls.Add(_triggerKanaele[i]);
                _dokuKanaele[i] = new uctrMeasChanelConfigDoku { Dock = DockStyle.Fill, Doku = liste.MeasChanelDoku[i] };
                _dokuKanalSeiten[i] = new TabPage((i + 1).ToString()) { UseVisualStyleBackColor = true };
                _dokuKanalSeiten[i].Controls.Add(_dokuKanaele[i]);
            }
            // The global control loads the _All_ start, stop and range values, and the checkboxes
            // and repeat values come from those same global trigger objects.
            _triggerGlobal.TriggerStart = liste.MeasChanel_All_TriggerStart;
            _triggerGlobal.TriggerStop = liste.MeasChanel_All_TriggerStop;
            _triggerGlobal.TriggerRange = liste.MeasChanel_All_Range;
            chkMessungVollStarten.Checked = liste.MeasChanel_All_TriggerStart.IsMessungVollstaendigStarten;
            chkMessungVollBeenden.Checked = liste.MeasChanel_All_TriggerStop.IsMessungVollstaendigBeenden;
            chkMesswiederholung.Checked = liste.MeasChanel_All_TriggerRepeat.IsRepeat;
            nudMesswiederholung.ValueAsFloat = liste.MeasChanel_All_TriggerRepeat.Time;
            _dokuGlobal.Doku = liste.MeasChanel_All_Doku;

            // The global button is checked only for the Globale value; every other mode selects
            // the single button.
            rbTriggerConfigGlobal.Checked = liste.MeasChanelTriggerConfig == EFAChanelTriggerConfigModi.Globale;
            rbTriggerConfigSingle.Checked = !rbTriggerConfigGlobal.Checked;
            rbDokuConfigGlobal.Checked = liste.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Globale;
            rbDokuConfigSingle.Checked = !rbDokuConfigGlobal.Checked;
            // These explicit calls are needed because the handlers fire only on a change. If the
            // global button stays unchecked, as in single mode on a fresh form, no event runs and
            // the tab controls would stay empty.
            SeitenZeigen(tab_Trigger, tp_Trigger_Global, _triggerKanalSeiten, rbTriggerConfigGlobal.Checked);
            SeitenZeigen(tab_Doku, tp_Doku_Chanel_All, _dokuKanalSeiten, rbDokuConfigGlobal.Checked);
        }

        /// <summary>
        /// Übernimmt Konfigurationsmodus, Trigger, Wiederholung und Dokumentation in die Geräteliste
        /// </summary>
        private void TriggerDokuSetToParameter()
        {
            LordaNo.Settings.DeviceList liste = AppSettings.GeraeteListe;
            // Any state other than the global button checked is stored as Single, for both the
            // trigger mode and the doku mode.
            liste.MeasChanelTriggerConfig = rbTriggerConfigGlobal.Checked ? EFAChanelTriggerConfigModi.Globale : EFAChanelTriggerConfigModi.Single;
            liste.MeasChanelDokuConfig = rbDokuConfigGlobal.Checked ? EFAChanelDokuConfigModi.Globale : EFAChanelDokuConfigModi.Single;
            // ValuesSetToTrigger runs on the global control and on every channel control
            // regardless of the chosen mode, so edits on pages not currently shown are processed
            // as well.
            _triggerGlobal.ValuesSetToTrigger();
            foreach (uctrMeasChanelConfigTrigger trigger in _triggerKanaele)
                trigger.ValuesSetToTrigger();
            liste.MeasChanel_All_TriggerStart.IsMessungVollstaendigStarten = chkMessungVollStarten.Checked;
            liste.MeasChanel_All_TriggerStop.IsMessungVollstaendigBeenden = chkMessungVollBeenden.Checked;
            liste.MeasChanel_All_TriggerRepeat.IsRepeat = chkMesswiederholung.Checked;
            // Casting the decimal Value to int drops any fractional part, so 2.7 becomes 2.
            liste.MeasChanel_All_TriggerRepeat.Time = (int)nudMesswiederholung.Value;
            // As with the triggers, the global doku control and every channel doku control apply
            // their values whichever doku mode is chosen.
            _dokuGlobal.ValuesSetToDoku();
            foreach (uctrMeasChanelConfigDoku doku in _dokuKanaele)
                doku.ValuesSetToDoku();
        }

        #endregion
    }
}
