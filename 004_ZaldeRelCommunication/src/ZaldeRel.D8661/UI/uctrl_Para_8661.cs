/*
 * Edits one device's parameter set in a tabbed WinForms control with settings, limits, properties
 * and service pages. Assigning Parameter stores the model in _Parameter, removes the service tab
 * outside service mode and calls ValuesSetToDialog, which copies model values into the child
 * controls. ValuesSetToParameter writes the edited values back into the same object.
 * ValidateParameter checks the child controls' current entries and appends messages to a
 * StringBuilder supplied by the caller. These methods dereference _Parameter, so Parameter must be
 * assigned before any of them is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D8661.UI
{
    /// <summary>
    /// Overrides the language, parameter, online and help members of ParameterControl;
    /// ValidateParameter is an extra internal method rather than an override.
    /// </summary>
    public class uctrl_Para_8661 : ParameterControl
    {
        /// <summary>
        /// The model that every fill, save and validate step reads or writes. It is null until the
        /// Parameter setter runs, and it is also null if that setter receives an object of another
        /// type.
        /// </summary>
        protected Params.QUAREBEXPara8661 _Parameter;
        private System.ComponentModel.IContainer components;
        private TabControl tab_8661;
        private TabPage Para_tp;
        private TabPage Setpoints_tp;
        private TabPage Info_tp;
        private DeviceAllgemeinControl uctrlDeviceAllgemein1;
        private uctrl_Para_8661_Einstellung uctrl_Para_8661_EinstellungOption1;
        private TabPage Service_tb;
        private uctrl_Para_8661_Grenzwerte uctrl_Para_8661_Grenzwerte1;
        private uctrl_Para_8661_Service uctrl_Para_8661_Service1;

        public uctrl_Para_8661()
        {
            BeginInit();

            InitializeComponent();

            // Outside the designer, captions are localized and the change handlers are attached.
            // Both steps need the child controls that InitializeComponent has just created, so
            // they must come after it.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                UpdateLanguageUI();
                RecursivAddHaendlerToAllWantChangedKnowControls(this);
            }
        }

        /// <summary>
        /// Sets three tab captions from resources and then has the three child controls localize
        /// themselves. SuspendLayout and ResumeLayout group these text changes into a single layout
        /// pass. The Service tab keeps its designer caption.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            this.SuspendLayout();

            Para_tp.Text = Resources.Properties.Resources.PARA9205_Para_tp;
            Info_tp.Text = Resources.Properties.Resources.PARAXXXX_Info_tp;
            Setpoints_tp.Text = Resources.Properties.Resources.PARA9205_Setpoints_tp;

            this.uctrl_Para_8661_EinstellungOption1.UpdateLanguageGUI();
            this.uctrl_Para_8661_Grenzwerte1.UpdateLanguageGUI();
            this.uctrl_Para_8661_Service1.UpdateLanguageGUI();

            this.ResumeLayout();
            return true;
        }

        public override QUAREBEXParameterBase Parameter
        {
            // The cast uses 'as', so a value that is not a QUAREBEXPara8661 leaves _Parameter
            // null, and ValuesSetToDialog then fails on its first member access.
            set
            {                
                BeginInit();

                _Parameter = value as Params.QUAREBEXPara8661;

                // Outside service mode the Service page is removed from the tab control, and the
                // service control never receives the model. In service mode the service control
                // gets the same object that the other pages edit.
                if (!AppGlobal.AppProgSettings.IsServiceMode)
                {
                    tab_8661.TabPages.Remove(Service_tb);
                }
                else
                {
                    uctrl_Para_8661_Service1.Parameter = _Parameter;
                }

                ValuesSetToDialog();

                EndInit();
            }
        }

        /// <summary>
        /// Copies every displayed value from _Parameter into the properties, settings and limits
        /// controls. Nothing is validated here; values pass through as stored, apart from the type
        /// casts and the formatting below.
        /// </summary>
        public override bool ValuesSetToDialog()
        {
            BeginInit();

            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);
            // Info_Date uses the default ToString of the current culture, while CalibrationDate
            // uses the short date pattern "d".
            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();

            // A null serial or the text "0" leaves the serial field as it was, so an earlier value
            // or the designer default stays visible.
            if (_Parameter.Serial_No != null && _Parameter.Serial_No != "0")
            {
                uctrlDeviceAllgemein1.EigenschaftenSeriennummer = _Parameter.Serial_No;
            }

            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.FirmwareVersion;
            uctrlDeviceAllgemein1.EigenschaftenKalibrierdatum = _Parameter.CalibrationDate.ToString("d");
            // The generic hardware-version and compatibility-code fields are relabeled with the
            // device-type and device-options captions. They then show SensorType and the channel
            // option.
            uctrlDeviceAllgemein1.lblHardwareVersion.Text = Resources.Properties.Resources.DEVICEDEV_lbGeraeteTyp;
            uctrlDeviceAllgemein1.EigenschaftenHardwareVersion = _Parameter.SensorType;
            uctrlDeviceAllgemein1.lblSoftwareKompatibilitaetsCode.Text = Resources.Properties.Resources.DEVICEDEV_lbGeraeteOptionen;
            // Only Einkanal shows the single-channel text; any other IntegratedOptions value shows
            // the multi-channel text.
            if (_Parameter.IntegratedOptions == Communication.QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal)
            {
                uctrlDeviceAllgemein1.EigenschaftenSoftwareKompatibilitaetsCode = Resources.Properties.Resources.PARA8661_Option_Einkanal;
            }
            else
            {
                uctrlDeviceAllgemein1.EigenschaftenSoftwareKompatibilitaetsCode = Resources.Properties.Resources.PARA8661_Option_Mehrkanal;
            }

            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Info_Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;

            // Caps the station name and the description at 240 characters of entry.
            uctrlDeviceAllgemein1.txtStationsname.MaxLength = 240;
            uctrlDeviceAllgemein1.txtEigenschaftenBeschreibung.MaxLength = 240;

            uctrl_Para_8661_EinstellungOption1.Parameter = _Parameter;
            // Average is widened to decimal here and cut back with (int) when saving, so a
            // fractional entry such as 20.7 is stored as 20.
            uctrl_Para_8661_EinstellungOption1.Average = (decimal)_Parameter.Average;
            uctrl_Para_8661_EinstellungOption1.IncrementCounterMode = _Parameter.IncrementCounterMode;
            uctrl_Para_8661_EinstellungOption1.Option = _Parameter.IntegratedOptions;
            uctrl_Para_8661_EinstellungOption1.UnitDrehmoment = _Parameter.Unit_Torque;
            uctrl_Para_8661_EinstellungOption1.UnitDrehwinkel = _Parameter.Unit_Angle;
            uctrl_Para_8661_EinstellungOption1.UnitDrehzahl = _Parameter.Unit_Speed;
            uctrl_Para_8661_EinstellungOption1.UnitLeistung = _Parameter.Unit_Power;
            uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehmoment = _Parameter.ConversionFactor_Torque;
            uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehwinkel = _Parameter.ConversionFactor_Angle;
            uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehzahl = _Parameter.ConversionFactor_Speed;
            uctrl_Para_8661_EinstellungOption1.UmrechenfaktorLeistung = _Parameter.ConversionFactor_Power;
            // The spread is shown as a fraction string; for example, SplayValue 4 becomes "1/4".
            // ValuesSetToParameter depends on this two-character "1/" prefix.
            uctrl_Para_8661_EinstellungOption1.Spreizung = String.Format("1/{0}", _Parameter.SplayValue);
            uctrl_Para_8661_EinstellungOption1.MeasurementRange = _Parameter.MeasurementRange;

            uctrl_Para_8661_Grenzwerte1.Parameter = _Parameter;
            // Each limit is converted from float to decimal. A NaN or infinite limit in the model
            // makes this cast throw, so limits must be finite numbers.
            uctrl_Para_8661_Grenzwerte1.GrenzwertDrehmoment = (decimal)_Parameter.Limit_1;
            uctrl_Para_8661_Grenzwerte1.GrenzwertDrehzahl = (decimal)_Parameter.Limit_2;
            uctrl_Para_8661_Grenzwerte1.GrenzwertDrehwinkel = (decimal)_Parameter.Limit_3;
            uctrl_Para_8661_Grenzwerte1.Grenzwertleistung = (decimal)_Parameter.Limit_4;
            uctrl_Para_8661_Grenzwerte1.ModusGrenzwert1 = _Parameter.TypeLimit_1;
            uctrl_Para_8661_Grenzwerte1.ModusGrenzwert2 = _Parameter.TypeLimit_2;
            uctrl_Para_8661_Grenzwerte1.ModusGrenzwert3 = _Parameter.TypeLimit_3;
            uctrl_Para_8661_Grenzwerte1.ModusGrenzwert4 = _Parameter.TypeLimit_4;
            uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_1 = _Parameter.RelationLimit_1;
            uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_2 = _Parameter.RelationLimit_2;
            uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_3 = _Parameter.RelationLimit_3;
            uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_4 = _Parameter.RelationLimit_4;

            uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehmoment = _Parameter.Decimalplace_Torque;
            uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehwinkel = _Parameter.Decimalplace_Angle;
            uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehzahl = _Parameter.Decimalplace_Speed;
            uctrl_Para_8661_EinstellungOption1.DecimalplacesLeistung = _Parameter.Decimalplace_Power;

            EndInit();
            return true;
        }

        /// <summary>
        /// Writes only the editable fields back into the same _Parameter object. Source, serial
        /// number, firmware, calibration date and sensor type are display-only and are not written.
        /// </summary>
        public override bool ValuesSetToParameter()
        {
            // The creation date is overwritten with the current time on every save, not only when
            // a value changed.
            _Parameter.Info_Date = DateTime.Now;

            _Parameter.Info_Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
            _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;

            _Parameter.Average = (int)uctrl_Para_8661_EinstellungOption1.Average;
            _Parameter.IncrementCounterMode = uctrl_Para_8661_EinstellungOption1.IncrementCounterMode;
            _Parameter.Decimalplace_Torque = uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehmoment;
            _Parameter.Decimalplace_Angle = uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehwinkel;
            _Parameter.Decimalplace_Speed = uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehzahl;
            _Parameter.Decimalplace_Power = uctrl_Para_8661_EinstellungOption1.DecimalplacesLeistung;
            _Parameter.Unit_Torque = uctrl_Para_8661_EinstellungOption1.UnitDrehmoment;
            _Parameter.Unit_Angle = uctrl_Para_8661_EinstellungOption1.UnitDrehwinkel;
            _Parameter.Unit_Speed = uctrl_Para_8661_EinstellungOption1.UnitDrehzahl;
            _Parameter.Unit_Power = uctrl_Para_8661_EinstellungOption1.UnitLeistung;
            _Parameter.ConversionFactor_Torque = uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehmoment;
            _Parameter.ConversionFactor_Angle = uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehwinkel;
            _Parameter.ConversionFactor_Speed = uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehzahl;
            _Parameter.ConversionFactor_Power = uctrl_Para_8661_EinstellungOption1.UmrechenfaktorLeistung;
            // Strips the first two characters ("1/") and parses the rest; for example, "1/4" gives
            // 4. Spreizung must be non-null and at least two characters long for Remove to
            // succeed. If parsing fails, TryParse sets SplayValue to 0.
            float.TryParse(uctrl_Para_8661_EinstellungOption1.Spreizung.Remove(0, 2), out _Parameter.SplayValue);
            _Parameter.MeasurementRange = uctrl_Para_8661_EinstellungOption1.MeasurementRange;

            _Parameter.Limit_1 = (float)uctrl_Para_8661_Grenzwerte1.GrenzwertDrehmoment;
            _Parameter.Limit_2 = (float)uctrl_Para_8661_Grenzwerte1.GrenzwertDrehzahl;
            _Parameter.Limit_3 = (float)uctrl_Para_8661_Grenzwerte1.GrenzwertDrehwinkel;
            _Parameter.Limit_4 = (float)uctrl_Para_8661_Grenzwerte1.Grenzwertleistung;
            _Parameter.RelationLimit_1 = uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_1;
            _Parameter.RelationLimit_2 = uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_2;
            _Parameter.RelationLimit_3 = uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_3;
            _Parameter.RelationLimit_4 = uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_4;
            _Parameter.TypeLimit_1 = uctrl_Para_8661_Grenzwerte1.ModusGrenzwert1;
            _Parameter.TypeLimit_2 = uctrl_Para_8661_Grenzwerte1.ModusGrenzwert2;
            _Parameter.TypeLimit_3 = uctrl_Para_8661_Grenzwerte1.ModusGrenzwert3;
            _Parameter.TypeLimit_4 = uctrl_Para_8661_Grenzwerte1.ModusGrenzwert4;

            // The reset flags are read even when the Service tab was removed. In that case they
            // hold whatever the service control has, which InitializeComponent initializes to
            // false.
            _Parameter.IsErrorReset = uctrl_Para_8661_Service1.IsResetFehlerStatus;
            _Parameter.IsOverloadReset = uctrl_Para_8661_Service1.IsResetUeberlastStatus;

            // Each save appends the four current unit strings to the application-wide Einheiten
            // collection.
            AppGlobal.AppProgSettings.Einheiten.Add(uctrl_Para_8661_EinstellungOption1.UnitDrehmoment);
            AppGlobal.AppProgSettings.Einheiten.Add(uctrl_Para_8661_EinstellungOption1.UnitDrehwinkel);
            AppGlobal.AppProgSettings.Einheiten.Add(uctrl_Para_8661_EinstellungOption1.UnitDrehzahl);
            AppGlobal.AppProgSettings.Einheiten.Add(uctrl_Para_8661_EinstellungOption1.UnitLeistung);

            return true;
        }

        /// <summary>
        /// Only records the online state in IsOnline; no control on these tabs is enabled or
        /// disabled here.
        /// </summary>
        public override bool Online
        {
            set
            {
                IsOnline = value;
            }
        }

        /// <summary>
        /// Picks the help key by tab: the Info tab gets its own topic, and every other tab,
        /// including limits and service, shares the parameter topic.
        /// </summary>
        public override bool CallHelp(Form Caller)
        {
            String App = "";
            if (tab_8661.SelectedTab.Equals(Info_tp))
            {
                App = "HELP_Parameter_8661_Info";
            }
            else
            {
                App = "HELP_Parameter_8661_Para";
            }
            AppGlobal.AppProgSettings.ShowHelpRes(Caller, App);
            return true;
        }
        /// <summary>
        /// The service screen is refreshed each time its tab is selected, so it shows current
        /// values rather than those from when the model was assigned.
        /// </summary>
        private void tab_8661_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab_8661.SelectedTab == Service_tb)
            {
                uctrl_Para_8661_Service1.UpdateServiceScreen();
            }
        }

        /// <summary>
        /// Checks the current child-control entries rather than _Parameter and appends one resource
        /// message per problem. It returns true only when errorText is empty afterwards, so a
        /// caller passing a non-empty builder always gets false.
        /// </summary>
        internal bool ValidateParameter(Contracts.IFADevice device, System.Text.StringBuilder errorText)
        {
            ZaldeRel.D8661.Communication.QUAREBEXPort8661.IntegrierteOptionen8661 IntegratedOptions = this.uctrl_Para_8661_EinstellungOption1.Option;
            decimal average = this.uctrl_Para_8661_EinstellungOption1.Average;
            float defaultValue;

            // A value that differs from itself is NaN, which gives the NaN message; otherwise a
            // zero factor gives the zero message. The torque factor is checked for every channel
            // option.
            defaultValue = this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehmoment;
            {
                if (defaultValue != this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehmoment)
                {
                    errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorTourqueNaN);
                }
                else if (defaultValue == 0)
                {
                    errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorTourqueIsZero);
                }
            }

            // The angle factor is checked only for multi-channel devices with average 0. The speed
            // and power factors are checked only for multi-channel devices with average above 0.
            // For example, a multi-channel device with average 20 checks speed and power but skips
            // angle.
            if (IntegratedOptions != ZaldeRel.D8661.Communication.QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal && average == 0)
            {

                defaultValue = this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehwinkel;
                {
                    if (defaultValue != this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehwinkel)
                    {
                        errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorAngleNaN);
                    }
                    else if (defaultValue == 0)
                    {
                        errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorAngleIsZero);
                    }
                }
            }

            if (IntegratedOptions != ZaldeRel.D8661.Communication.QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal && average > 0)
            {
                defaultValue = this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehzahl;
                {
                    if (defaultValue != this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorDrehzahl)
                    {
                        errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorSpeedNaN);
                    }
                    else if (defaultValue == 0)
                    {
                        errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorSpeedIsZero);
                    }
                }

                defaultValue = this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorLeistung;
                {
                    if (defaultValue != this.uctrl_Para_8661_EinstellungOption1.UmrechenfaktorLeistung)
                    {
                        errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorPowerNaN);
                    }
                    else if (defaultValue == 0)
                    {
                        errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorPowerIsZero);
                    }
                }
            }

            // The average/increment-counter conflict is reported only for an online device whose
            // KommunikationsZaehler is 0, when the averaging field is above 0 and angle mode is
            // selected. This check reads the numeric field and radio button directly.
            if ((_Parameter.Device != null) &&
                (_Parameter.Device.IsOnline()))
            {
                if ((_Parameter.Device.KommunikationsZaehler == 0) && ((int)this.uctrl_Para_8661_EinstellungOption1.quarebexNum_mittelwert.Value > 0) && (this.uctrl_Para_8661_EinstellungOption1.rb_winkelmode.Checked))
                {
                    errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterAverageIncrementCounterConflict);
                }
            }

            if (errorText.Length == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the four tab pages and their docked child controls with layout suspended. The
        /// Service page is always added here, and the Parameter setter removes it later when not in
        /// service mode. The designer values set below are replaced by ValuesSetToDialog once a
        /// model is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_8661 = new System.Windows.Forms.TabControl();
            this.Para_tp = new System.Windows.Forms.TabPage();
            this.uctrl_Para_8661_EinstellungOption1 = new ZaldeRel.D8661.UI.uctrl_Para_8661_Einstellung();
            this.Setpoints_tp = new System.Windows.Forms.TabPage();
            this.uctrl_Para_8661_Grenzwerte1 = new ZaldeRel.D8661.UI.uctrl_Para_8661_Grenzwerte();
            this.Info_tp = new System.Windows.Forms.TabPage();
            this.uctrlDeviceAllgemein1 = new ZaldeRel.Bases.UI.DeviceAllgemeinControl();
            this.Service_tb = new System.Windows.Forms.TabPage();
            this.uctrl_Para_8661_Service1 = new ZaldeRel.D8661.UI.uctrl_Para_8661_Service();
            this.tab_8661.SuspendLayout();
            this.Para_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8661_EinstellungOption1)).BeginInit();
            this.Setpoints_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8661_Grenzwerte1)).BeginInit();
            this.Info_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).BeginInit();
            this.Service_tb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8661_Service1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_8661
            // 
            this.tab_8661.Controls.Add(this.Para_tp);
            this.tab_8661.Controls.Add(this.Setpoints_tp);
            this.tab_8661.Controls.Add(this.Info_tp);
            this.tab_8661.Controls.Add(this.Service_tb);
            this.tab_8661.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_8661.Location = new System.Drawing.Point(0, 0);
            this.tab_8661.Multiline = true;
            this.tab_8661.Name = "tab_8661";
            this.tab_8661.SelectedIndex = 0;
            this.tab_8661.Size = new System.Drawing.Size(515, 396);
            this.tab_8661.TabIndex = 1;
            this.tab_8661.SelectedIndexChanged += new System.EventHandler(this.tab_8661_SelectedIndexChanged);
            // 
            // Para_tp
            // 
            this.Para_tp.Controls.Add(this.uctrl_Para_8661_EinstellungOption1);
            this.Para_tp.Location = new System.Drawing.Point(4, 22);
            this.Para_tp.Name = "Para_tp";
            this.Para_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Para_tp.Size = new System.Drawing.Size(507, 370);
            this.Para_tp.TabIndex = 1;
            this.Para_tp.Text = "Einstellungen";
            this.Para_tp.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_8661_EinstellungOption1
            // 
            this.uctrl_Para_8661_EinstellungOption1.Average = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehmoment = 0;
            this.uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehwinkel = 1;
            this.uctrl_Para_8661_EinstellungOption1.DecimalplacesDrehzahl = 2;
            this.uctrl_Para_8661_EinstellungOption1.DecimalplacesLeistung = 0;
            this.uctrl_Para_8661_EinstellungOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl_Para_8661_EinstellungOption1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_8661_EinstellungOption1.Location = new System.Drawing.Point(3, 3);
            this.uctrl_Para_8661_EinstellungOption1.MeasurementRange = 0;
            this.uctrl_Para_8661_EinstellungOption1.Name = "uctrl_Para_8661_EinstellungOption1";
            this.uctrl_Para_8661_EinstellungOption1.Parameter = null;
            this.uctrl_Para_8661_EinstellungOption1.Size = new System.Drawing.Size(501, 364);
            this.uctrl_Para_8661_EinstellungOption1.Spreizung = null;
            this.uctrl_Para_8661_EinstellungOption1.TabIndex = 14;
            this.uctrl_Para_8661_EinstellungOption1.UnitDrehmoment = "Nm";
            this.uctrl_Para_8661_EinstellungOption1.UnitDrehwinkel = "°";
            this.uctrl_Para_8661_EinstellungOption1.UnitDrehzahl = "1/s";
            this.uctrl_Para_8661_EinstellungOption1.UnitLeistung = "mW";
            // 
            // Setpoints_tp
            // 
            this.Setpoints_tp.Controls.Add(this.uctrl_Para_8661_Grenzwerte1);
            this.Setpoints_tp.Location = new System.Drawing.Point(4, 22);
            this.Setpoints_tp.Name = "Setpoints_tp";
            this.Setpoints_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Setpoints_tp.Size = new System.Drawing.Size(507, 370);
            this.Setpoints_tp.TabIndex = 3;
            this.Setpoints_tp.Text = "Grenzwerte";
            this.Setpoints_tp.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_8661_Grenzwerte1
            // 
            this.uctrl_Para_8661_Grenzwerte1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl_Para_8661_Grenzwerte1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_8661_Grenzwerte1.GrenzwertDrehmoment = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.uctrl_Para_8661_Grenzwerte1.GrenzwertDrehwinkel = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.uctrl_Para_8661_Grenzwerte1.GrenzwertDrehzahl = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uctrl_Para_8661_Grenzwerte1.Grenzwertleistung = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.uctrl_Para_8661_Grenzwerte1.Location = new System.Drawing.Point(6, 6);
            this.uctrl_Para_8661_Grenzwerte1.ModusGrenzwert1 = -1;
            this.uctrl_Para_8661_Grenzwerte1.ModusGrenzwert2 = -1;
            this.uctrl_Para_8661_Grenzwerte1.ModusGrenzwert3 = -1;
            this.uctrl_Para_8661_Grenzwerte1.ModusGrenzwert4 = -1;
            this.uctrl_Para_8661_Grenzwerte1.Name = "uctrl_Para_8661_Grenzwerte1";
            this.uctrl_Para_8661_Grenzwerte1.Parameter = null;
            this.uctrl_Para_8661_Grenzwerte1.Size = new System.Drawing.Size(495, 358);
            this.uctrl_Para_8661_Grenzwerte1.TabIndex = 0;
            this.uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_1 = 0;
            this.uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_2 = 0;
            this.uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_3 = 0;
            this.uctrl_Para_8661_Grenzwerte1.ZuordnungGrenzwert_4 = 0;
            // 
            // Info_tp
            // 
            this.Info_tp.Controls.Add(this.uctrlDeviceAllgemein1);
            this.Info_tp.Location = new System.Drawing.Point(4, 22);
            this.Info_tp.Name = "Info_tp";
            this.Info_tp.Size = new System.Drawing.Size(507, 370);
            this.Info_tp.TabIndex = 2;
            this.Info_tp.Text = "Eigenschaften";
            this.Info_tp.UseVisualStyleBackColor = true;
            // 
            // uctrlDeviceAllgemein1
            // 
            this.uctrlDeviceAllgemein1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung = "";
            this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = "";
            this.uctrlDeviceAllgemein1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrlDeviceAllgemein1.Location = new System.Drawing.Point(0, 0);
            this.uctrlDeviceAllgemein1.Margin = new System.Windows.Forms.Padding(10);
            this.uctrlDeviceAllgemein1.Name = "uctrlDeviceAllgemein1";
            this.uctrlDeviceAllgemein1.Size = new System.Drawing.Size(507, 370);
            this.uctrlDeviceAllgemein1.TabIndex = 0;
            // 
            // Service_tb
            // 
            this.Service_tb.Controls.Add(this.uctrl_Para_8661_Service1);
            this.Service_tb.Location = new System.Drawing.Point(4, 22);
            this.Service_tb.Name = "Service_tb";
            this.Service_tb.Size = new System.Drawing.Size(507, 370);
            this.Service_tb.TabIndex = 4;
            this.Service_tb.Text = "Service";
            this.Service_tb.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_8661_Service1
            // 
            this.uctrl_Para_8661_Service1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_8661_Service1.IsResetFehlerStatus = false;
            this.uctrl_Para_8661_Service1.IsResetUeberlastStatus = false;
            this.uctrl_Para_8661_Service1.Location = new System.Drawing.Point(3, 3);
            this.uctrl_Para_8661_Service1.Name = "uctrl_Para_8661_Service1";
            this.uctrl_Para_8661_Service1.Size = new System.Drawing.Size(501, 354);
            this.uctrl_Para_8661_Service1.TabIndex = 0;
            // 
            // uctrl_Para_8661
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tab_8661);
            this.Name = "uctrl_Para_8661";
            this.Size = new System.Drawing.Size(515, 396);
            this.tab_8661.ResumeLayout(false);
            this.Para_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8661_EinstellungOption1)).EndInit();
            this.Setpoints_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8661_Grenzwerte1)).EndInit();
            this.Info_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).EndInit();
            this.Service_tb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8661_Service1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
