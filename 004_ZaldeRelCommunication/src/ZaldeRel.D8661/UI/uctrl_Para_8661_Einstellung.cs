/*
 * A WinForms user control for editing a device's display settings. It covers unit, decimal places
 * and conversion factor for torque, speed, angle and power, plus the averaging count, angle or
 * speed mode and the measurement range. Most properties read and write the controls directly.
 * SetEnabledState decides which rows are editable from the integrated option and the checked mode,
 * and runs after Average, IncrementCounterMode, Option, averaging and mode changes. Decimal-place
 * changes and mode switches go to the Parameter object, which can refuse a mode switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using static ZaldeRel.D8661.Communication.QUAREBEXPort8661;
using ZaldeRel.D8661.Params;

namespace ZaldeRel.D8661.UI
{
    public partial class uctrl_Para_8661_Einstellung : ParameterControlBase
    {
        /// <summary>
        /// Receives decimal-place changes and is asked before a mode switch; while it is null, both
        /// the forwarding and the mode-change handling do nothing.
        /// </summary>
        private QUAREBEXPara8661 _Parameter;
        /// <summary>
        /// Suffix shown on the small-range entry of the range list; the value "1/1" disables the
        /// multi-range group.
        /// </summary>
        private string _spreizung;


        /// <summary>
        /// Selects which rows SetEnabledState makes editable; holds the enum's default until Option
        /// is set.
        /// </summary>
        private IntegrierteOptionen8661 _intrgratedOption;


        public uctrl_Para_8661_Einstellung()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the designer-created controls;
            // Spreizung is still null here, so string concatenation leaves the small-range entry
            // ending in a space.
            UpdateLanguageUI();
        }

        #region Layout-Eigenschaften

        /// <summary>
        /// Drehmoement Einheit
        /// </summary>
        public string UnitDrehmoment
        {
            get { return quarebexCb_DrehMomentEinheit.Text; }
            set { quarebexCb_DrehMomentEinheit.Text = value; }
        }
        /// <summary>
        /// Drehzanhl Einheit
        /// </summary>
        public string UnitDrehzahl
        {
            get { return quarebexCb_DrehzahlEinheit.Text; }
            set { quarebexCb_DrehzahlEinheit.Text = value; }
        }

        /// <summary>
        /// Drehwinkel Einheit
        /// </summary>
        public string UnitDrehwinkel
        {
            get { return quarebexCb_DrehwinkelEinheit.Text; }
            set { quarebexCb_DrehwinkelEinheit.Text = value; }
        }

        /// <summary>
        /// Leistung Einheit
        /// </summary>
        public string UnitLeistung
        {
            get { return quarebexCb_LeistungEinheit.Text; }
            set { quarebexCb_LeistungEinheit.Text = value; }
        }

        /// <summary>
        /// Anzahl der Dezimalstellen des Drehmoments
        /// </summary>
        public int DecimalplacesDrehmoment
        {
            // The selected index itself is the decimal count, so index 2 means two decimal places.
            get { return quarebexCb_DrehMomentNachkommastellen.SelectedIndex; }
            set { quarebexCb_DrehMomentNachkommastellen.SelectedIndex = value; }
        }

        /// <summary>
        /// Anzahl der Dezimalstellen der Drehzahl
        /// </summary>
        public int DecimalplacesDrehzahl
        {
            get { return quarebexCb_DrehzahlNachkommastellen.SelectedIndex; }
            set { quarebexCb_DrehzahlNachkommastellen.SelectedIndex = value; }
        }

        /// <summary>
        /// Anzahl der Dezimalstellen des Drehwinkels
        /// </summary>
        public int DecimalplacesDrehwinkel
        {
            get { return quarebexCb_DrehwinkelNachkommastellen.SelectedIndex; }
            set { quarebexCb_DrehwinkelNachkommastellen.SelectedIndex = value; }
        }

        /// <summary>
        /// Anzahl der Dezimalstellen der Leistung
        /// </summary>
        public int DecimalplacesLeistung
        {
            get { return quarebexCb_LeistungNachkommastellen.SelectedIndex; }
            set { quarebexCb_LeistungNachkommastellen.SelectedIndex = value; }
        }

        /// <summary>
        /// Umrechnungsfaktor Drehmoment 
        /// </summary>
        public float UmrechenfaktorDrehmoment
        {
            // Returns NaN when the text does not parse, such as an empty box, so callers must test
            // float.IsNaN; parsing and ToString both use the current culture, so "1,5" reads as
            // 1.5 under a German culture.
            get { float tmp; if (float.TryParse(tb_urf_drehmoment.Text, out tmp)) { return tmp; } return float.NaN; }
            set { tb_urf_drehmoment.Text = value.ToString(); }
        }

        /// <summary>
        /// Umrechnungsfaktor Drehzahl 
        /// </summary>
        public float UmrechenfaktorDrehzahl
        {
            get
            {
                float tmp; if (float.TryParse(tb_urf_drehzahl.Text, out tmp)) { return tmp; }
                return float.NaN;
            }
            set { tb_urf_drehzahl.Text = value.ToString(); }
        }

        /// <summary>
        /// Umrechnungsfaktor Drehwinkel 
        /// </summary>
        public float UmrechenfaktorDrehwinkel
        {
            get
            {
                float tmp;
                if (float.TryParse(tb_urf_drehwinkel.Text, out tmp)) { return tmp; }
                return float.NaN;
            }
            set { tb_urf_drehwinkel.Text = value.ToString(); }
        }

        /// <summary>
        /// Umrechnungsfaktor Leistung
        /// </summary>
        public float UmrechenfaktorLeistung
        {
            get { float tmp; if (float.TryParse(tb_urf_leistung.Text, out tmp)) { return tmp; } return float.NaN; }
            set { tb_urf_leistung.Text = value.ToString(); }
        }

        #endregion

        #region Rotating-Eigenschaften

        /// <summary>
        /// Anzahl der Mittelwert
        /// </summary>
        public decimal Average
        {
            get
            {                
                    return quarebexNum_mittelwert.Value;                
            }
            set
            {
                UpdateNumMittelwertState();
                // The ValueChanged handler is called directly so the gate-time label is refreshed
                // even when the value is unchanged. That handler already calls SetEnabledState, so
                // the next line repeats it. Under the single-channel option the value is reset to
                // 0, so setting 8 reads back as 0.
                quarebexNum_mittelwert.Value = value;
                this.quarebexNum_mittelwert_ValueChanged(null, null);
                SetEnabledState(_intrgratedOption, quarebexNum_mittelwert.Value);
            }
        }

        /// <summary>
        /// Auswahl der Winkelmode
        /// </summary>
        public int IncrementCounterMode
        {
            get
            {
                // Reports 1 whenever angle mode is not checked, including when neither button is
                // checked.
                if (rb_winkelmode.Checked)
                    return 0;
                else
                    return 1;
            }
            set
            {
                // Both buttons are set explicitly, so a value such as 2 unchecks both, and the
                // getter then reports 1.
                rb_winkelmode.Checked = value == 0 ? true : false;
                rb_drehzahlmodus.Checked = value == 1 ? true : false;

                SetEnabledState(_intrgratedOption, quarebexNum_mittelwert.Value);
            }
        }

        /// <summary>
        /// Definiert den Spreizung des Mehrbereichsensor
        /// </summary>
        public string Spreizung
        {
            get { return _spreizung; }
            set
            {
                _spreizung = value;
                // No branch re-enables the group, so any later value leaves a disabled group
                // disabled.
                if (_spreizung == "1/1")
                {
                    gb_mehrberich.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Auswahl der Bereich
        /// </summary>
        public int MeasurementRange
        {
            get { return quarebexCb_Bereichsauswahl.SelectedIndex; }
            set
            {
                // The list is rebuilt on each set so the small-range entry carries the current
                // Spreizung, which must therefore be set first. The index is applied after
                // replacing DataSource; with Spreizung "1/4" and value 1, the small-range entry
                // ending in "1/4" is selected.
                string[] items = { ZaldeRel.Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Gross + " 1/1", ZaldeRel.Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Klein + " " + Spreizung };
                quarebexCb_Bereichsauswahl.DataSource = items;
                quarebexCb_Bereichsauswahl.SelectedIndex = value;
            }
        }
        #endregion


        /// <summary>
        /// Auswahl der Parameter laut der integrierten Option
        /// </summary>
        public IntegrierteOptionen8661 Option
        {
            get { return _intrgratedOption; }
            set
            {
                _intrgratedOption = value;
                // Reuses the current averaging value, so setting Option alone can reset the
                // averaging count.
                SetEnabledState(_intrgratedOption, Average);
            }
        }

        public QUAREBEXPara8661 Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        /// <summary>
        /// First makes the torque row visible and disables every other row, both mode buttons and
        /// the averaging input. It then re-enables only what the option and checked mode allow, so
        /// the result depends on the current state rather than on earlier calls.
        /// </summary>
        private void SetEnabledState(IntegrierteOptionen8661 tmpOtion, decimal average)
        {
            quarebexCb_DrehMomentEinheit.Visible = true;
            quarebexCb_DrehMomentNachkommastellen.Visible = true;
            tb_urf_drehmoment.Visible = true;

            // rotation.
            quarebexCb_DrehzahlEinheit.Enabled = false;
            quarebexCb_DrehzahlNachkommastellen.Enabled = false;
            tb_urf_drehzahl.Enabled = false;
            quarebexCb_DrehwinkelEinheit.Enabled = false;
            quarebexCb_DrehwinkelNachkommastellen.Enabled = false;
            tb_urf_drehwinkel.Enabled = false;
            quarebexCb_LeistungEinheit.Enabled = false;
            quarebexCb_LeistungNachkommastellen.Enabled = false;
            tb_urf_leistung.Enabled = false;
            rb_drehzahlmodus.Enabled = false;
            rb_winkelmode.Enabled = false;
            quarebexNum_mittelwert.Enabled = false;

            // With any option other than Einkanal and angle mode checked, the angle row, both mode
            // buttons and the averaging input become editable.
            if (tmpOtion != IntegrierteOptionen8661.Einkanal && rb_winkelmode.Checked)
            {
                quarebexCb_DrehwinkelEinheit.Enabled = true;
                quarebexCb_DrehwinkelNachkommastellen.Enabled = true;
                tb_urf_drehwinkel.Enabled = true;
                rb_drehzahlmodus.Enabled = true;
                rb_winkelmode.Enabled = true;

                quarebexNum_mittelwert.Enabled = true;

            }
            else if (tmpOtion != IntegrierteOptionen8661.Einkanal && rb_drehzahlmodus.Checked)
            {
                // Speed mode enables both the power row and the speed row.
                quarebexCb_LeistungEinheit.Enabled = true;
                quarebexCb_LeistungNachkommastellen.Enabled = true;
                tb_urf_leistung.Enabled = true;

                quarebexCb_DrehzahlEinheit.Enabled = true;
                quarebexCb_DrehzahlNachkommastellen.Enabled = true;
                tb_urf_drehzahl.Enabled = true;
                rb_drehzahlmodus.Enabled = true;
                rb_winkelmode.Enabled = true;

                quarebexNum_mittelwert.Enabled = true;

            }
            else
            {
                // nur Moment
                quarebexNum_mittelwert.Minimum = 0;
                quarebexNum_mittelwert.Value = 0;
            }
        }

        public bool UpdateLanguageGUI()
        {
            // Each unit box gets the same list from the global settings, refilled before the label
            // texts are refreshed.
            quarebexCb_DrehMomentEinheit.Items.Clear();
            quarebexCb_DrehMomentEinheit.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());

            quarebexCb_DrehzahlEinheit.Items.Clear();
            quarebexCb_DrehzahlEinheit.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());

            quarebexCb_DrehwinkelEinheit.Items.Clear();
            quarebexCb_DrehwinkelEinheit.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());

            quarebexCb_LeistungEinheit.Items.Clear();
            quarebexCb_LeistungEinheit.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());

            // Always returns true.
            UpdateLanguageUI();
            return true;
        }

        private void quarebexCb_DezimalStellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateNachkommastellenFuerGrenzwerte();
        }

        /// <summary>
        /// All four decimal boxes are forwarded whichever one changed. Each sends its selected
        /// index with a channel number parsed from its Tag string; a Tag that is missing or not
        /// numeric yields channel 0.
        /// </summary>
        private void UpdateNachkommastellenFuerGrenzwerte()
        {
            if (_Parameter != null)
            {
                QUAREBEXCombobox tmpCombo = this.quarebexCb_DrehMomentNachkommastellen;
                int tmpKanal;
                int.TryParse(tmpCombo.Tag as string, out tmpKanal);
                _Parameter.DezimastellenGeaendertFuern(tmpKanal, tmpCombo.SelectedIndex);

                tmpCombo = this.quarebexCb_DrehzahlNachkommastellen;
                int.TryParse(tmpCombo.Tag as string, out tmpKanal);
                _Parameter.DezimastellenGeaendertFuern(tmpKanal, tmpCombo.SelectedIndex);

                tmpCombo = this.quarebexCb_DrehwinkelNachkommastellen;
                int.TryParse(tmpCombo.Tag as string, out tmpKanal);
                _Parameter.DezimastellenGeaendertFuern(tmpKanal, tmpCombo.SelectedIndex);

                tmpCombo = this.quarebexCb_LeistungNachkommastellen;
                int.TryParse(tmpCombo.Tag as string, out tmpKanal);
                _Parameter.DezimastellenGeaendertFuern(tmpKanal, tmpCombo.SelectedIndex);
            }
        }

        private void quarebexCb_DrehzahlNachkommastellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateNachkommastellenFuerGrenzwerte();
        }

        private void quarebexNum_mittelwert_ValueChanged(object sender, EventArgs e)
        {
            // The gate time is 2.5 ms per averaged value; for example 8 gives 20 ms, and 0 gives 0
            // ms.
            float torZeit = 2.5f * (float)quarebexNum_mittelwert.Value;
            lbl_Torzeit.Text = torZeit.ToString() + " ms";

            // Muste der OPtionsparameter nachkorrigiert werden
            SetEnabledState(_intrgratedOption, quarebexNum_mittelwert.Value);
        }

        private void rb_winkelmode_CheckedChanged(object sender, EventArgs e)
        {
            // Mode changes are ignored until a Parameter is assigned and _IsInitialized is true.
            if (_Parameter == null)
                return;
            if (!_IsInitialized)
                return;

            RadioButton senderRadio = sender as RadioButton;
            // The Parameter is asked with the new angle-mode state. On refusal, the sender is
            // unchecked and the other button checked, restoring the previous mode inside the
            // BeginInit/EndInit bracket.
            if (!(_Parameter.WinkelModeAenderungFragen(rb_winkelmode.Checked)))
            {
                this.BeginInit();
                senderRadio.Checked = false;
                if (senderRadio.Equals(this.rb_winkelmode))
                {
                    this.rb_drehzahlmodus.Checked = true;
                }
                else
                {
                    this.rb_winkelmode.Checked = true;

                }
                this.EndInit();
            }
            else
            {
                UpdateNumMittelwertState();


                // The averaging minimum is 0 in angle mode and 1 in speed mode.
                if (rb_winkelmode.Checked)
                    quarebexNum_mittelwert.Minimum = 0;
                else
                    quarebexNum_mittelwert.Minimum = 1;



                // Muste der OPtionsparameter nachkorrigiert werden
                SetEnabledState(_intrgratedOption, quarebexNum_mittelwert.Value);
            }
        }

        #region ILanguageInterface Members
        protected override bool UpdateLanguageUI()
        {
            // Layout is suspended so the many text changes below cause a single layout pass.
            this.SuspendLayout();

            lbl_winkelmode.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Winkelmode;
            lbl_drehzahlmodus.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Drehzahlmodus;
            lbl_AnzahlMittelwerte.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_AnzahlMittelwerte;

            lbl_torzeitText.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_TorzeitText;

            gb_option.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_gb_Optionen;
            lbl_drehmoment.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Drehmoment;
            lbl_drehzahl.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Drehzahl;
            lbl_drehwinkel.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Drehwinkel;
            lbl_Leistung.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Leistung;

            lbl_NachkommaStellen.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_NachkommaStellen;
            lbl_einheit.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Einheit;
            lbl_umrechnungsfaktor.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Umrechnungsfaktor;

            gb_mehrberich.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_gb_Mehrbereich;

            lbl_bereich.Text = ZaldeRel.Resources.Properties.Resources.PARA8661_lbl_Bereich;

            // This builds the same list as the MeasurementRange setter and replaces DataSource, so
            // this method does not restore the selected range.
            string[] items = { ZaldeRel.Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Gross + " 1/1", ZaldeRel.Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Klein + " " + Spreizung };
            quarebexCb_Bereichsauswahl.DataSource = items;

            this.ResumeLayout();

            return true;
        }

        private void UpdateNumMittelwertState()
        {

        }

        #endregion
    }

}
