/*
 * Edits the settings of one device type. The Parameter setter takes a QUAREBEXPara8625 object and
 * pushes its fields into three child controls: a general-info control, a setup control and a
 * limits control. ValuesSetToParameter later copies the edited values back into that same object.
 * The setter must run before ValuesSetToDialog, ValuesSetToParameter or ValidateParameter, because
 * all of them read _Parameter. The service tab is removed outside service mode and otherwise
 * shares the same parameter object. ValidateParameter checks only the torque conversion factor and
 * reports problems by appending localized text to a builder the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;


using ZaldeRel.Bases;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.D8625.Params;

namespace ZaldeRel.D8625.UI
{
    public partial class uctrl_Para_8625 : ParameterControl
    {
        /// <summary>
        /// device parameter
        /// </summary>
        protected QUAREBEXPara8625 _Parameter;
        /// <summary>
        /// Language texts and change handlers are applied only at run time, not when the control is
        /// hosted in the designer.
        /// </summary>
        public uctrl_Para_8625()
        {
            BeginInit();
            InitializeComponent();
            
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                UpdateLanguageUI();
                // Runs after InitializeComponent, so the child controls it is handed already
                // exist.
                this.RecursivAddHaendlerToAllWantChangedKnowControls(this);
                
            }
        }

        /// <summary>
        /// Sets the tab captions from resources and asks each child control to refresh its own
        /// texts. Layout is suspended so all changes apply in one pass. The method always returns
        /// true.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {

            SuspendLayout();

            Para_tp.Text = Resources.Properties.Resources.PARA9205_Para_tp;
            Info_tp.Text = Resources.Properties.Resources.PARAXXXX_Info_tp;
            Setpoints_tp.Text = Resources.Properties.Resources.PARA9205_Setpoints_tp;

            this.uctrl_Para_8625_EinstellungOption1.UpdateLanguageGUI();
            this.uctrl_Para_8625_Grenzwerte1.UpdateLanguageGUI();
            this.uctrl_Para_8625_Service1.UpdateLanguageGUI();

            ResumeLayout();
            return true;
        }

        public override ZaldeRel.Bases.Parameter.QUAREBEXParameterBase Parameter
        {
            set
            {
                BeginInit();
                

                // The value must be a QUAREBEXPara8625. With any other type, 'as' yields null and
                // ValuesSetToDialog below dereferences it on its first field access.
                this._Parameter = value as QUAREBEXPara8625;

                if (AppProgSettings.IsServiceMode == false)
                {
                    // Outside service mode the service page is dropped, and its service control
                    // never receives the parameter.
                    this.tab_8625.TabPages.Remove(Service_tb);
                }
                else
                {
                    this.uctrl_Para_8625_Service1.Parameter = this._Parameter;
                }

                // The dialog is filled only after _Parameter is assigned and the service tab has
                // been handled.
                this.ValuesSetToDialog();
                EndInit();
            }
        }

        public override bool ValuesSetToDialog()
        {
            BeginInit();            
           
            // CFACRCTool turns the current and the original parameter source into display strings.
            this.uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            this.uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);
            this.uctrlDeviceAllgemein1.ParameterErstellDatum = this._Parameter.Info_Date.ToString();

            // The serial number is shown only when it is neither null nor "0". Otherwise the field
            // keeps whatever it already held.
            if (_Parameter.Serial_No != null && _Parameter.Serial_No != "0")
            {
                this.uctrlDeviceAllgemein1.EigenschaftenSeriennummer = _Parameter.Serial_No;
            }

            this.uctrlDeviceAllgemein1.EigenschaftenSoftwareversion    = _Parameter.FirmwareVersion;
            // "d" is the short date pattern of the current culture.
            this.uctrlDeviceAllgemein1.EigenschaftenKalibrierdatum     = _Parameter.CalibrationDate.ToString("d");

            // The hardware-version label is reused to show the device type, and the sensor type is
            // placed in its value.
            this.uctrlDeviceAllgemein1.lblHardwareVersion.Text         = Resources.Properties.Resources.DEVICEDEV_lbGeraeteTyp;
            this.uctrlDeviceAllgemein1.EigenschaftenHardwareVersion    = _Parameter.SensorType;

            this.uctrlDeviceAllgemein1.lblSoftwareKompatibilitaetsCode.Text  = Resources.Properties.Resources.DEVICEDEV_lbGeraeteOptionen;

            // A SplayValue of exactly 1 shows the single-range text. Any other value, for example
            // 2 or 0.5, shows the multi-range text.
            if (this._Parameter.SplayValue != 1)
            {
                this.uctrlDeviceAllgemein1.EigenschaftenSoftwareKompatibilitaetsCode = Resources.Properties.Resources.PARA8625_Option_Mehrbereich;
            }
            else
            {
                this.uctrlDeviceAllgemein1.EigenschaftenSoftwareKompatibilitaetsCode = Resources.Properties.Resources.PARA8625_Option_Einbereich;
            }
            
            this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung      = _Parameter.Info_Description;
            this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;

            // Both the station name and the description box are limited to 240 characters.
            this.uctrlDeviceAllgemein1.txtStationsname.MaxLength               = 240;
            this.uctrlDeviceAllgemein1.txtEigenschaftenBeschreibung.MaxLength  = 240;

            //Setup

            this.uctrl_Para_8625_EinstellungOption1.Parameter = _Parameter;
            this.uctrl_Para_8625_EinstellungOption1.UpperScaleValue = _Parameter.UpperScaleValue;
            this.uctrl_Para_8625_EinstellungOption1.Average = (Decimal)_Parameter.Average;
            this.uctrl_Para_8625_EinstellungOption1.UnitDrehmoment = _Parameter.Unit_Torque;
            this.uctrl_Para_8625_EinstellungOption1.UmrechenfaktorDrehmoment = _Parameter.ConversionFactor_Torque;
            // Formats the spread as "1/{0}", so a SplayValue of 4 shows "1/4".
            // ValuesSetToParameter relies on this two-character prefix when reading the value
            // back.
            this.uctrl_Para_8625_EinstellungOption1.Spreizung = string.Format("1/{0}", this._Parameter.SplayValue);
            this.uctrl_Para_8625_EinstellungOption1.MeasurementRange = _Parameter.MeasurementRange;
            this.uctrl_Para_8625_EinstellungOption1.Filter = _Parameter.Filter;


            //Limits
            this.uctrl_Para_8625_Grenzwerte1.Parameter = _Parameter;
            // The float limits are converted to decimal for the limits control. A NaN or infinite
            // limit makes this explicit conversion throw OverflowException.
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit1 = (decimal)_Parameter.Limit_1;
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit2 = (decimal)_Parameter.Limit_2;
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit3 = (decimal)_Parameter.Limit_3;
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit4 = (decimal)_Parameter.Limit_4;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert1 = _Parameter.TypeLimit_1;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert2 = _Parameter.TypeLimit_2;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert3 = _Parameter.TypeLimit_3;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert4 = _Parameter.TypeLimit_4;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_1 = _Parameter.RelationLimit_1;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_2 = _Parameter.RelationLimit_2;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_3 = _Parameter.RelationLimit_3;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_4 = _Parameter.RelationLimit_4;

            this.uctrl_Para_8625_EinstellungOption1.DecimalplacesDrehmoment = _Parameter.Decimalplace_Torque;
            

          
            EndInit();
            return true;
        }

        public override bool ValuesSetToParameter()
        {
            // The creation date is stamped with the local time of saving rather than read from the
            // dialog.
            this._Parameter.Info_Date = DateTime.Now;

            this._Parameter.Info_Description = this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
            this._Parameter.Info_Name        = this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            // The cast to int truncates any fraction, so 3.7 becomes 3.
            this._Parameter.Average          = (int)this.uctrl_Para_8625_EinstellungOption1.Average;

            this._Parameter.Decimalplace_Torque = this.uctrl_Para_8625_EinstellungOption1.DecimalplacesDrehmoment;
           
            this._Parameter.Unit_Torque         = this.uctrl_Para_8625_EinstellungOption1.UnitDrehmoment;
            this._Parameter.ConversionFactor_Torque   = this.uctrl_Para_8625_EinstellungOption1.UmrechenfaktorDrehmoment;

            // Remove(0, 2) strips the "1/" prefix, so "1/4" becomes "4" and SplayValue becomes 4.
            // Text shorter than two characters makes Remove throw. A remainder that does not parse
            // makes TryParse write 0 into SplayValue, and parsing follows the current culture.
            float.TryParse(this.uctrl_Para_8625_EinstellungOption1.Spreizung.Remove(0, 2), out this._Parameter.SplayValue);
            this._Parameter.MeasurementRange    = this.uctrl_Para_8625_EinstellungOption1.MeasurementRange;
            this._Parameter.Filter              = this.uctrl_Para_8625_EinstellungOption1.Filter;




            // Converting decimal back to float can lose precision on values with many significant
            // digits.
            this._Parameter.Limit_1 = (float)this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit1;
            this._Parameter.Limit_2 = (float)this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit2;
            this._Parameter.Limit_3 = (float)this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit3;
            this._Parameter.Limit_4 = (float)this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit4;

            this._Parameter.RelationLimit_1 = this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_1;
            this._Parameter.RelationLimit_2 = this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_2;
            this._Parameter.RelationLimit_3 = this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_3;
            this._Parameter.RelationLimit_4 = this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_4;

            this._Parameter.TypeLimit_1 = this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert1;
            this._Parameter.TypeLimit_2 = this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert2;
            this._Parameter.TypeLimit_3 = this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert3;
            this._Parameter.TypeLimit_4 = this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert4;

            // The reset flags are read from the service control even when its tab was removed
            // outside service mode.
            this._Parameter.IsErrorReset = this.uctrl_Para_8625_Service1.IsResetFehlerStatus;
            this._Parameter.IsOverloadReset = this.uctrl_Para_8625_Service1.IsResetUeberlastStatus;

            // Every save adds the current torque unit to the application-wide Einheiten
            // collection. Repeated saves add it again unless that collection ignores duplicates.
            AppProgSettings.Einheiten.Add(this.uctrl_Para_8625_EinstellungOption1.UnitDrehmoment);
            
            return true;
        }      


        /// <summary>
        /// Only stores the flag in IsOnline; nothing else reacts here.
        /// </summary>
        public override bool Online
        {
            set
            {
                this.IsOnline = value;
            }
        }

        public override bool CallHelp(Form Caller)
        {
            string helpRes = "";
                      
            // The info tab has its own help key. Every other tab, including setpoints and service,
            // uses the parameter help key.
            if (this.tab_8625.SelectedTab.Equals(Info_tp))
            {
                helpRes = "HELP_Parameter_8625_Info";
            }
            else
            {
                helpRes = "HELP_Parameter_8625_Para";
            }

            AppProgSettings.ShowHelpRes(Caller, helpRes);
           
            return true;
        }


        /// <summary>
        /// Refreshes the service screen each time its tab becomes selected, so it shows current
        /// data instead of the data from when the control was built.
        /// </summary>
        private void tab_8625_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tab_8625.SelectedTab == Service_tb)
            {
                this.uctrl_Para_8625_Service1.UpdateServiceScreen();
            }
        }

        /// <summary>
        /// Only the torque conversion factor is checked. NaN is tested first because NaN == 0 is
        /// false, so it gets its own message. The result is false whenever errorText is non-empty,
        /// including text the caller appended before the call. For example, a factor of 1.5 passed
        /// with an empty builder returns true.
        /// </summary>
        internal bool ValidateParameter(StringBuilder errorText)
        {

            float umrechenfaktorDrehmoment = this.uctrl_Para_8625_EinstellungOption1.UmrechenfaktorDrehmoment;

            if (float.IsNaN(umrechenfaktorDrehmoment) == true)
            {
                errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorTourqueNaN);
            }
            else if (umrechenfaktorDrehmoment == 0)
            {
                errorText.AppendLine(Resources.Properties.Resources.PARA8661_ParameterConversionFactorTourqueIsZero);
            }


            if (errorText.Length > 0)
            {
                return false;
            }

            return true;            
        }

        
    }
}
