/*
 * Holds the settings of a 9205 device as public fields, each tagged with a section, key and
 * default text that tie it to a stored parameter set, and moves those fields between the device
 * and this object over a 9205 port. DoReadFromDevice sends twelve read requests in turn. Each step
 * resets the port status, advances the progress dialog, checks for a cancel request and records
 * any port error. Only when no step failed are the read values copied into the fields and handed
 * to the device model. DoWriteToDevice sends the fields back the same way, and
 * GetDataTableForPrint turns them into report rows using the two formatting helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Print;
using ZaldeRel.Contracts;

using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9205.Communication;
using ZaldeRel.Resources.Properties;



namespace ZaldeRel.D9205.Parameter
{
    /// <summary>
    /// Verwaltet alle Parameter der
    /// <see cref="ZaldeRel.D9205"> Ausgabeeinheit</see>
    /// </summary>
    public class QUAREBEXPara9205 : QUAREBEXParameterBase
    {
        #region Member und Variablen

        /// <summary>
        /// Passed to the base constructor as the identifier of this parameter set; being const, it
        /// is available there before any instance field is set.
        /// </summary>
        public const string PARAMETERIDENT = "par9205";
        /// <summary>
        /// Used as the prefix of the device info category heading in the printed report, so the
        /// heading reads "9205 " followed by the resource text.
        /// </summary>
        public readonly string DEVICETYP = "9205";

        #endregion

        #region === Properties ==

        #region Common Properties

        /// <summary>
        /// Gets or sets a value indicating how the device averaging measured data.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "Average", "0")]
        public Int32 Average;

        /// <summary>
        /// Device calibration calibration date
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "CalibrationDate", "1.1.0001")]
        public DateTime CalibrationDate;

        /// <summary>
        /// Gets or sets the calibration value lower.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "CalibrationValueLower", "0")]
        public Single CalibrationValueLower;

        /// <summary>
        /// Gets or sets the calibration value upper.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "CalibrationValueUpper", "0")]
        public Single CalibrationValueUpper;

        /// <summary>
        /// Gets or sets the decimalplace.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "Decimalplace", "0")]
        public Int32 Decimalplace;

        /// <summary>
        /// read only <br />
        /// The device firmware version.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "FirmwareVersion", "0")]
        public Int32 FirmwareVersion;

        /// <summary>
        /// Gets or sets the lower scale value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "LowerScaleValue", "0")]
        public Single LowerScaleValue;

        /// <summary>
        /// Gets or sets the lower setpoint value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Threshold, "LowerSetpointValue", "0")]
        public Single LowerSetpointValue;

        /// <summary>
        /// Gets or sets the passwort.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "Passwort", "25bb483115fbf57a", IsCrypt = true)]
        public Int32 Passwort;

        /// <summary>
        /// read only <br />
        /// The device Serial No
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "Serial_No", "0")]
        public String Serial_No;

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "Unit", "")]
        public String Unit;

        /// <summary>
        /// Gets or sets the upper scale value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "UpperScaleValue", "0")]
        public Single UpperScaleValue;

        /// <summary>
        /// Gets or sets the upper setpoint value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Threshold, "UpperSetpointValue", "0")]
        public Single UpperSetpointValue;

        /// <summary>
        /// read only <br />
        /// The device firmware version type
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Device, "VersionType", "0")]
        public Int32 VersionType;

        #endregion

        #endregion === Properties =======

        /// <summary>
        /// Class constructor
        /// </summary>
        public QUAREBEXPara9205(QUAREBEXPortBase port, IFADevice device)
            : base(PARAMETERIDENT)
        {
            // Marks this parameter set as belonging to the D9205 device type; this runs before
            // New() and before Port and Device are assigned.
            DeviceTyp = EFASupportetDevice91xx.D9205;

            // Called after DeviceTyp is set and before Port and Device are stored, so anything
            // New() does runs without a port or device attached.
            this.New();

            // Stored as the base port type, but both DoReadFromDevice and DoWriteToDevice cast it
            // to QUAREBEXPort9205, so the port passed in must be of that type for those methods to
            // reach the device.
            Port = port;
            Device = device;

            //--- Initial Parameterbeschreibung ---//
            Info_Version_SW = Application.ProductVersion;

        }

        #region === Abstract Method impl. ===

        /// <summary>
        /// Parameter vom Gerät verschiedene Werte lesen
        /// </summary>
        protected override void DoReadFromDevice()
        {
            // The as-cast yields null when Port is not a QUAREBEXPort9205, and every following
            // step dereferences port, so a 9205 port is a precondition of this method.
            QUAREBEXPort9205 port = Port as QUAREBEXPort9205;

            //--- Progressdialog aktiv ---//
            ProgressDialog.DoBeginSafe(0, 12);

            // A failing step does not stop the later steps; this flag only decides at the end
            // whether the values read into the locals are taken over into the fields.
            bool getpara_failed = false;
            String error_str;

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                // The same cancel check is repeated before every device request below, so a cancel
                // request is honoured between any two of them rather than only at the start.
                thrRead.Abort();
            }

            //--- Port konnte nicht geöffnet werden ---//
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                // An error code present before any request has been sent means opening the port
                // already failed, so the dialog is closed and the read thread aborted before any
                // step runs.
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "Open");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;

                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();
                thrRead.Abort();
            }


            #region === 1 Getcalibrationdate ===

            // Clears the port status so that the ErrorCode checked after the request reflects only
            // this request, not one from an earlier step; every later step starts the same way.
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // im ersten Schritt das Datum des Gerätes auslesen
            DateTime cal_dat = port.CalibrationDate;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalibrationDate");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }

            #endregion

            #region === 2 GetCalibrationValues ===

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Expected to hold two entries, index 0 the lower and index 1 the upper calibration
            // value, which is how they are assigned once all steps succeed.
            float[] calibVal = port.CalibrationValues;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "CalibrationValues");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }

            #endregion 2 GetCalibrationValues

            #region === 3 GetLowerScaleValue ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Results are kept in locals until every step has passed, so a failed read leaves all
            // fields with their previous values instead of a mix of old and new ones.
            float _lowerscale = port.LowerScaleValue;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLowerScaleValue");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetLowerScaleValue

            #region === 4 GetUpperScaleValue ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            float _upperscale = port.UpperScaleValue;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetUpperScaleValue");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetUpperScaleValue

            #region === 5 GetDecimal ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // This count later becomes the digit count of the "F" format in the printed report;
            // for example, 2 gives "F2", so a scale value of 12.5 prints as 12.50.
            Int32 _decimalplace = port.Decimalplace;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDecimal");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetDecimal

            #region === 6 GetAverage ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // The report prints this value plus one, so a stored 0 appears as 1 on paper.
            Int32 _average = port.Average;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetAverage");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetAverage

            #region === 7 GetPasswort ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Read like the other values, but only taken into the Passwort field when every step
            // succeeded; the report never prints it.
            Int32 _password = port.Passwort;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetPasswort");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetPasswort

            #region === 8 GetUnit ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            String _unit = port.Unit;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetUnit");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetUnit

            #region === 9 GetSerial ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Stored in Serial_No and printed only when the parameter source is ParaOne.
            string serialNummer = port.Serial;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSerial");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetSerial

            #region === 10 GetVersionType ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // VersionType selects the calibration unit in GetCalibrateUnitString and forms the
            // three-digit suffix in GetSoftwareVersionTypString.
            Int32 _versireadtype = port.VersionType;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetVersionsTyp");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetVersionType

            #region === 11 GetFirmware ====

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // A firmware value of 0 is treated by GetSoftwareVersionTypString as a device that
            // could not be reached and prints as "0".
            Int32 _version = port.FirmwareVersion;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFirmware");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion  GetFirmware

            #region === 12 GetThreshold ===

            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Expected to hold two entries, index 0 the lower and index 1 the upper setpoint, the
            // same layout DoWriteToDevice sends back.
            float[] threshold = port.Threshold;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFirmware");

                ProgressDialog.DoSetErrorTextSafe(error_str);
                getpara_failed = true;
            }
            #endregion


            // Entered only when all twelve requests succeeded; on any failure the fields,
            // Info_Date and the parameter source stay as they were and the device model is not
            // updated.
            if (!getpara_failed)
            {
                #region === Parameter lesen ===

                //--- Thread Abort ---//
                if (NeedThreadAbort)
                {
                    thrRead.Abort();
                }

                //--- Progress Dialog ---//
                ProgressDialog.DoIncrementNextSafe();

                //--- Werte wurden korrekt gelesen ---//

                Decimalplace = _decimalplace;
                // Indexes 0 and 1 of both arrays are read here, so each must contain at least two
                // elements.
                CalibrationValueLower = calibVal[0];
                CalibrationValueUpper = calibVal[1];
                LowerScaleValue = _lowerscale;
                UpperScaleValue = _upperscale;
                LowerSetpointValue = threshold[0];
                UpperSetpointValue = threshold[1];
                Average = _average;
                Unit = _unit;
                Serial_No = serialNummer;
                VersionType = _versireadtype;
                FirmwareVersion = _version;
                CalibrationDate = cal_dat;
                Passwort = _password;
                // Records when the last complete read from the device took place.
                Info_Date = DateTime.Now;
                

                // Parameter kommen vom Device also muss 
                // vor weitere Berechnungen in ParameterOne die
                // Methode ReadFromDevice aufgerufen werden.
                Info_Source_Current = EFAParaSource.ParaOne;


                //--- Messdaten im Device-Datenmodell aktuallisieren ---//
                if (Device != null)
                {
                    // Runs after every field has been updated, so the device model is rebuilt from
                    // the freshly read values.
                    Device.InitMeasData(this);
                }

                #endregion PARAMETER lesen
            }

            //--- Progress Dialog ---//
            ProgressDialog.SetTransmitionState(false);
            // Reached on both success and failure, so the dialog is always closed when the method
            // runs through to here.
            ProgressDialog.DoEndSafe();
        }

        /// <summary>
        /// Sende die Parameter an das Interface
        /// </summary>
        protected override void DoWriteToDevice()
        {
            //--- Port ---//
            QUAREBEXPort9205 port = Port as QUAREBEXPort9205;

            //--- Progressdialog aktiv ---//
            ProgressDialog.DoBeginSafe(0, 9);

            // Set by any failing step; later steps are still sent, and the flag only controls
            // whether the device model is refreshed at the end.
            bool setpara_failed = false;
            QUAREBEXComErrorStringProvider stringProvider = new QUAREBEXComErrorStringProvider();
           
            String _error_str;

            // Switches off the device model's online measurement data before any value is written;
            // this method does not switch it back on.
            if (Device != null)
            {
                Device.IsMeasOnlineDataFromDevice = false;
            }


            #region === Setcalibrationdate ===
            // Each write step follows the read pattern: reset the status, advance the dialog,
            // check for cancel, set the property, then inspect ErrorCode.
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Assigning the property sends the value to the device; the result is known only from
            // port.ErrorCode afterwards.
            port.CalibrationDate = CalibrationDate;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationDate");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetCalibrationValue ===
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // The two calibration values go out as two separate requests here, whereas reading
            // returns both together in one array.
            port.CalibrationValuesLower = CalibrationValueLower;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationValuesLower");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetCalibrationValue ===
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            port.CalibrationValuesUpper = CalibrationValueUpper;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationValuesUpper");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetLowerScaleValue ====
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // The lower and upper scale values are written one request each, in that order.
            port.LowerScaleValue = LowerScaleValue;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLowerScaleValue");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetUpperScaleValue ====
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            port.UpperScaleValue = UpperScaleValue;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetUpperScaleValue");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetDecimal ====
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Sent as stored; the same number also sets how many decimals the report shows for
            // scale and setpoint values.
            port.Decimalplace = Decimalplace;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetDecimal");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetAverage ====
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Sent as the raw stored value, not the value plus one that the report shows.
            port.Average = Average;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetAverage");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetPasswort ====
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Written from the Passwort field, which the read only fills when all read steps
            // succeed.
            port.Passwort = Passwort;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetPasswort");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion

            #region === SetUnit ====
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // The unit text is sent as is; the report prints the same text under the unit label.
            port.Unit = Unit;

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetUnit");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }
            #endregion


            #region === SetThreshold ===
            port.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();

            //--- Thread Abort ---//
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Both setpoints go out in one request as a two-element array, lower first, matching
            // the layout the read returns.
            port.Threshold = new float[]{LowerSetpointValue,UpperSetpointValue};

            // Kommunikationsfehler 
            if (port.ErrorCode != EFAComEnumsError.None)
            {
                _error_str = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetThreshold");

                ProgressDialog.DoSetErrorTextSafe(_error_str);
                setpara_failed = true;
            }

            #endregion



            //--- Messdaten im Device-Datenmodell aktuallisieren ---//
            if (Device != null && NeedThreadAbort == false && setpara_failed == false)
            {
                Device.InitMeasData(this);
            }

            // Closes the progress dialog whether or not a write step failed.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }

        /// <summary>
        /// Konvertiert die Parameterdaten in eine <see cref="DataTable"/>.
        /// Diese Methode wird zum Erstellen der Druckausgabe verwendet.
        /// </summary>
        public override DataTable GetDataTableForPrint()
        {
            // Collects report rows in the order they are added; GetTable at the end returns them
            // as the table.
            QUAREBEXPrintDeviceParameterHelper pdph = new QUAREBEXPrintDeviceParameterHelper(this);
            // The current parameter source decides whether the device info rows are printed.
            EFAParaSource preview_mode = Info_Source_Current;


            // ParaOne is set by DoReadFromDevice after a complete read, so software version,
            // serial number and calibration date are printed only for values that came from the
            // device in this way.
            if (preview_mode == EFAParaSource.ParaOne)
            {
                pdph.AddKategorieParameter(
                    DEVICETYP + " " + Resources.Properties.Resources.Spec9205Interfaceinfo,
                    Resources.Properties.Resources.Softwareversion,
                    GetSoftwareVersionTypString());

                // Printed under the device info category started just above.
                pdph.AddParameter(
                    Resources.Properties.Resources.Seriennummer, Serial_No);

                pdph.AddParameter(
                    Resources.Properties.Resources.Kalibrierdatum, CalibrationDate.ToString());
            }

            // Name and description rows are skipped only when null; an empty string still yields a
            // row with an empty value.
            if (Info_Name != null)
            {
                pdph.AddParameter(
                    Resources.Properties.Resources.Geraetebezeichnung, Info_Name);
            }

            if (Info_Description != null)
            {
                pdph.AddParameter(
                    Resources.Properties.Resources.ReportBeschreibungParameter, Info_Description);
            }

            // Konfiguration
            pdph.AddKategorieParameter(
                Resources.Properties.Resources.PARA9205_gb_Config,
                Resources.Properties.Resources.PARA9205_lbl_Average,
                (Average + 1).ToString());

            // The configuration category started just above prints Average + 1, so a stored 0
            // appears as 1; the decimal count and the unit follow as plain rows.
            pdph.AddParameter(
                Resources.Properties.Resources.PARA9205_lbl_Floatpoint, Decimalplace.ToString());

            // The password category that follows prints a fixed resource text in place of the
            // value, so the Passwort field never appears in the report.
            pdph.AddParameter(
                Resources.Properties.Resources.PARA9205_lbl_Unit, Unit);

            // Password
            pdph.AddKategorieParameter(
                Resources.Properties.Resources.PARA9205_gb_Config,
                Resources.Properties.Resources.PRINT_Password,
                Resources.Properties.Resources.PRINT_ParameterPassword);

            // Kalibrierung
            pdph.AddKategorieParameter(
                 Resources.Properties.Resources.PARA9205_gb_Calibrate,
                Resources.Properties.Resources.PARA9205_lbl_ValueMin,
                LowerScaleValue.ToString("F" + Decimalplace));

            // Scale values use Decimalplace as the digit count; for example, Decimalplace 3 and
            // UpperScaleValue 100 print as 100.000, with the decimal separator of the current
            // culture.
            pdph.AddParameter(
                 Resources.Properties.Resources.PARA9205_lbl_ValueMax,
                UpperScaleValue.ToString("F" + Decimalplace));

            // Calibration values always print with four decimals followed by a space and the unit;
            // for example, 2 with VersionType 1 gives "2.0000 mV/V".
            pdph.AddParameter(
                 Resources.Properties.Resources.PARA9205_lbl_CalibrateMin,
                CalibrationValueLower.ToString("F4") + " " + GetCalibrateUnitString());

            // When VersionType is neither 1 nor 2 the unit is empty, so the value is followed only
            // by a trailing space.
            pdph.AddParameter(
                 Resources.Properties.Resources.PARA9205_lbl_CalibrateMax,
                CalibrationValueUpper.ToString("F4") + " " + GetCalibrateUnitString());

            // Schwellenwerte
            pdph.AddKategorieParameter(
                 Resources.Properties.Resources.PARA9205_Setpoints_tp,
            Resources.Properties.Resources.PARA9205_lbl_SetpointsMin,
                LowerSetpointValue.ToString("F" + Decimalplace));

            // Setpoints use the same decimal count as the scale values so both groups line up on
            // the report.
            pdph.AddParameter(
                 Resources.Properties.Resources.PARA9205_lbl_SetpointsMax,
                UpperSetpointValue.ToString("F" + Decimalplace));

            // leere zeile
            pdph.AddParameter("", "");


            // The empty row added just before ends the parameter list with a blank line in the
            // report.
            return pdph.GetTable();
        }

        #endregion === ABSTRACT METHOD IMPLEMENTATION ===

        #region === Other methods ===

        /// <summary>
        /// lädt die Parameter aus der Paramertempdatei
        /// </summary>
        public bool LoadParameter(string ParaFileWithPath)
        {
            // Returns the result of the base Load for the given file; any exception raised there
            // is passed on to the caller.
            try
            {
                return Load(ParaFileWithPath);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Formats firmware and version type as one string; for example, FirmwareVersion 12 and
        /// VersionType 9 give "12-V009", because "000" pads to at least three digits without
        /// shortening larger numbers.
        /// </summary>
        public String GetSoftwareVersionTypString()
        {
            //--- Als 0 kommt das wenn das Gerät nicht erreichbar ist ---//
            if (FirmwareVersion == 0)
            {
                // FirmwareVersion stays 0 when it was never read from the device, so "0" is
                // returned and no version type is appended.
                return "0";
            }

            //--Versiontype muss 3 Stellen haben zb.009---//
            return FirmwareVersion + "-V" + VersionType.ToString("000");
        }

        /// <summary>
        /// Returns the unit printed after the calibration values, chosen by VersionType: 1 gives
        /// mV/V, 2 gives V, and any other value gives an empty string.
        /// </summary>
        public String GetCalibrateUnitString()
        {
            if (VersionType == 1)
            {
                return "mV/V";
            }

            if (VersionType == 2)
            {
                return "V";
            }

            // Bausteinabhängig
            return "";
        }

        #endregion
    }
}
