/*
 * Holds the settings of one QUAREBEX 8625 device and moves them between this object, the device
 * and a printable table. DoReadFromDevice reads each value over a QUAREBEXPort8625 into locals. It
 * then calls UpdateDeviceInformations to refresh the shared Device record, and copies the locals
 * into the fields only if that refresh reported no failure. DoWriteToDevice pushes the fields
 * back, first one by one, then in two grouped calls (SetEnza, SetEnzb), and ends with the same
 * refresh. Both methods follow one order: check NeedThreadAbort, issue the request, test
 * ErrorCode, then ResetStatus and advance ProgressDialog.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using ZaldeRel.Bases.Communication;
using System.Windows.Forms;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.Print;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D8625.Communication;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts.Attributs;

namespace ZaldeRel.D8625.Params
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    /// <summary>
    /// Parameter set for the 8625 device type. The fields below are the persisted values, the two
    /// Do methods exchange them with the device, and GetDataTableForPrint turns them into report
    /// rows. The two events let owning UI code react to decimal-place and angle-mode changes.
    /// </summary>
    public class QUAREBEXPara8625 : QUAREBEXParameterBase
    {
        /// <summary>
        /// Ident handed to the base constructor; the constructor may later replace Info_Ident with
        /// one built from the connected device's type name.
        /// </summary>
        public const string PARAMETERIDENT = "par8625";
        
        /// <summary>
        /// The attribute pairs each field with an EFAParaSec section, a key string and a text
        /// value. DEVICETYP is overwritten on a successful read with the first four characters of
        /// the sensor type, and GetDataTableForPrint uses it as the prefix of the device-info
        /// category title.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Info, "DeviceType", "8625")]
        public string DEVICETYP;
        /// <summary>
        /// Number of averaged values. It is written to the device on its own in DoWriteToDevice and
        /// printed under the parameter category.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Average", "1")]
        public int Average;

        /// <summary>
        /// Unit, decimal places and conversion factor for torque are read individually but written
        /// only together through SetEnza, where they fill the first slots and the remaining
        /// channels get fixed placeholder values.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Unit_Torque", "")]
        public string Unit_Torque;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Decimalplace_Torque", "3")]
        public int Decimalplace_Torque;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "ConversionFactor_Torque", "1")]
        public float ConversionFactor_Torque;

        /// <summary>
        /// Full sensor type text from the device; its first four characters, when present, also
        /// become DEVICETYP and the Device's DeviceTypeName.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "SensorType", "")]
        public string SensorType;
        /// <summary>
        /// Kept as a string, so whatever text the port returns for Serial is stored unchanged and
        /// printed as is.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Serial_No", "0")]
        public string Serial_No;
        /// <summary>
        /// Filled from the port on read and printed with DateTime.ToString, so the printed format
        /// follows the current culture.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "CalibrationDate", "1.1.0001")]
        public DateTime CalibrationDate;

        /// <summary>
        /// The four limit values are written twice in DoWriteToDevice: once each through the
        /// Limit_n port properties and once more as a block through SetEnzb, together with their
        /// relation and type settings.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Limit_1", "0")]
        public float Limit_1;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Limit_2", "0")]
        public float Limit_2;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Limit_3", "0")]
        public float Limit_3;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Limit_4", "0")]
        public float Limit_4;

        /// <summary>
        /// Relation settings for the four limits. GetDataTableForPrint uses each as an index into a
        /// five-entry text array, so only 0 to 4 can be printed; any other value makes that array
        /// access throw IndexOutOfRangeException.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "RelationLimit_1", "0")]
        public int RelationLimit_1;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "RelationLimit_2", "0")]
        public int RelationLimit_2;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "RelationLimit_3", "0")]
        public int RelationLimit_3;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "RelationLimit_4", "0")]
        public int RelationLimit_4;

        /// <summary>
        /// Type settings for the four limits. GetDataTableForPrint uses each as an index into a
        /// three-entry mode array, so only 0 to 2 can be printed.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "TypeLimit_1", "0")]
        public int TypeLimit_1;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "TypeLimit_2", "0")]
        public int TypeLimit_2;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "TypeLimit_3", "0")]
        public int TypeLimit_3;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "TypeLimit_4", "0")]
        public int TypeLimit_4;
        
        /// <summary>
        /// Read from the port's Spreizung. In DoWriteToDevice the measurement range is sent only
        /// when this value and the device's current Spreizung both differ from 1. In print the
        /// small range is shown as "1/" followed by this value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "SplayValue", "1")]
        public float SplayValue;
        /// <summary>
        /// Range selector. On write, 90 and 91 are sent as 99; in print, 0 and 90 show the large
        /// range, 1 and 91 the small range, and any other value adds no range row.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "MeasurementRange", "0")]
        public int MeasurementRange;
        /// <summary>
        /// Used in print as an index into the list from
        /// QUAREBEXPara8625_PrintDataListFactory.Filter(), so it must be a valid position in that
        /// list.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Filter", "0")]
        public int Filter;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "LowerScaleValue", "0")]
        public float LowerScaleValue;
        /// <summary>
        /// Set on read from MessbereichsEndeOhneSpreizung as a float. DoWriteToDevice reads the
        /// same port value back and truncates it through an int cast, so the fraction is lost.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "UpperScaleValue", "10")]
        public float UpperScaleValue;
        /// <summary>
        /// Taken from the device on read; DoWriteToDevice never sends it back.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "IntegratedOptions", "0")]
        public QUAREBEXPort8625.IntegrierteOptionen8625 IntegratedOptions;
        [FAParamAttribSettingsField(EFAParaSec.Einstellungen, "Firmwareversion", "0")]
        public string FirmwareVersion;

        /// <summary>
        /// When true, DoWriteToDevice calls ResetErrorStatus on the port after the individual
        /// writes and before SetEnza. The flag is not cleared here, so it stays in effect for later
        /// writes until the owner resets it.
        /// </summary>
        public bool IsErrorReset;
        /// <summary>
        /// When true, DoWriteToDevice calls ResetOverloadTorque on the port at the same point. Like
        /// IsErrorReset, the flag is left set after the write.
        /// </summary>
        public bool IsOverloadReset;
        
        /// <summary>
        /// Raised only through DezimastellenGeaendertFuern, carrying a channel number and a
        /// decimal-place count.
        /// </summary>
        public event System.EventHandler<D8625.Device.DezimastellenGeaendertEventArgs> DezimastellenGeaendert;
        /// <summary>
        /// Raised only through WinkelModeAenderungFragen; a handler can veto the change by setting
        /// IsUserCancle on the event args.
        /// </summary>
        public event System.EventHandler<D8625.Device.AverageGeaendertEventArgs> WinkelModeAenderung;

        /// <summary>
        /// Binds the parameter set to a port and a device and marks it as the D8625 type. Either
        /// argument may be null at this point, but DoReadFromDevice and DoWriteToDevice cast Port
        /// to QUAREBEXPort8625 and use it, and the read also reaches through Device.
        /// </summary>
        public QUAREBEXPara8625(QUAREBEXPortBase Port, IFADevice Device) 
            : base(PARAMETERIDENT)
        {
            // DeviceTyp is set before New() runs, so anything New() does in the base already sees
            // the D8625 type.
            DeviceTyp = EFASupportetDevice91xx.D8625;
            New();
            this.Port = Port;
            this.Device = Device;
            // With a Device whose DeviceTypeName is "ABC", Info_Ident becomes "parABC". Without a
            // device or type name, Info_Ident keeps whatever the base set up from PARAMETERIDENT.
            if (Device != null && Device.DeviceTypeName != null)
            {
                Info_Ident = string.Format("par{0}", Device.DeviceTypeName);
            }
            // Records the running application's product version as the software version of this
            // parameter set.
            Info_Version_SW = Application.ProductVersion;
        }

        /// <summary>
        /// Reads every setting from the device into locals and commits them to the fields only when
        /// UpdateDeviceInformations reports no failure, so a failed refresh leaves the previous
        /// values in place. A failure in any single read only puts text on the progress dialog and
        /// the sequence goes on, so the values from that read are still committed if the later
        /// refresh succeeds.
        /// </summary>
        protected override void DoReadFromDevice()
        {
            // Port must be a QUAREBEXPort8625. The `as` cast gives null for any other type, and
            // the first ErrorCode access below would then throw NullReferenceException.
            QUAREBEXPort8625 objRDType1 = Port as QUAREBEXPort8625;
            // Sets the progress range that each DoIncrementNextSafe call below, and those inside
            // UpdateDeviceInformations, moves through.
            ProgressDialog.DoBeginSafe(0, 10 + 33);
            string s = "";
            
            int intAverageWert;
            int intDezimalDrehmoment;
            int intMessbereich, intFilter;
            int intReleationLimit1, intReleationLimit2, intReleationLimit3, intReleationLimit4;
            int intTypeLimit1, intTypeLimit2, intTypeLimit3, intTypeLimit4;
            
            float fltUmrechnungsFaktorDrehmoment;
            string strUnitDrehmoment;
            string strSensorType;
            QUAREBEXPort8625.IntegrierteOptionen8625 strIntegrierteOptionen;
            float fltLimit1, fltLimit2, fltLimit3, fltLimit4;
            float fltMessbereichEndeOhneSpreizung, fltSplay;
            DateTime strKalibrierDatum;
            string strSerial;
            // Name and description start empty so they have a defined value even if their reads
            // fail.
            string GeraeteName = string.Empty, GeraeteDescription = string.Empty;
            string strFirmwareVersion = string.Empty;
            // Before each device request the abort flag is checked, so a cancel takes effect
            // between requests and never in the middle of one.
            if (NeedThreadAbort)
                thrRead.Abort();
            // A non-Ok code before any request reflects the port's state after opening. It is
            // reported with the "Open" label, the dialog is closed, and the read thread is
            // aborted.
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "Open");
                ProgressDialog.DoSetErrorTextSafe(s);
                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();
                thrRead.Abort();
            }
            // Each request is followed by ResetStatus, so the next ErrorCode check sees only the
            // result of the next request and not an earlier failure.
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // Each request repeats the same shape: read into a local, on a non-Ok code put a
            // labeled message on the dialog, reset the status, then advance progress. Unlike the
            // open check, these failures do not stop the sequence.
            intAverageWert = objRDType1.Average;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetAverage");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intDezimalDrehmoment = objRDType1.DecimalplaceTorque;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetDecimalplaceTorque");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            strUnitDrehmoment = objRDType1.Unit_Torque;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetUnitTorque");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            fltLimit1 = objRDType1.Limit_1;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetLimitTorque");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            fltLimit2 = objRDType1.Limit_2;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetLimitValue2");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            fltLimit3 = objRDType1.Limit_3;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetLimitValue3");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            fltLimit4 = objRDType1.Limit_4;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetLimitValue4");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            strSensorType = objRDType1.SensorType;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetSensorType");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            strIntegrierteOptionen = objRDType1.IntegratedOptions;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetIntegratedOptions");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // The serial number comes back as a string and is stored without parsing.
            strSerial = objRDType1.Serial;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetSerial");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intReleationLimit1 = objRDType1.RelationLimit_1;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetRelationLimit1");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intReleationLimit2 = objRDType1.RelationLimit_2;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetRelationLimit2");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intReleationLimit3 = objRDType1.RelationLimit_3;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetRelationLimit3");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intReleationLimit4 = objRDType1.RelationLimit_4;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetRelationLimit4");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // Calibration date read as a DateTime. It is read again inside
            // UpdateDeviceInformations for the Device record.
            strKalibrierDatum = objRDType1.CalibrationDate;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetCalibrationDate");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();

            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // Device name and, in the next step, description later become Info_Name and
            // Info_Description of this parameter set.
            GeraeteName = objRDType1.GeraeteName;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetCalibrationDate");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            GeraeteDescription = objRDType1.GeraeteBeschreibung;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetDescription");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            strFirmwareVersion = objRDType1.FirmwareVersion;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetFirmware");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // Spreizung from the device becomes SplayValue.
            fltSplay = objRDType1.Spreizung;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetSplayValue");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // Messbereich from the device becomes MeasurementRange. Unlike the write path, no
            // mapping of 90 or 91 is applied here.
            intMessbereich = objRDType1.Messbereich;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetSplayValue");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intFilter = objRDType1.Filter;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetFilter");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intTypeLimit1 = objRDType1.TypeOfLimit_1;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetTypeLimit1");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intTypeLimit2 = objRDType1.TypeOfLimit_2;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetTypeLimit2");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intTypeLimit3 = objRDType1.TypeOfLimit_3;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetTypeLimit3");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            intTypeLimit4 = objRDType1.TypeOfLimit_4;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetTypeLimit4");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // This value becomes UpperScaleValue unchanged as a float; the write path stores the
            // same port value truncated to an int.
            fltMessbereichEndeOhneSpreizung = objRDType1.MessbereichsEndeOhneSpreizung;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetMeasurementRange");
                ProgressDialog.DoSetErrorTextSafe(s);
            }
            objRDType1.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // No ResetStatus follows this last read, because UpdateDeviceInformations starts with
            // its own ResetStatus before its first request.
            fltUmrechnungsFaktorDrehmoment = objRDType1.ConversionFactorTorque;
            if (objRDType1.ErrorCode != EFAComEnumsError.Ok)
            {
                s = QUAREBEXComErrorStringProvider.GetErrorString(objRDType1, "GetConversionFactorTorque");
                ProgressDialog.DoSetErrorTextSafe(s);
            }

            // The refresh clears s and then holds either "" or the text of its last failing step.
            // Its return value alone decides whether the locals are committed below.
            bool isError = UpdateDeviceInformations(NeedThreadAbort, objRDType1, ProgressDialog, thrRead, ref s);
            // Only reached without a refresh failure. Every field below is assigned from the
            // locals in one block, so the object is never left half old and half new by this
            // method.
            if (!isError)
            {
                if (NeedThreadAbort)
                    thrRead.Abort();

                ProgressDialog.DoIncrementNextSafe();

                Average = intAverageWert;
                CalibrationDate = strKalibrierDatum;
                Decimalplace_Torque = intDezimalDrehmoment;
                Unit_Torque = strUnitDrehmoment;
                ConversionFactor_Torque = fltUmrechnungsFaktorDrehmoment;
                Limit_1 = fltLimit1;
                Limit_2 = fltLimit2;
                Limit_3 = fltLimit3;
                Limit_4 = fltLimit4;
                TypeLimit_1 = intTypeLimit1;
                TypeLimit_2 = intTypeLimit2;
                TypeLimit_3 = intTypeLimit3;
                TypeLimit_4 = intTypeLimit4;
                SensorType = strSensorType;
                // Only sensor types with at least four characters change DEVICETYP. For example
                // "ABCD-10" gives "ABCD", while "AB" leaves the previous DEVICETYP in place.
                if (strSensorType.Length >= 4)
                    DEVICETYP = strSensorType.Substring(0, 4);
                IntegratedOptions = strIntegrierteOptionen;
                Serial_No = strSerial;
                FirmwareVersion = strFirmwareVersion;
                RelationLimit_1 = intReleationLimit1;
                RelationLimit_2 = intReleationLimit2;
                RelationLimit_3 = intReleationLimit3;
                RelationLimit_4 = intReleationLimit4;
                SplayValue = fltSplay;
                MeasurementRange = intMessbereich;
                Filter = intFilter;
                UpperScaleValue = fltMessbereichEndeOhneSpreizung;
                // Stamps the parameter set with the current local time and marks the device as its
                // source. GetDataTableForPrint checks that source to decide whether the
                // device-info block appears.
                Info_Date = DateTime.Now;
                Info_Source_Current = EFAParaSource.Device;
                Info_Name = GeraeteName;
                Info_Description = GeraeteDescription;
                // Rebuilds the ident from the type name that UpdateDeviceInformations has just set
                // on the Device, e.g. "par" followed by the first four characters of the sensor
                // type.
                Info_Ident = string.Format("par{0}", base.Device.DeviceTypeName);
                // Hands the newly committed parameters to the device so its measurement data setup
                // matches them.
                if (base.Device != null)
                {
                    Device.InitMeasData(this);
                }
            }
            // Runs on both the success and the failure path, so the dialog always leaves its
            // transmitting state and closes.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }

        /// <summary>
        /// Hiermit werden die Geräteinformation Datum, Name usw. aktualisiert
        /// </summary>
        private bool UpdateDeviceInformations(bool NeedThreadAbort, QUAREBEXPort8625 Port8625, ProgressDialogForm ProgressDialog, Thread thrRead, ref string AktErrStr)
        {
            // Copies device identity data (type name, version text, serial, firmware, calibration
            // date, name, communication options, measurement availability) from the port into the
            // shared Device. It is called at the end of both the read and the write. The cast to
            // QUAREBEXDeviceBase means Device must be of that type.
            bool isError = false;
            // AktErrStr is cleared first, so after the call it holds only a message from this
            // method, never one passed in by the caller.
            AktErrStr = "";
            // Clears any status left over from the caller's last request so the first check here
            // reflects only the sensor-type read.
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            // One sensor-type read feeds two Device properties: the first four characters become
            // DeviceTypeName, when there are that many, and the full text becomes GeraeteVersion.
            string strSensorType = Port8625.SensorType;
            if (strSensorType.Length >= 4)
                ((QUAREBEXDeviceBase)base.Device).DeviceTypeName = strSensorType.Substring(0, 4);
            ((QUAREBEXDeviceBase)base.Device).GeraeteVersion = strSensorType;

            // isError is only ever set to true, never back to false, so a single failing step
            // makes the whole refresh report failure while the remaining steps still run.
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "GetAverage");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).Seriennummer = Port8625.Serial;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "GetAverage");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).SoftwareVersion = Port8625.FirmwareVersion.ToString();
            // FirmwareVersion is converted with ToString before it is stored as the Device's
            // SoftwareVersion text.
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "GetAverage");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).CalibrationDate = Port8625.CalibrationDate;
            // The calibration date is copied onto the Device, with a failure reported under the
            // label shown.
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "GetAverage");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).CalibrationDate = Port8625.CalibrationDate;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "CalibrationDate");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).Stationsname = Port8625.GeraeteName;

            // The device name read here becomes the Device's Stationsname.
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "DeviceName");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).KommunikationsOptionen = Port8625.KommOptions.ToString();

            // Communication options are stored on the Device as their ToString text.
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "KommOptions");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();

            ((QUAREBEXDeviceBase)base.Device).MeasAvailable = Port8625.MeasAvailable;

            // The last step does not call ResetStatus; each caller resets before its next request.
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                AktErrStr = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "MeasAvailable");
                ProgressDialog.DoSetErrorTextSafe(AktErrStr);
                isError = true;
            }

            // true means at least one step here had a non-Ok ErrorCode; AktErrStr then holds the
            // message of the last failing step.
            return isError;
        }

        /// <summary>
        /// Sends the field values to the device and then refreshes the Device record. Individual
        /// failures are shown on the progress dialog and the sequence continues. InitMeasData runs
        /// only when the closing refresh reports no failure and no abort was requested.
        /// </summary>
        protected override void DoWriteToDevice()
        {
            // As in the read, Port must be a QUAREBEXPort8625, or the first port access below
            // fails with NullReferenceException.
            QUAREBEXPort8625 Port8625 = Port as QUAREBEXPort8625;
            // Progress range for the write sequence and the closing UpdateDeviceInformations
            // steps.
            ProgressDialog.DoBeginSafe(0, 23 + 10);
            bool isError = false;
            string ErrorMeldung = "";
            QUAREBEXComErrorStringProvider cMsgHelper = new QUAREBEXComErrorStringProvider();

            // Online measurement data from the device is switched off before any setting changes,
            // so data is not taken from the device while the write is running.
            if (Device != null)
            {
                Device.IsMeasOnlineDataFromDevice = false;
            }

            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // Average is sent on its own. Unit, decimal places and conversion factor are not set
            // individually; they reach the device only through SetEnza further down.
            Port8625.Average = Average;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetAverage");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetDecimalplaceTorque");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetDecimalplaceSpeed");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetDecimalplaceAngel");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetDecimalplacePower");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetUnitTorque");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetUnitSpeed");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetUnitAngle");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetUnitPower");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            // Limits, relations and types are each assigned on their own here, and then sent again
            // as one block through SetEnzb.
            Port8625.Limit_1 = Limit_1;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetLimit_1");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.Limit_2 = Limit_2;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetLimit_2");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.Limit_3 = Limit_3;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetLimit_3");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.Limit_4 = Limit_4;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetLimit_4");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            // RelationLimit values are written unchanged. The 0 to 4 range matters only for
            // printing.
            Port8625.RelationLimit_1 = RelationLimit_1;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetRelationLimit1");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.RelationLimit_2 = RelationLimit_2;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetRelationLimit2");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            
            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.RelationLimit_3 = RelationLimit_3;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetRelationLimit3");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.RelationLimit_4 = RelationLimit_4;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetRelationLimit4");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            // TypeLimit values are written unchanged. The 0 to 2 range matters only for printing.
            Port8625.TypeOfLimit_1 = TypeLimit_1;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetTypeLimit1");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.TypeOfLimit_2 = TypeLimit_2;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetTypeLimit2");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.TypeOfLimit_3 = TypeLimit_3;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetTypeLimit3");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.TypeOfLimit_4 = TypeLimit_4;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetTypeLimit4");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            // Reading Port8625.Spreizung is itself a device request. The range is sent only when
            // both the stored and the device splay differ from 1; with SplayValue 1, for example,
            // this whole block, including its progress step, is skipped.
            if (SplayValue != 1 && Port8625.Spreizung != 1)
            {
                Port8625.ResetStatus();
                ProgressDialog.DoIncrementNextSafe();

                if (NeedThreadAbort)
                    thrRead.Abort();
                // 90 and 91 are both sent as 99; every other value goes out as stored. For
                // example, MeasurementRange 91 writes 99, while 1 writes 1.
                if ((MeasurementRange == 90) || (MeasurementRange == 91))
                    Port8625.Messbereich = 99;
                else
                    Port8625.Messbereich = MeasurementRange;
                if (Port8625.ErrorCode != EFAComEnumsError.Ok)
                {
                    ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetMeasurementRange");
                    ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                    isError = true;
                }
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            // Filter value is sent as stored.
            Port8625.Filter = Filter;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetFilter");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            // The device name and, next, its description are taken from Info_Name and
            // Info_Description, the same fields the read fills from the device.
            Port8625.GeraeteName = Info_Name;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetDeviceName");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            Port8625.GeraeteBeschreibung = Info_Description;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetDeviceDescription");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetConversionFactorTorque");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetConversionFactorSpeed");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetConversionFactorAngle");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            
            Port8625.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            if (NeedThreadAbort)
                thrRead.Abort();
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetConversionFactorPower");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }
            /*
             * Es müssen alle aktuellen Daten über diese Aufgabe
             * geschrieben werden*/
            if (IsErrorReset)
                Port8625.ResetErrorStatus();

            if (IsOverloadReset)
                Port8625.ResetOverloadTorque(); 

            // Grouped write of the torque channel: the conversion factor, unit and decimal places
            // come from the fields, and the other three channels get factor 1, an empty unit and 0
            // decimals.
            Port8625.SetEnza(ConversionFactor_Torque,
                    1,
                    1,
                    1,
                    1,
                    Unit_Torque,
                    "",
                    "",
                    "",
                    Decimalplace_Torque,
                    0,
                    0,
                    0);
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetENZA");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }

            // Grouped write of all four limits with their relations and types, in that argument
            // order. It follows SetEnza and runs whatever the earlier steps reported.
            Port8625.SetEnzb(Limit_1,
                Limit_2,
                Limit_3,
                Limit_4,
                RelationLimit_1,
                RelationLimit_2,
                RelationLimit_3,
                RelationLimit_4,
                TypeLimit_1,
                TypeLimit_2,
                TypeLimit_3,
                TypeLimit_4);
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "SetENZB");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }

            // Reads the range end back after the writes. The int cast truncates toward zero, so
            // 12.7 becomes 12 before it is stored in the float field.
            UpperScaleValue = (int)Port8625.MessbereichsEndeOhneSpreizung;
            if (Port8625.ErrorCode != EFAComEnumsError.Ok)
            {
                ErrorMeldung = QUAREBEXComErrorStringProvider.GetErrorString(Port8625, "ReadMessberichsende");
                ProgressDialog.DoSetErrorTextSafe(ErrorMeldung);
                isError = true;
            }

            // Refreshes Device identity data after the writes. Its return value replaces isError,
            // and ErrorMeldung is replaced by its message or by "".
            isError = UpdateDeviceInformations(NeedThreadAbort, Port8625, ProgressDialog, thrRead, ref ErrorMeldung);

            // Only with a Device, no abort request and a successful refresh does the device get
            // the new parameters for its measurement setup.
            if (Device != null && !NeedThreadAbort && !isError)
            {
                Device.InitMeasData(this);
            }

            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }

        /// <summary>
        /// Turns a status word into one text line per set bit, for bits 0 to 15; bits above 15 are
        /// ignored. For example, errorStatus 5 (bits 0 and 2) gives the item 0 and item 2 texts,
        /// each followed by a line break.
        /// </summary>
        public static string GetTextToErrorStatus(int errorStatus)
        {
            int[] intErrorStatus = new int[16];
            StringBuilder Builder = new StringBuilder();
            string[] strErrorMeldingen = new string[16]
            {
                Resources.PARA8661_Service_ErrorText_Item_0,
                Resources.PARA8661_Service_ErrorText_Item_1,
                Resources.PARA8661_Service_ErrorText_Item_2,
                Resources.PARA8661_Service_ErrorText_Item_3,
                Resources.PARA8661_Service_ErrorText_Item_4,
                Resources.PARA8661_Service_ErrorText_Item_5,
                Resources.PARA8661_Service_ErrorText_Item_6,
                Resources.PARA8661_Service_ErrorText_Item_7,
                Resources.PARA8661_Service_ErrorText_Item_8,
                Resources.PARA8661_Service_ErrorText_Item_9,
                Resources.PARA8661_Service_ErrorText_Item_10,
                Resources.PARA8661_Service_ErrorText_Item_11,
                Resources.PARA8661_Service_ErrorText_Item_12,
                Resources.PARA8661_Service_ErrorText_Item_13,
                Resources.PARA8661_Service_ErrorText_Item_14,
                Resources.PARA8661_Service_ErrorText_Item_15
            };
            for (int i = 0; i < 16; i++)
            {
                // Math.Pow(2, i) converted to int gives the single-bit mask for position i, e.g. i
                // = 3 gives 8. A bit counts when masking leaves the mask unchanged.
                intErrorStatus[i] = Convert.ToInt32(Math.Pow(2, i));
                if ((errorStatus & intErrorStatus[i]) == intErrorStatus[i])
                {
                    Builder.AppendLine(strErrorMeldingen[i]);
                }
            }

            // With no bit in 0 to 15 set, e.g. errorStatus 0, the result is the single Ok text
            // line.
            if (Builder.ToString() == "")
                Builder.AppendLine(Resources.PARA8661_Service_ErrorText_Item_Ok);

            return Builder.ToString();
        }

        /// <summary>
        /// Builds the print table from the current field values. The device-info block is added
        /// only when the parameters came from the device, and every text shown for limits,
        /// relations and types is looked up by index in the arrays below.
        /// </summary>
        public override DataTable GetDataTableForPrint()
        {
            QUAREBEXPrintDeviceParameterHelper pHelper = new QUAREBEXPrintDeviceParameterHelper(this);
            string[] arrAlarmBezugskanalSource;
            string[] strAlarm_calculation;

            // Only a parameter set last read from the device (Info_Source_Current set to Device)
            // prints firmware, type, serial and calibration date.
            EFAParaSource temParaSource = Info_Source_Current;

            if (temParaSource == EFAParaSource.Device)
            {
                pHelper.AddKategorieParameter(DEVICETYP + " " + Resources.Spec9205Interfaceinfo, Resources.Softwareversion, FirmwareVersion);
                pHelper.AddParameter(Resources.Typ, SensorType);
                pHelper.AddParameter(Resources.Seriennummer, Serial_No);
                pHelper.AddParameter(Resources.Kalibrierdatum, CalibrationDate.ToString());
            }
            // Name and description rows are skipped when null; an empty string still produces a
            // row.
            if (Info_Name != null)
                pHelper.AddParameter(Resources.Geraetebezeichnung, Info_Name);
            if (Info_Description != null)
                pHelper.AddParameter(Resources.ReportBeschreibungParameter, Info_Description);

            pHelper.AddKategorieParameter(Resources.PARA9205_Para_tp, Resources.PARA8661_lbl_AnzahlMittelwerte, Average.ToString());
            // 0 and 90 print the large range as "1/1"; 1 and 91 print the small range with
            // SplayValue, e.g. SplayValue 4 gives "1/4". Any other MeasurementRange adds no row.
            if (MeasurementRange == 0 || MeasurementRange == 90)
                pHelper.AddParameter(Resources.PARA8661_lbl_Bereich, string.Format("{0} 1/1", Resources.PARA8661_Einstellungeng_Breich_Gross));
            else if (MeasurementRange == 1 || MeasurementRange == 91)
                pHelper.AddParameter(Resources.PARA8661_lbl_Bereich, string.Format("{0} 1/{1}", Resources.PARA8661_Einstellungeng_Breich_Klein, SplayValue));

            // The Filter value selects an entry of the factory list by position and its Text is
            // printed.
            pHelper.AddKategorieParameter(Resources.PARA9205_Para_tp, Resources.PARA8625_Filter, QUAREBEXPara8625_PrintDataListFactory.Filter()[Filter].Text);

            pHelper.AddKategorieParameter(string.Format("{0} {1}", Resources.PARA9205_Para_tp, Resources.PARA8661_lbl_Drehmoment), Resources.PARA8661_lbl_NachkommaStellen, Decimalplace_Torque.ToString());
            pHelper.AddParameter(Resources.PARA8661_lbl_Einheit, Unit_Torque.ToString());
            pHelper.AddParameter(Resources.PARA8661_lbl_Umrechnungsfaktor, ConversionFactor_Torque.ToString());

            // Five texts for the relation settings, indexed by RelationLimit_1 to RelationLimit_4.
            arrAlarmBezugskanalSource = new string[]
            {
                Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0,
                Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_1,
                Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_2,
                Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_3,
                Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_4
            };
            // Three texts for the limit types, indexed by TypeLimit_1 to TypeLimit_4.
            strAlarm_calculation = new string[]
            {
                Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_0,
                Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_1,
                Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_2
            };

            // Each limit block prints its relation text, its raw limit value and its type text.
            // For example RelationLimit_1 = 2 and TypeLimit_1 = 1 show list item 2 and mode item
            // 1.
            pHelper.AddKategorieParameter(Resources.PARA9163_Alarm_tp_1, Resources.PARA9163_Alarm_lbl_Bezugsgroesse, arrAlarmBezugskanalSource[RelationLimit_1]);
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_1.ToString());
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Modus, strAlarm_calculation[TypeLimit_1]);

            pHelper.AddKategorieParameter(Resources.PARA9163_Alarm_tp_2, Resources.PARA9163_Alarm_lbl_Bezugsgroesse, arrAlarmBezugskanalSource[RelationLimit_2]);
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_2.ToString());
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Modus, strAlarm_calculation[TypeLimit_2]);

            pHelper.AddKategorieParameter(Resources.PARA9163_Alarm_tp_3, Resources.PARA9163_Alarm_lbl_Bezugsgroesse, arrAlarmBezugskanalSource[RelationLimit_3]);
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_3.ToString());
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Modus, strAlarm_calculation[TypeLimit_3]);

            pHelper.AddKategorieParameter(Resources.PARA9163_Alarm_tp_4, Resources.PARA9163_Alarm_lbl_Bezugsgroesse, arrAlarmBezugskanalSource[RelationLimit_4]);
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_4.ToString());
            pHelper.AddParameter(Resources.PARA8661_Grenzwerte_lbl_Modus, strAlarm_calculation[TypeLimit_4]);

            // An empty label and value pair is appended as the last row of the table.
            pHelper.AddParameter("", "");
            return pHelper.GetTable();
        }

        /// <summary>
        /// Raises DezimastellenGeaendert with the given channel and decimal-place count. Without
        /// subscribers nothing happens.
        /// </summary>
        public void DezimastellenGeaendertFuern(int kanal, int nachkommastellen)
        {
            if (DezimastellenGeaendert != null)
                DezimastellenGeaendert(this, new D8625.Device.DezimastellenGeaendertEventArgs(kanal, nachkommastellen));
        }

        /// <summary>
        /// Asks subscribers whether the angle mode may change and returns true when it may. Before
        /// initialization the answer is false, and with no subscriber an initialized set returns
        /// true, because IsUserCancle is then never set.
        /// </summary>
        public bool WinkelModeAenderungFragen(bool isWinkelMode)
        {
            // An uninitialized parameter set refuses the change without raising the event.
            if (!IsInitialized)
                return false;

            D8625.Device.AverageGeaendertEventArgs args = new D8625.Device.AverageGeaendertEventArgs(isWinkelMode);
            if (WinkelModeAenderung != null)
                WinkelModeAenderung(this, args);

            // A handler that sets IsUserCancle on the args makes this return false; otherwise the
            // change is allowed.
            return !args.IsUserCancle;
        }
    }
}
