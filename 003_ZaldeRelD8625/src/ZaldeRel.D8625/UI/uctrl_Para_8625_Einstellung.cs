/*
 * A WinForms control that edits one 8625 parameter set: the averaging count, the filter choice,
 * the torque unit with its decimal places and conversion factor, and the range of a multi-range
 * sensor. Public properties read and write the child controls directly, so the host moves values
 * in and out through them. Assigning Parameter, Spreizung or MeasurementRange recomputes the
 * displayed range end from the parameter's UpperScaleValue and SplayValue. The range list is
 * rebuilt from resource texts in MeasurementRange and UpdateLanguageUI, and those texts include
 * the current Spreizung.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.D8625.Params;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D8625.UI
{
    public class uctrl_Para_8625_Einstellung : ParameterControlBase
    {

        #region member

        /// <summary>
        /// Supplies UpperScaleValue and SplayValue for the range display. It stays null until the
        /// host assigns Parameter, and the methods that use it do nothing while it is null.
        /// </summary>
        private QUAREBEXPara8625 _Parameter;
        /// <summary>
        /// Text appended to the small-range entry of the range list. The value "1/1" also disables
        /// the multi-range group.
        /// </summary>
        private string _spreizung;
        #endregion


        #region construction/destruction

        /// <summary>
        /// InitializeComponent must run first, because UpdateLanguageUI writes to the controls it
        /// creates.
        /// </summary>
        public uctrl_Para_8625_Einstellung()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        #endregion

        #region properties
        public string UnitDrehmoment
        {
            get { return this.quarebexCb_DrehMomentEinheit.Text; }
            set { this.quarebexCb_DrehMomentEinheit.Text = value; }
        }

        /// <summary>
        /// The index equals the number of decimal places, since item i shows i digits after the
        /// point. For example, index 2 is "0.00".
        /// </summary>
        public int DecimalplacesDrehmoment
        {
            get { return this.quarebexCb_DrehMomentNachkommastellen.SelectedIndex; }
            set { this.quarebexCb_DrehMomentNachkommastellen.SelectedIndex = value; }
        }

        public int DecimalplacesDrehzahl
        {
            get { return this.quarebexCb_DrehzahlNachkommastellen.SelectedIndex; }
            set { this.quarebexCb_DrehzahlNachkommastellen.SelectedIndex = value; }
        }

        public int DecimalplacesDrehwinkel
        {
            get { return this.quarebexCb_DrehwinkelNachkommastellen.SelectedIndex; }
            set { this.quarebexCb_DrehwinkelNachkommastellen.SelectedIndex = value; }
        }

        public int DecimalplacesLeistung
        {
            get { return this.quarebexCb_LeistungNachkommastellen.SelectedIndex; }
            set { this.quarebexCb_LeistungNachkommastellen.SelectedIndex = value; }
        }

        /// <summary>
        /// Parsing uses the current culture. Text that does not parse, including an empty box, is
        /// returned as NaN rather than throwing. The setter formats the value with the current
        /// culture as well.
        /// </summary>
        public float UmrechenfaktorDrehmoment
        {
            get
            {
                float f;
                if (float.TryParse(this.tb_urf_drehmoment.Text, out f))
                {
                    return f;
                }
                return float.NaN;
            }
            set { this.tb_urf_drehmoment.Text = value.ToString(); }
        }

        public decimal Average
        {
            get { return this.quarebexNum_mittelwert.Value; }
            // The ValueChanged handler and SetEnabledState are called explicitly, so they also run
            // when the new value equals the old one and the control raises no event.
            set
            {
                this.quarebexNum_mittelwert.Value = value;
                quarebexNum_mittelwert_ValueChanged(null,null);
                SetEnabledState();
                
            }
        }

        public Int32 Filter
        {
            get { return this.lstFilt.SelectedIndex; }
            set { lstFilt.SelectedIndex = value; }
        }

        public Int32 MeasurementRange
        {
            // Indexes 0 and 1 pass through unchanged, and index 2 (the digital-input entry) is
            // reported as 99. With nothing selected, -1 is returned.
            get
            {
                var index = quarebexCb_Bereichsauswahl.SelectedIndex;
                if (index == 2)
                {
                    return 99;
                }
                return index;
            }
            // The list is rebuilt before the selection is set, so the small-range entry carries
            // the current Spreizung. The values 90, 91 and 99 all select index 2, so writing 90
            // reads back as 99. Any other value is used as the index itself and must be 0 or 1.
            set
            {
                var sli=new string[]
                               {
                                   Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Gross+" 1/1",
                                   Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Klein+" " + Spreizung,
                                   Resources.Properties.Resources.PARA8661_Einstellungeneng_Bereich_DigitalerEingang
                               };
                quarebexCb_Bereichsauswahl.DataSource = sli;

                if (value == 90 || value == 91 || value == 99)
                {
                    quarebexCb_Bereichsauswahl.SelectedIndex = 2;
                }
                else
                {
                    quarebexCb_Bereichsauswahl.SelectedIndex = value;
                }
                // Recomputes the range end for the new selection and the current Parameter.
                BerechneMessbereich();
            }
        }
        #endregion
        /// <summary>
        /// The value is kept boxed in Tag and unboxed by the getter, so it has to be set before it
        /// is read. The text shows the value after QUAREBEXFormat.ReplaceDecimal, followed by the
        /// Nm unit.
        /// </summary>
        public float UpperScaleValue
        {
            get { return  (float)this.txtMend.Tag; }
            set
            {
                this.txtMend.Tag = value;
                this.txtMend.Text = String.Format("{0} {1}",QUAREBEXFormat.ReplaceDecimal(value.ToString()), Resources.Properties.Resources.UnitNm);
            }
        }

        public QUAREBEXPara8625 Parameter
        {
            get
            {
                return this._Parameter;
            }
            // Assigning a parameter object refreshes the range-end text at once.
            set
            {
                this._Parameter = value;
                BerechneMessbereich();
            }
        }

        /// <summary>
        /// Shows the torque row. It disables the speed and power rows and ends with the angle row
        /// enabled. It changes the visibility of no row other than torque, so the rows hidden at
        /// design time stay hidden.
        /// </summary>
        private void SetEnabledState()
        {
            this.quarebexCb_DrehMomentEinheit.Visible=true;
            this.quarebexCb_DrehMomentNachkommastellen.Visible=true;
              this.tb_urf_drehmoment.Visible = true;


            this.quarebexCb_DrehzahlEinheit.Enabled = false;
            this.quarebexCb_DrehzahlNachkommastellen.Enabled = false;
            this.tb_urf_drehzahl.Enabled = false;
            
            this.quarebexCb_DrehwinkelEinheit.Enabled = false;
            this.quarebexCb_DrehwinkelNachkommastellen.Enabled = false;
            this.tb_urf_drehwinkel.Enabled = false;
            
            this.quarebexCb_LeistungEinheit.Enabled = false;
            this.quarebexCb_LeistungNachkommastellen.Enabled = false;
            this.tb_urf_leistung.Enabled = false;

            this.quarebexCb_DrehwinkelEinheit.Enabled = true;
            this.quarebexCb_DrehwinkelNachkommastellen.Enabled = true;
            this.tb_urf_drehwinkel.Enabled = true;
        }

        /// <summary>
        /// Refills the torque unit list from the application settings and the filter list with nine
        /// entries, indexes 0 to 8. Clearing lstFilt drops its selection, so Filter has to be set
        /// again after this call.
        /// </summary>
        public bool UpdateLanguageGUI()
        {
            this.quarebexCb_DrehMomentEinheit.Items.Clear();
            quarebexCb_DrehMomentEinheit.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());

            lstFilt.Items.Clear();
            this.lstFilt.Items.AddRange(new object[] {
            Resources.Properties.Resources.PARA8661_Filt0,
            Resources.Properties.Resources.PARA8661_Filt1,
            Resources.Properties.Resources.PARA8661_Filt2,
            Resources.Properties.Resources.PARA8661_Filt3,
            Resources.Properties.Resources.PARA8661_Filt4,
            Resources.Properties.Resources.PARA8661_Filt5,
            Resources.Properties.Resources.PARA8661_Filt6,
            Resources.Properties.Resources.PARA8661_Filt7,
            Resources.Properties.Resources.PARA8661_Filt8,
            });

            UpdateLanguageUI();
            return true;
        }


        private void quarebexCb_DezimalStellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateNachkommastellenFuerGrenzwerte();
        }
        /// <summary>
        /// Reads the torque combobox whichever combobox raised the event. Its Tag string is parsed
        /// into the id that is passed to the parameter object with the selected index. If the Tag
        /// does not parse, the id stays 0.
        /// </summary>
        private void UpdateNachkommastellenFuerGrenzwerte()
        {
            if (_Parameter != null)
            {
                var combobox = quarebexCb_DrehMomentNachkommastellen;
                int id;
                int.TryParse(combobox.Tag as string, out id);
                _Parameter.DezimastellenGeaendertFuern(id, combobox.SelectedIndex);
               
                _Parameter.DezimastellenGeaendertFuern(id, combobox.SelectedIndex);
            }
        }

        private void quarebexCb_DrehzahlNachkommastellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateNachkommastellenFuerGrenzwerte();
        }

        /// <summary>
        /// Only "1/1" changes the group's enabled state; no other value enables it again. The range
        /// list text is not rebuilt here, so set Spreizung before MeasurementRange or before a
        /// language update.
        /// </summary>
        public string Spreizung
        {
            get { return _spreizung; }
            set
            {
                _spreizung = value;
                if (_spreizung == "1/1")
                {
                    gb_mehrberich.Enabled = false;
                    
                }
                BerechneMessbereich();
            }
        }

        private void quarebexNum_mittelwert_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns early when there is no parameter, before the base class marks the control
        /// initialized, and for the button that became unchecked. Only the newly checked button
        /// goes on to reapply the enabled state.
        /// </summary>
        private void rb_winkelmode_CheckedChanged(object sender, EventArgs e)
        {
            if (_Parameter == null)
                return;
            if (!_IsInitialized)
                return;
            if (!(sender as RadioButton).Checked)
                return;

           SetEnabledState();
        }

        /// <summary>
        /// Writes the localized texts to labels and groups. It then replaces the range list's
        /// DataSource, which can change the current selection, so MeasurementRange may have to be
        /// written again afterwards.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            this.SuspendLayout();

            this.lbl_AnzahlMittelwerte.Text = Resources.Properties.Resources.PARA8661_lbl_AnzahlMittelwerte;
            
            this.labMend.Text = Resources.Properties.Resources.Para8625_UpperRangeValue;

            this.gb_option.Text = Resources.Properties.Resources.PARA8661_gb_Optionen;
            this.lbl_drehmoment.Text = Resources.Properties.Resources.PARA8661_lbl_Drehmoment;
            this.lbl_drehzahl.Text = Resources.Properties.Resources.PARA8661_lbl_Drehzahl;
            this.lbl_drehwinkel.Text = Resources.Properties.Resources.PARA8661_lbl_Drehwinkel;
            this.lbl_Leistung.Text = Resources.Properties.Resources.PARA8661_lbl_Leistung;
            this.lbl_NachkommaStellen.Text = Resources.Properties.Resources.PARA8661_lbl_NachkommaStellen;
            this.lbl_einheit.Text = Resources.Properties.Resources.PARA8661_lbl_Einheit;
            this.lbl_umrechnungsfaktor.Text = Resources.Properties.Resources.PARA8661_lbl_Umrechnungsfaktor;

            this.gb_mehrberich.Text = Resources.Properties.Resources.PARA8661_gb_Mehrbereich;
            this.lbl_bereich.Text = Resources.Properties.Resources.PARA8661_lbl_Bereich;

            

            gpProperties.Text = Resources.Properties.Resources.PARA8625_Properties;
            labMessbereichsEndeMitSpreizung.Text = Resources.Properties.Resources.PARA8625_MeasurementRange;

            var sli = new string[]
                               {
                                   Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Gross+" 1/1",
                                   Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Klein+" " + Spreizung,
                                   Resources.Properties.Resources.PARA8661_Einstellungeneng_Bereich_DigitalerEingang
                               };
            quarebexCb_Bereichsauswahl.DataSource = sli;
            
            return true;
        }

        /// <summary>
        /// Divides the upper scale value by 1 for the large range and by SplayValue for every other
        /// selection. For example, 500 with a splay of 5 shows "500 Nm" at index 0 and "100 Nm" at
        /// index 1. A zero SplayValue with a non-zero index gives an infinite value in the text.
        /// </summary>
        private void BerechneMessbereich()
        {
            if (_Parameter != null)
            {
                txtMessbereichsEndeMitSpreizung.Text =
                    String.Format("{0} {1}",
                                  _Parameter.UpperScaleValue/
                                  (quarebexCb_Bereichsauswahl.SelectedIndex == 0 ? 1f : _Parameter.SplayValue),
                                  Resources.Properties.Resources.UnitNm);
            }
        }


        /// <summary>
        /// Keeps the displayed range end in step with the user's selection.
        /// </summary>
        private void quarebexCb_Bereichsauswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            BerechneMessbereich();
        }


        #region Designer-Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes: properties, channels and multi-range. In the channel group
        /// only the torque row starts visible. The Tags "1" to "4" on the decimal-place comboboxes
        /// are the ids that UpdateNachkommastellenFuerGrenzwerte parses. The averaging control
        /// accepts 1 to 100000 and starts at 20. The unit, filter and range items set here are
        /// replaced at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            gb_option = new GroupBox();
            tb_urf_leistung = new RestrictedTextBox();
            tb_urf_drehwinkel = new RestrictedTextBox();
            tb_urf_drehzahl = new RestrictedTextBox();
            tb_urf_drehmoment = new RestrictedTextBox();
            lbl_umrechnungsfaktor = new Label();
            lbl_einheit = new Label();
            lbl_Leistung = new Label();
            lbl_drehwinkel = new Label();
            lbl_drehzahl = new Label();
            lbl_drehmoment = new Label();
            lbl_NachkommaStellen = new Label();
            quarebexCb_LeistungEinheit = new QUAREBEXCombobox();
            quarebexCb_DrehwinkelEinheit = new QUAREBEXCombobox();
            quarebexCb_DrehzahlEinheit = new QUAREBEXCombobox();
            quarebexCb_DrehMomentEinheit = new QUAREBEXCombobox();
            quarebexCb_LeistungNachkommastellen = new QUAREBEXCombobox();
            quarebexCb_DrehwinkelNachkommastellen = new QUAREBEXCombobox();
            quarebexCb_DrehzahlNachkommastellen = new QUAREBEXCombobox();
            quarebexCb_DrehMomentNachkommastellen = new QUAREBEXCombobox();
            gpProperties = new GroupBox();
            lstFilt = new QUAREBEXCombobox();
            labFilt = new Label();
            txtMend = new TextBox();
            labMend = new Label();
            lbl_AnzahlMittelwerte = new Label();
            quarebexNum_mittelwert = new QUAREBEXDataGridNumericUpDownEditingControl();
            gb_mehrberich = new GroupBox();
            txtMessbereichsEndeMitSpreizung = new TextBox();
            labMessbereichsEndeMitSpreizung = new Label();
            quarebexCb_Bereichsauswahl = new QUAREBEXCombobox();
            lbl_bereich = new Label();
            gb_option.SuspendLayout();
            gpProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(quarebexNum_mittelwert)).BeginInit();
            gb_mehrberich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // gb_option
            // 
            gb_option.Controls.Add(tb_urf_leistung);
            gb_option.Controls.Add(tb_urf_drehwinkel);
            gb_option.Controls.Add(tb_urf_drehzahl);
            gb_option.Controls.Add(tb_urf_drehmoment);
            gb_option.Controls.Add(lbl_umrechnungsfaktor);
            gb_option.Controls.Add(lbl_einheit);
            gb_option.Controls.Add(lbl_Leistung);
            gb_option.Controls.Add(lbl_drehwinkel);
            gb_option.Controls.Add(lbl_drehzahl);
            gb_option.Controls.Add(lbl_drehmoment);
            gb_option.Controls.Add(lbl_NachkommaStellen);
            gb_option.Controls.Add(quarebexCb_LeistungEinheit);
            gb_option.Controls.Add(quarebexCb_DrehwinkelEinheit);
            gb_option.Controls.Add(quarebexCb_DrehzahlEinheit);
            gb_option.Controls.Add(quarebexCb_DrehMomentEinheit);
            gb_option.Controls.Add(quarebexCb_LeistungNachkommastellen);
            gb_option.Controls.Add(quarebexCb_DrehwinkelNachkommastellen);
            gb_option.Controls.Add(quarebexCb_DrehzahlNachkommastellen);
            gb_option.Controls.Add(quarebexCb_DrehMomentNachkommastellen);
            gb_option.Location = new System.Drawing.Point(0, 97);
            gb_option.Name = "gb_option";
            gb_option.Size = new System.Drawing.Size(501, 74);
            gb_option.TabIndex = 21;
            gb_option.TabStop = false;
            gb_option.Text = "Kanäle";
            // 
            // tb_urf_leistung
            // 
            tb_urf_leistung.AllowedChars = "0123456789,";
            tb_urf_leistung.Location = new System.Drawing.Point(388, 132);
            tb_urf_leistung.MaxLength = 14;
            tb_urf_leistung.Name = "tb_urf_leistung";
            tb_urf_leistung.Size = new System.Drawing.Size(100, 21);
            tb_urf_leistung.TabIndex = 2;
            tb_urf_leistung.Text = "1";
            tb_urf_leistung.Visible = false;
            // 
            // tb_urf_drehwinkel
            // 
            tb_urf_drehwinkel.AllowedChars = "0123456789,";
            tb_urf_drehwinkel.Location = new System.Drawing.Point(388, 99);
            tb_urf_drehwinkel.MaxLength = 14;
            tb_urf_drehwinkel.Name = "tb_urf_drehwinkel";
            tb_urf_drehwinkel.Size = new System.Drawing.Size(100, 21);
            tb_urf_drehwinkel.TabIndex = 2;
            tb_urf_drehwinkel.Text = "1";
            tb_urf_drehwinkel.Visible = false;
            // 
            // tb_urf_drehzahl
            // 
            tb_urf_drehzahl.AllowedChars = "0123456789,";
            tb_urf_drehzahl.Location = new System.Drawing.Point(388, 66);
            tb_urf_drehzahl.MaxLength = 14;
            tb_urf_drehzahl.Name = "tb_urf_drehzahl";
            tb_urf_drehzahl.Size = new System.Drawing.Size(100, 21);
            tb_urf_drehzahl.TabIndex = 2;
            tb_urf_drehzahl.Text = "1";
            tb_urf_drehzahl.Visible = false;
            // 
            // tb_urf_drehmoment
            // 
            tb_urf_drehmoment.AllowedChars = "0123456789,";
            tb_urf_drehmoment.Location = new System.Drawing.Point(388, 33);
            tb_urf_drehmoment.MaxLength = 14;
            tb_urf_drehmoment.Name = "tb_urf_drehmoment";
            tb_urf_drehmoment.Size = new System.Drawing.Size(100, 21);
            tb_urf_drehmoment.TabIndex = 2;
            tb_urf_drehmoment.Text = "1";
            // 
            // lbl_umrechnungsfaktor
            // 
            lbl_umrechnungsfaktor.AutoSize = true;
            lbl_umrechnungsfaktor.Location = new System.Drawing.Point(385, 17);
            lbl_umrechnungsfaktor.Name = "lbl_umrechnungsfaktor";
            lbl_umrechnungsfaktor.Size = new System.Drawing.Size(101, 13);
            lbl_umrechnungsfaktor.TabIndex = 1;
            lbl_umrechnungsfaktor.Text = "Umrechnungsfaktor";
            // 
            // lbl_einheit
            // 
            lbl_einheit.AutoSize = true;
            lbl_einheit.Location = new System.Drawing.Point(246, 17);
            lbl_einheit.Name = "lbl_einheit";
            lbl_einheit.Size = new System.Drawing.Size(39, 13);
            lbl_einheit.TabIndex = 1;
            lbl_einheit.Text = "Einheit";
            // 
            // lbl_Leistung
            // 
            lbl_Leistung.AutoSize = true;
            lbl_Leistung.Location = new System.Drawing.Point(15, 136);
            lbl_Leistung.Name = "lbl_Leistung";
            lbl_Leistung.Size = new System.Drawing.Size(51, 13);
            lbl_Leistung.TabIndex = 1;
            lbl_Leistung.Text = "Leistung:";
            lbl_Leistung.Visible = false;
            // 
            // lbl_drehwinkel
            // 
            lbl_drehwinkel.AutoSize = true;
            lbl_drehwinkel.Location = new System.Drawing.Point(15, 102);
            lbl_drehwinkel.Name = "lbl_drehwinkel";
            lbl_drehwinkel.Size = new System.Drawing.Size(63, 13);
            lbl_drehwinkel.TabIndex = 1;
            lbl_drehwinkel.Text = "Drehwinkel:";
            lbl_drehwinkel.Visible = false;
            // 
            // lbl_drehzahl
            // 
            lbl_drehzahl.AutoSize = true;
            lbl_drehzahl.Location = new System.Drawing.Point(15, 69);
            lbl_drehzahl.Name = "lbl_drehzahl";
            lbl_drehzahl.Size = new System.Drawing.Size(53, 13);
            lbl_drehzahl.TabIndex = 1;
            lbl_drehzahl.Text = "Drehzahl:";
            lbl_drehzahl.Visible = false;
            // 
            // lbl_drehmoment
            // 
            lbl_drehmoment.AutoSize = true;
            lbl_drehmoment.Location = new System.Drawing.Point(15, 36);
            lbl_drehmoment.Name = "lbl_drehmoment";
            lbl_drehmoment.Size = new System.Drawing.Size(72, 13);
            lbl_drehmoment.TabIndex = 1;
            lbl_drehmoment.Text = "Drehmoment:";
            // 
            // lbl_NachkommaStellen
            // 
            lbl_NachkommaStellen.AutoSize = true;
            lbl_NachkommaStellen.Location = new System.Drawing.Point(108, 17);
            lbl_NachkommaStellen.Name = "lbl_NachkommaStellen";
            lbl_NachkommaStellen.Size = new System.Drawing.Size(95, 13);
            lbl_NachkommaStellen.TabIndex = 1;
            lbl_NachkommaStellen.Text = "Nachkommastellen";
            // 
            // quarebexCb_LeistungEinheit
            // 
            quarebexCb_LeistungEinheit.FormattingEnabled = true;
            quarebexCb_LeistungEinheit.Items.AddRange(new object[] { "mW", "W", "kW", "MW" });
            quarebexCb_LeistungEinheit.Location = new System.Drawing.Point(246, 132);
            quarebexCb_LeistungEinheit.Name = "quarebexCb_LeistungEinheit";
            quarebexCb_LeistungEinheit.Size = new System.Drawing.Size(121, 21);
            quarebexCb_LeistungEinheit.TabIndex = 0;
            quarebexCb_LeistungEinheit.Visible = false;
            // 
            // quarebexCb_DrehwinkelEinheit
            // 
            quarebexCb_DrehwinkelEinheit.FormattingEnabled = true;
            quarebexCb_DrehwinkelEinheit.Items.AddRange(new object[] { "°", "rad" });
            quarebexCb_DrehwinkelEinheit.Location = new System.Drawing.Point(246, 99);
            quarebexCb_DrehwinkelEinheit.Name = "quarebexCb_DrehwinkelEinheit";
            quarebexCb_DrehwinkelEinheit.Size = new System.Drawing.Size(121, 21);
            quarebexCb_DrehwinkelEinheit.TabIndex = 0;
            quarebexCb_DrehwinkelEinheit.Visible = false;
            // 
            // quarebexCb_DrehzahlEinheit
            // 
            quarebexCb_DrehzahlEinheit.FormattingEnabled = true;
            quarebexCb_DrehzahlEinheit.Items.AddRange(new object[] { "1/s", "1/min" });
            quarebexCb_DrehzahlEinheit.Location = new System.Drawing.Point(246, 66);
            quarebexCb_DrehzahlEinheit.Name = "quarebexCb_DrehzahlEinheit";
            quarebexCb_DrehzahlEinheit.Size = new System.Drawing.Size(121, 21);
            quarebexCb_DrehzahlEinheit.TabIndex = 0;
            quarebexCb_DrehzahlEinheit.Visible = false;
            // 
            // quarebexCb_DrehMomentEinheit
            // 
            quarebexCb_DrehMomentEinheit.FormattingEnabled = true;
            quarebexCb_DrehMomentEinheit.Items.AddRange(new object[] { "Nm", "cNm", "lbf ft", "lbf in" });
            quarebexCb_DrehMomentEinheit.Location = new System.Drawing.Point(246, 33);
            quarebexCb_DrehMomentEinheit.Name = "quarebexCb_DrehMomentEinheit";
            quarebexCb_DrehMomentEinheit.Size = new System.Drawing.Size(121, 21);
            quarebexCb_DrehMomentEinheit.TabIndex = 0;
            // 
            // quarebexCb_LeistungNachkommastellen
            // 
            quarebexCb_LeistungNachkommastellen.DropDownStyle = ComboBoxStyle.DropDownList;
            quarebexCb_LeistungNachkommastellen.FormattingEnabled = true;
            quarebexCb_LeistungNachkommastellen.Items.AddRange(new object[] { "0", "0.0", "0.00", "0.000" });
            quarebexCb_LeistungNachkommastellen.Location = new System.Drawing.Point(108, 132);
            quarebexCb_LeistungNachkommastellen.Name = "quarebexCb_LeistungNachkommastellen";
            quarebexCb_LeistungNachkommastellen.Size = new System.Drawing.Size(121, 21);
            quarebexCb_LeistungNachkommastellen.TabIndex = 0;
            quarebexCb_LeistungNachkommastellen.Tag = "4";
            quarebexCb_LeistungNachkommastellen.Visible = false;
            quarebexCb_LeistungNachkommastellen.SelectedIndexChanged += new EventHandler(quarebexCb_DezimalStellen_SelectedIndexChanged);
            // 
            // quarebexCb_DrehwinkelNachkommastellen
            // 
            quarebexCb_DrehwinkelNachkommastellen.DropDownStyle = ComboBoxStyle.DropDownList;
            quarebexCb_DrehwinkelNachkommastellen.FormattingEnabled = true;
            quarebexCb_DrehwinkelNachkommastellen.Items.AddRange(new object[] { "0", "0.0", "0.00", "0.000", "0.0000" });
            quarebexCb_DrehwinkelNachkommastellen.Location = new System.Drawing.Point(108, 99);
            quarebexCb_DrehwinkelNachkommastellen.Name = "quarebexCb_DrehwinkelNachkommastellen";
            quarebexCb_DrehwinkelNachkommastellen.Size = new System.Drawing.Size(121, 21);
            quarebexCb_DrehwinkelNachkommastellen.TabIndex = 0;
            quarebexCb_DrehwinkelNachkommastellen.Tag = "3";
            quarebexCb_DrehwinkelNachkommastellen.Visible = false;
            quarebexCb_DrehwinkelNachkommastellen.SelectedIndexChanged += new EventHandler(quarebexCb_DezimalStellen_SelectedIndexChanged);
            // 
            // quarebexCb_DrehzahlNachkommastellen
            // 
            quarebexCb_DrehzahlNachkommastellen.DropDownStyle = ComboBoxStyle.DropDownList;
            quarebexCb_DrehzahlNachkommastellen.FormattingEnabled = true;
            quarebexCb_DrehzahlNachkommastellen.Items.AddRange(new object[] { "0", "0.0", "0.00" });
            quarebexCb_DrehzahlNachkommastellen.Location = new System.Drawing.Point(108, 66);
            quarebexCb_DrehzahlNachkommastellen.Name = "quarebexCb_DrehzahlNachkommastellen";
            quarebexCb_DrehzahlNachkommastellen.Size = new System.Drawing.Size(121, 21);
            quarebexCb_DrehzahlNachkommastellen.TabIndex = 0;
            quarebexCb_DrehzahlNachkommastellen.Tag = "2";
            quarebexCb_DrehzahlNachkommastellen.Visible = false;
            quarebexCb_DrehzahlNachkommastellen.SelectedIndexChanged += new EventHandler(quarebexCb_DrehzahlNachkommastellen_SelectedIndexChanged);
            // 
            // quarebexCb_DrehMomentNachkommastellen
            // 
            quarebexCb_DrehMomentNachkommastellen.DropDownStyle = ComboBoxStyle.DropDownList;
            quarebexCb_DrehMomentNachkommastellen.FormattingEnabled = true;
            quarebexCb_DrehMomentNachkommastellen.Items.AddRange(new object[] { "0", "0.0", "0.00", "0.000", "0.0000", "0.00000", "0.000000", "0.0000000" });
            quarebexCb_DrehMomentNachkommastellen.Location = new System.Drawing.Point(108, 33);
            quarebexCb_DrehMomentNachkommastellen.Name = "quarebexCb_DrehMomentNachkommastellen";
            quarebexCb_DrehMomentNachkommastellen.Size = new System.Drawing.Size(121, 21);
            quarebexCb_DrehMomentNachkommastellen.TabIndex = 0;
            quarebexCb_DrehMomentNachkommastellen.Tag = "1";
            quarebexCb_DrehMomentNachkommastellen.SelectedIndexChanged += new EventHandler(quarebexCb_DezimalStellen_SelectedIndexChanged);
            // 
            // gpProperties
            // 
            gpProperties.Controls.Add(lstFilt);
            gpProperties.Controls.Add(labFilt);
            gpProperties.Controls.Add(txtMend);
            gpProperties.Controls.Add(labMend);
            gpProperties.Controls.Add(lbl_AnzahlMittelwerte);
            gpProperties.Controls.Add(quarebexNum_mittelwert);
            gpProperties.Dock = DockStyle.Top;
            gpProperties.Location = new System.Drawing.Point(0, 0);
            gpProperties.Name = "gpProperties";
            gpProperties.Size = new System.Drawing.Size(501, 91);
            gpProperties.TabIndex = 20;
            gpProperties.TabStop = false;
            gpProperties.Text = "Eigenschaften";
            // 
            // lstFilt
            // 
            lstFilt.DropDownStyle = ComboBoxStyle.DropDownList;
            lstFilt.FormattingEnabled = true;
            lstFilt.Items.AddRange(new object[] { "Aus", "5 Hz", "10 Hz", "25 Hz", "50 Hz", "100 Hz", "200 Hz", "400 Hz", "1 kHz" });
            lstFilt.Location = new System.Drawing.Point(388, 46);
            lstFilt.Name = "lstFilt";
            lstFilt.Size = new System.Drawing.Size(100, 21);
            lstFilt.TabIndex = 19;
            // 
            // labFilt
            // 
            labFilt.AutoSize = true;
            labFilt.Location = new System.Drawing.Point(385, 30);
            labFilt.Name = "labFilt";
            labFilt.Size = new System.Drawing.Size(35, 13);
            labFilt.TabIndex = 20;
            labFilt.Text = "Filter:";
            // 
            // txtMend
            // 
            txtMend.Location = new System.Drawing.Point(246, 46);
            txtMend.Name = "txtMend";
            txtMend.ReadOnly = true;
            txtMend.Size = new System.Drawing.Size(121, 21);
            txtMend.TabIndex = 18;
            // 
            // labMend
            // 
            labMend.AutoSize = true;
            labMend.Location = new System.Drawing.Point(243, 30);
            labMend.Name = "labMend";
            labMend.Size = new System.Drawing.Size(144, 13);
            labMend.TabIndex = 17;
            labMend.Text = "Nenn-Messbereichsendwert:";
            // 
            // lbl_AnzahlMittelwerte
            // 
            lbl_AnzahlMittelwerte.AutoSize = true;
            lbl_AnzahlMittelwerte.Location = new System.Drawing.Point(105, 30);
            lbl_AnzahlMittelwerte.Name = "lbl_AnzahlMittelwerte";
            lbl_AnzahlMittelwerte.Size = new System.Drawing.Size(100, 13);
            lbl_AnzahlMittelwerte.TabIndex = 16;
            lbl_AnzahlMittelwerte.Text = "Anzahl Mittelwerte:";
            // 
            // quarebexNum_mittelwert
            // 
            quarebexNum_mittelwert.EditingControlDataGridView = null;
            quarebexNum_mittelwert.EditingControlFormattedValue = (object)new decimal(new int[] { 20, 0, 0, 0 });
            quarebexNum_mittelwert.EditingControlRowIndex = 0;
            quarebexNum_mittelwert.EditingControlValueChanged = true;
            quarebexNum_mittelwert.Location = new System.Drawing.Point(108, 46);
            quarebexNum_mittelwert.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            quarebexNum_mittelwert.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            quarebexNum_mittelwert.Name = "quarebexNum_mittelwert";
            quarebexNum_mittelwert.Size = new System.Drawing.Size(121, 21);
            quarebexNum_mittelwert.TabIndex = 13;
            quarebexNum_mittelwert.Value = new decimal(new int[] { 20, 0, 0, 0 });
            quarebexNum_mittelwert.ValueAsFloat = 20F;
            quarebexNum_mittelwert.ValueChanged += new EventHandler(quarebexNum_mittelwert_ValueChanged);
            // 
            // gb_mehrberich
            // 
            gb_mehrberich.Controls.Add(txtMessbereichsEndeMitSpreizung);
            gb_mehrberich.Controls.Add(labMessbereichsEndeMitSpreizung);
            gb_mehrberich.Controls.Add(quarebexCb_Bereichsauswahl);
            gb_mehrberich.Controls.Add(lbl_bereich);
            gb_mehrberich.Location = new System.Drawing.Point(0, 182);
            gb_mehrberich.Name = "gb_mehrberich";
            gb_mehrberich.Size = new System.Drawing.Size(501, 95);
            gb_mehrberich.TabIndex = 22;
            gb_mehrberich.TabStop = false;
            gb_mehrberich.Text = "Mehrbereichssensor";
            // 
            // txtMessbereichsEndeMitSpreizung
            // 
            txtMessbereichsEndeMitSpreizung.Location = new System.Drawing.Point(246, 47);
            txtMessbereichsEndeMitSpreizung.Name = "txtMessbereichsEndeMitSpreizung";
            txtMessbereichsEndeMitSpreizung.ReadOnly = true;
            txtMessbereichsEndeMitSpreizung.Size = new System.Drawing.Size(121, 21);
            txtMessbereichsEndeMitSpreizung.TabIndex = 20;
            // 
            // labMessbereichsEndeMitSpreizung
            // 
            labMessbereichsEndeMitSpreizung.AutoSize = true;
            labMessbereichsEndeMitSpreizung.Location = new System.Drawing.Point(246, 26);
            labMessbereichsEndeMitSpreizung.Name = "labMessbereichsEndeMitSpreizung";
            labMessbereichsEndeMitSpreizung.Size = new System.Drawing.Size(70, 13);
            labMessbereichsEndeMitSpreizung.TabIndex = 19;
            labMessbereichsEndeMitSpreizung.Text = "Messbereich:";
            // 
            // quarebexCb_Bereichsauswahl
            // 
            quarebexCb_Bereichsauswahl.DropDownStyle = ComboBoxStyle.DropDownList;
            quarebexCb_Bereichsauswahl.FormattingEnabled = true;
            quarebexCb_Bereichsauswahl.Items.AddRange(new object[] { "groß", "klein", "Digitaler Eingang bestimmt den Messbereich" });
            quarebexCb_Bereichsauswahl.Location = new System.Drawing.Point(108, 47);
            quarebexCb_Bereichsauswahl.Name = "quarebexCb_Bereichsauswahl";
            quarebexCb_Bereichsauswahl.Size = new System.Drawing.Size(121, 21);
            quarebexCb_Bereichsauswahl.TabIndex = 17;
            quarebexCb_Bereichsauswahl.SelectedIndexChanged += new EventHandler(quarebexCb_Bereichsauswahl_SelectedIndexChanged);
            // 
            // lbl_bereich
            // 
            lbl_bereich.AutoSize = true;
            lbl_bereich.Location = new System.Drawing.Point(108, 26);
            lbl_bereich.Name = "lbl_bereich";
            lbl_bereich.Size = new System.Drawing.Size(46, 13);
            lbl_bereich.TabIndex = 16;
            lbl_bereich.Text = "Bereich:";
            // 
            // uctrl_Para_8625_Einstellung
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gb_option);
            Controls.Add(gb_mehrberich);
            Controls.Add(gpProperties);
            Name = "uctrl_Para_8625_Einstellung";
            Size = new System.Drawing.Size(501, 331);
            gb_option.ResumeLayout(false);
            gb_option.PerformLayout();
            gpProperties.ResumeLayout(false);
            gpProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(quarebexNum_mittelwert)).EndInit();
            gb_mehrberich.ResumeLayout(false);
            gb_mehrberich.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
        
        private System.ComponentModel.IContainer components;
        
        private GroupBox gb_option;
        private Label lbl_einheit;
        private Label lbl_NachkommaStellen;
        private QUAREBEXCombobox quarebexCb_DrehMomentNachkommastellen;
        private Label lbl_Leistung;
        private Label lbl_drehwinkel;
        private Label lbl_drehzahl;
        private Label lbl_drehmoment;
        private QUAREBEXCombobox quarebexCb_LeistungNachkommastellen;
        private QUAREBEXCombobox quarebexCb_DrehwinkelNachkommastellen;
        private QUAREBEXCombobox quarebexCb_DrehzahlNachkommastellen;
        /// <summary>
        /// The unit comboboxes are public, so code outside the control can reach them directly.
        /// </summary>
        public QUAREBEXCombobox quarebexCb_DrehMomentEinheit;
        public QUAREBEXCombobox quarebexCb_LeistungEinheit;
        public QUAREBEXCombobox quarebexCb_DrehwinkelEinheit;
        public QUAREBEXCombobox quarebexCb_DrehzahlEinheit;
        private GroupBox gpProperties;
        private Label lbl_AnzahlMittelwerte;
        private QUAREBEXDataGridNumericUpDownEditingControl quarebexNum_mittelwert;
        private GroupBox gb_mehrberich;
        private QUAREBEXCombobox quarebexCb_Bereichsauswahl;
        private Label lbl_bereich;
        private RestrictedTextBox tb_urf_leistung;
        private RestrictedTextBox tb_urf_drehwinkel;
        private RestrictedTextBox tb_urf_drehzahl;
        private RestrictedTextBox tb_urf_drehmoment;
        private Label lbl_umrechnungsfaktor;
        private TextBox txtMend;
        private Label labMend;
        private TextBox txtMessbereichsEndeMitSpreizung;
        private Label labMessbereichsEndeMitSpreizung;
        private QUAREBEXCombobox lstFilt;
        private Label labFilt;
        #endregion
    }
}
