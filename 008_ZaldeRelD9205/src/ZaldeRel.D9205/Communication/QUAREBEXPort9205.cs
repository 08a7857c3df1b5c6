/*
 * Drives a measuring device through a native library that exposes plain C functions, and fits it
 * into the QUAREBEXPortRS port base. Open passes the base class's serial settings to the library,
 * opens the port number taken from the friendly name and keeps the returned handle in IntPort,
 * which every later device call passes on. Most accessors clear _ErrorCode, make one native call,
 * and on a return other than 1 map that code through Get91xxErrorCode into _ErrorCode. Getters
 * also log such failures when com logging is on. Values are returned even after a failed call, so
 * callers must read _ErrorCode after each access. ReadWrite fills a telegram with one measured
 * value through GetMeasValue.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;

#pragma warning disable 1591

namespace ZaldeRel.D9205.Communication
{
    /// <summary>
    /// The native library returns 1 on success. The members below treat any other value as failure,
    /// except GetSosmValues, which accepts any positive return.
    /// </summary>
    public class QUAREBEXPort9205 : QUAREBEXPortRS
    {
        /// <summary>
        /// Set to true only by a successful SopmStart and to false only by a successful SopmStop.
        /// It is a public writable field, so code outside this class can change it too.
        /// </summary>
        public bool IsSopm;
        /// <summary>
        /// Receives the out value of GetSopmValue directly and keeps the last value read by
        /// SopmValueGet.
        /// </summary>
        private float _sopmMeasValue;

        /// <summary>
        /// Port number passed to OpenInterface. It is set only in the constructor, from the first
        /// word of the friendly name.
        /// </summary>
        private readonly int ComPortId;

        /// <summary>
        /// Last timeout handed to SetResponseTimeoutMs. It stays 0 until the setter runs and is
        /// never read back from the library.
        /// </summary>
        private int _responseTimeoutMs;

        /// <summary>
        /// The imports below return 1 on success and a negative Dll9205Error code otherwise, which
        /// is what the checks in this class expect. Their handle argument is IntPort.
        /// </summary>
        [DllImport("9205.dll")]
        private static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity, int intStopbit);

        [DllImport("9205.dll")]
        private static extern int SetResponseTimeoutMs(int intTimeoutMs);

        [DllImport("9205.dll")]
        private static extern int SetPortQueueLen(int intPortHdl, int intInputLen, int intOutputLen);

        [DllImport("9205.dll")]
        private static extern void SetReceiveLoopCount(int intLoops);

        [DllImport("9205.dll")]
        private static extern int OpenInterface(int intPort);

        [DllImport("9205.dll")]
        private static extern int CloseInterface(int intHandle);

        [DllImport("9205.dll")]
        private static extern void GetLibVersion(StringBuilder strVersion);

        [DllImport("9205.dll")]
        private static extern void GetLibCreationDate(StringBuilder strDate);

        [DllImport("9205.dll")]
        private static extern void GetLibManufacturerInfo(StringBuilder strInfo);

        [DllImport("9205.dll")]
        private static extern int GetProductionDateValue(int intHandle, out int lngDate);

        [DllImport("9205.dll")]
        private static extern int GetProductionDateString(int intHandle, string strDateTime, int lngDateFormat);

        [DllImport("9205.dll")]
        private static extern int GetSerial(int intHandle, StringBuilder strSerial);

        [DllImport("9205.dll")]
        private static extern int GetFirmwareVersion(int intHandle, out int lngVersion);

        [DllImport("9205.dll")]
        private static extern int GetVersionType(int intHandle, out int lngType);

        [DllImport("9205.dll")]
        private static extern int GetDecimals(int lngPortHdl, out int lngValue);

        [DllImport("9205.dll")]
        private static extern int GetAverage(int lngPortHdl, out int lngValue);

        [DllImport("9205.dll")]
        private static extern int GetPassword(int lngPortHdl, out int lngValue);

        [DllImport("9205.dll")]
        private static extern int GetCalibrationDateValue(int lngPortHdl, out int lngDate);

        [DllImport("9205.dll")]
        private static extern int GetCalibrationDateString(int lngPortHdl, string strDateTime, int lngDateFormat);

        [DllImport("9205.dll")]
        private static extern int SetUpperCalibrationValue(int intHandle, float intLowerValue);

        [DllImport("9205.dll")]
        private static extern int GetUpperCalibrationValue(int intHandle, out float intLowerValue);

        [DllImport("9205.dll")]
        private static extern int SetLowerCalibrationValue(int intHandle, float intLowerValue);

        [DllImport("9205.dll")]
        private static extern int GetCalibrationValues(int intHandle, out float fltLower, out float fltUpper);

        [DllImport("9205.dll")]
        private static extern int GetCalibrationTeachValue(int intHandle, out float intLowerValue);

        [DllImport("9205.dll")]
        private static extern int GetLowerScaleValue(int lngPortHdl, out float sngValue);

        [DllImport("9205.dll")]
        private static extern int GetUpperScaleValue(int lngPortHdl, out float sngValue);

        [DllImport("9205.dll")]
        private static extern int GetUnit(int intHandle, StringBuilder strUnit);

        [DllImport("9205.dll")]
        private static extern int GetValue(int intHandle, out float sngValue);

        [DllImport("9205.dll")]
        private static extern int GetValueString(int intHandle, StringBuilder strValue);

        [DllImport("9205.dll")]
        private static extern int SetDecimals(int lngPortHdl, int lngValue);

        [DllImport("9205.dll")]
        private static extern int SetAverage(int lngPortHdl, int lngValue);

        [DllImport("9205.dll")]
        private static extern int SetPassword(int lngPortHdl, int lngValue);

        [DllImport("9205.dll")]
        private static extern int SetCalibrationDateValue(int lngPortHdl, int lngDate);

        [DllImport("9205.dll")]
        private static extern int SetLowerCalibrationValueRaw(int intHandle, int lngValue);

        [DllImport("9205.dll")]
        private static extern int SetUpperCalibrationValueRaw(int intHandle, int lngValue);

        [DllImport("9205.dll")]
        private static extern int SetLowerScaleValue(int lngPortHdl, float sngValue);

        [DllImport("9205.dll")]
        private static extern int SetUpperScaleValue(int lngPortHdl, float sngValue);

        [DllImport("9205.dll")]
        private static extern int SetUnit(int intHandle, string strUnit);

        [DllImport("9205.dll")]
        private static extern int GotoSopm(int intHandle);

        [DllImport("9205.dll")]
        private static extern int GetSopmValue(int intHandle, out float sngValue);

        [DllImport("9205.dll")]
        private static extern int StopSopm(int intHandle);

        /// <summary>
        /// sngValues is passed by ref to the caller's first array element, so the library receives
        /// the address of the caller's float buffer.
        /// </summary>
        [DllImport("9205.dll")]
        private static extern int GetSosmValues(int intHandle, int intQuantity, int lngSampleRate, ref float sngValues);

        [DllImport("9205.dll")]
        private static extern int SetThreshold(int intHandle, float sngValueMin, float sngValueMax);

        [DllImport("9205.dll")]
        private static extern int GetThreshold(int intHandle, out float sngValueMin, out float sngValueMax);

        [DllImport("9205.dll")]
        private static extern int ResetAverage(int intHandle);
        /// <summary>
        /// Casts the raw settings fields to the enums that the main constructor expects.
        /// </summary>
        public QUAREBEXPort9205(IFAComInterfaceSettings Settings, bool isComLogger)
			: this((EFAComEnumsTyp)Settings.Typ, (EFAComEnumsMode)Settings.Mode, Settings.Name, Settings.BaudRate, (EFAComEnumsDataFormat)Settings.Para, isComLogger)
		{ }

        /// <summary>
        /// Native handle returned by OpenInterface, where -1 means no port is open. Device calls
        /// pass it unchanged, even while it is -1.
        /// </summary>
        private int IntPort = -1;


        public QUAREBEXPort9205(EFAComEnumsTyp Typ,
                                   EFAComEnumsMode Mode,
                                   string FriendlyName,
                                   int Baudrate,
                                   EFAComEnumsDataFormat DataFormat,
                                   bool isComLogger)
            : base(Typ, Mode, FriendlyName, Baudrate, DataFormat, isComLogger)
        {
            // Only the text before the first space is used as the port name; for example, "COM3
            // (USB)" gives "COM3". A name without spaces is kept whole.
            CommName = FriendlyName.Split(' ')[0];
            // ComPortId is whatever QUAREBEXFormat.GetNumeric returns for that port name, cast to
            // int.
            ComPortId = (int)ZaldeRel.Bases.Utils.QUAREBEXFormat.GetNumeric(CommName);
            // Runs after CommName is set, with the same baud rate and data format that were given
            // to the base constructor.
            OnlineSettingsUpdate(Baudrate, DataFormat);
        }

        /// <summary>
        /// Writes through LogData only when com logging is on. Unlike WriteProblemToLog, it never
        /// creates ComLogger itself.
        /// </summary>
        private void LogDataLocal(string text)
        {
            if (IsComLogger)
                LogData(text);
        }
        
        /// <summary>
        /// Any handle above -1 counts as open. A failed OpenInterface leaves a negative code in
        /// IntPort, so IsOpen stays false and a later Open tries again.
        /// </summary>
        public override bool IsOpen
        {
            get 
            {
                if (IntPort > -1)
                    return true;

				return false;
            }
        }
        
        public override bool Open()
        {
            // ResetStatus runs before the early return, so the status is reset even when the port
            // is already open.
            ResetStatus();
            try
            {
                if (IsOpen)
                    return true;

                // The log path is a date-stamped file in the TEMP folder, so one file per day;
                // ".log" is appended below.
                string logDir = Environment.GetEnvironmentVariable("TEMP") + @"\DIGIVISION_9205_" + DateTime.Now.ToString("yyyy-MM-dd");


                if (IsComLogger)
                {
                    // An existing ComLogger is reused, so only the first Open with logging on
                    // creates the file.
                    if (ComLogger == null)
                        ComLogger = new StreamWriter(logDir + ".log");

                    LogData(string.Format("9205 OpenInterface Port {0} ({1})", ComPortId, IntPort));
                }

                // The interface settings reach the library before OpenInterface, so they apply to
                // the port about to be opened. The return value of this call is not checked.
                SetInterfaceConfiguration(CommBaudrate, CommDataBits, (int)CommParity, (int)CommStopBits);

                LogDataLocal(string.Format("9205 SetInterfaceConfiguration Port {0} :{1} Parity:{2} DataBits:{3} StopBits:{4}", ComPortId


 , CommBaudrate, CommParity, CommDataBits, CommStopBits));

                // The handle or a negative error code is stored in IntPort either way.
                IntPort = OpenInterface(ComPortId);

                LogDataLocal(string.Format("\t\tBack Port {0} == {1}", ComPortId, IntPort));

                // Any return below 1 is translated; for example, -131 (INVALID_PORT_ERROR) becomes
                // ERR_INVALID_PARAMETER. A return of 0 also lands here and maps to ERR_PARAMETER
                // through the default case.
                if (IntPort < 1)
                    _ErrorCode = Get91xxErrorCode(IntPort);
				
				// Success is judged from _ErrorCode, not from the handle. When no error was
				// mapped, the result depends on the status that ResetStatus left.
				return _ErrorCode == EFAComEnumsError.ERR_OK;

                
            }
            catch (DllNotFoundException)
            {
                // A missing native library is reported as ERR_IO, OR-ed into the current flags
                // rather than replacing them.
                _ErrorCode |= EFAComEnumsError.ERR_IO;
                return false;
            }
            catch (Exception)
            {
                // Any other exception, such as a missing entry point in the library, is reported
                // as ERR_PARAMETER.
                _ErrorCode |= EFAComEnumsError.ERR_PARAMETER;
                return false;
            }

            
        }

        public override bool Close()
        {

            // success stays 0 when no port is open, so closing an unopened port returns false
            // without any native call.
            var iHdl = IntPort;
            var success = 0;
            LogDataLocal(string.Format("9205 CloseInterface Port {0} ({1})", ComPortId, IntPort));

            if (IntPort > -1)
            {
                success = CloseInterface(iHdl);

                LogDataLocal(string.Format("\t\t\tBack =  Port {0} ({1})", ComPortId, success));

                // IntPort is cleared only when the library confirms the close. After a failed
                // close the handle is kept and IsOpen stays true.
                if (success == 1)
					IntPort = -1;
            }
			

			return (success == 1);
        }

        /// <summary>
        /// Records a failed native call together with the calling method's name. Getters and the
        /// SOPM calls use it, while most setters only set _ErrorCode.
        /// </summary>
        private void WriteProblemToLog(string functionName, EFAComEnumsError error)
        {
            
            if (IsComLogger)
            {
                // Opens its own log file if Open has not already done so. The name is built from
                // TEMP, CommName and a timestamp down to milliseconds, so each such file is
                // separate.
                if (ComLogger == null)
                    ComLogger = new StreamWriter(Environment.GetEnvironmentVariable("TEMP")
                    + @"/LORDANO " + CommName + " " + DateTime.Now.ToString("yy-MM-dd hh.mm.ss.fff") + ".log");

                LogData(string.Format("Problem {0} {1}", functionName, error));
            }
        }

        /// <summary>
        /// Translates a native return code into the port error enum. Callers pass only values other
        /// than 1, and any code not listed, 0 included, maps to ERR_PARAMETER.
        /// </summary>
        private EFAComEnumsError Get91xxErrorCode(int dllError)
        {
			var error = (Dll9205Error)dllError;
            switch (error)
            {
                case Dll9205Error.BCC_ERROR: return EFAComEnumsError.ERR_COMP_CHECK_SUM;
                case Dll9205Error.BCC_M_ERROR: return EFAComEnumsError.ERR_CHECK_SUM;
                case Dll9205Error.FUNCTION_ERROR: return EFAComEnumsError.ERR_DEVICE;
                case Dll9205Error.GET_COM_STATE_ERROR: return EFAComEnumsError.ERR_NEW_PARAMETER;
                case Dll9205Error.INVALID_PORT_ERROR: return EFAComEnumsError.ERR_INVALID_PARAMETER;
                case Dll9205Error.PARAM1_ERROR: return EFAComEnumsError.ERR_WRONG_PARAMETER;
                case Dll9205Error.PARAM2_ERROR: return EFAComEnumsError.ERR_WRONG_DATA;
                case Dll9205Error.PARAM3_ERROR: return EFAComEnumsError.ERR_WRONG_FUNCTION;
                case Dll9205Error.PORT_NO_ERROR: return EFAComEnumsError.ERR_COMPORT;
                case Dll9205Error.READ_ERROR: return EFAComEnumsError.ERR_RECV;
                case Dll9205Error.RECEIVE_ERROR: return EFAComEnumsError.ERR_DATA_AQUISITION;
                case Dll9205Error.SET_COM_STATE_ERROR: return EFAComEnumsError.ERR_SENDPORT;
                // For example, -122 from any native call ends up as ERR_TIMEOUT in _ErrorCode.
                case Dll9205Error.TIMEOUT_ERROR: return EFAComEnumsError.ERR_TIMEOUT;
                case Dll9205Error.WRITE_COMPLETE_ERROR: return EFAComEnumsError.ERR_SEND;
                case Dll9205Error.WRITE_ERROR: return EFAComEnumsError.ERR_PROTOCOL;
                default:
                    return EFAComEnumsError.ERR_PARAMETER;
            }
            
        }
        /// <summary>
        /// Reads one value through GetMeasValue, which resets and then sets _ErrorCode. No other
        /// content of the telegram is sent to the device.
        /// </summary>
        public override bool ReadWrite(IFADeviceComTelegramm telegramm)
        {
			telegramm.MeasValue = GetMeasValue;

			return _ErrorCode == EFAComEnumsError.ERR_OK;
        }



        /// <summary>
        /// Write-only. Any exception from the native call, such as a missing library, is swallowed
        /// and leaves _ErrorCode untouched.
        /// </summary>
        public virtual int ReceiveLoopCount
        {
            set
            {
                try { SetReceiveLoopCount(value); }
                catch { }
            }
        }

        /// <summary>
        /// The device stores the calibration date as a count of seconds since 1970-01-01.
        /// </summary>
        public virtual DateTime CalibrationDate
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int value;
                var pErr = GetCalibrationDateValue(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                    // On failure this returns 1970-01-01 without the local-time conversion that
                    // the success path applies.
                    return new DateTime(1970, 1, 1, 0, 0, 0);
                }
                // ToLocalTime treats the unspecified-kind epoch as UTC, so the result is in local
                // time. For example, a stored value of 86400 gives one day after the epoch in
                // local time.
                var date = new DateTime(1970, 1, 1, 0, 0, 0).ToLocalTime();
                return date.AddSeconds((double)value);
            }

            set
            {
                // Computes the seconds from the local epoch to value. Epoch minus value is
                // negative for later dates, the cast truncates it, and the sign flip makes it
                // positive: 90.7 s after the epoch gives -90.7, then -90, then 90.
                var newDate = new DateTime(1970, 1, 1, 0, 0, 0).ToLocalTime();
                var differenceSec = newDate.Subtract(value);
                var dateValue = (int)differenceSec.TotalSeconds * -1;
                var pErr = SetCalibrationDateValue(IntPort, dateValue);

                // _ErrorCode is written only on failure here, so a successful call leaves any
                // earlier error in place.
                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }

        public virtual int ResponseTimeoutMs
        {
            get
            {
                // Returns the cached value, not a value read from the library.
                return _responseTimeoutMs;
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                // The value is cached before the native call, so it is kept even when the library
                // rejects it.
                _responseTimeoutMs = value;
                var pErr = SetResponseTimeoutMs(_responseTimeoutMs);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }

        /// <summary>
        /// Pairs a raw lower and upper calibration integer, matching the int arguments of the
        /// SetLowerCalibrationValueRaw and SetUpperCalibrationValueRaw imports.
        /// </summary>
        public struct CalibrationValuesRawTyp
        {
            public int Lower;
            public int Upper;

            public CalibrationValuesRawTyp(int Lower, int Upper)
            {
                this.Lower = Lower;
                this.Upper = Upper;
            }
        }


        /// <summary>
        /// Read-only pair in the order [lower, upper]. The two sides are written separately through
        /// CalibrationValuesLower and CalibrationValuesUpper.
        /// </summary>
        public virtual float[] CalibrationValues
        {
            get
            {

                _ErrorCode = EFAComEnumsError.ERR_OK;
                float Lower, Upper;
                var pErr = GetCalibrationValues(IntPort, out Lower, out Upper);
                
                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                    // Failure returns a new {0, 0} array, which only _ErrorCode tells apart from
                    // real zero values.
                    return new float[2];
                }
                
                return new float[] { Lower, Upper };
            }
        }

        public virtual float CalibrationValuesUpper
        {
            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetUpperCalibrationValue(IntPort, value);
                
                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }

        public virtual float CalibrationValuesLower
        {
            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetLowerCalibrationValue(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }

        /// <summary>
        /// Returns the library's teach value, or 0 on failure.
        /// </summary>
        public virtual float TeachCalibrationValues
        {
            get
            {

                _ErrorCode = EFAComEnumsError.ERR_OK;
                float Value;
                var pErr = GetCalibrationTeachValue(IntPort, out Value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                    return 0.0F;
                }

                return Value;
            }
        }

        public virtual float LowerScaleValue
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                float value;
                var pErr = GetLowerScaleValue(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }

                // On failure the library's out value is returned unchanged, so only _ErrorCode
                // tells a real value from a failed read. The same holds for every getter below
                // that has no early return.
                return value;
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetLowerScaleValue(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }
        public virtual float UpperScaleValue
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                float value;
                var pErr = GetUpperScaleValue(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }

                return value;
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetUpperScaleValue(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }
        /// <summary>
        /// Number of decimal places as the device reports it. Failures keep the out value, as in
        /// the scale getters.
        /// </summary>
        public virtual int Decimalplace
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int value;
                var pErr = GetDecimals(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return value;
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetDecimals(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }


        /// <summary>
        /// Follows the same pattern as Decimalplace: the getter logs failures, while the setter
        /// only records them in _ErrorCode.
        /// </summary>
        public virtual int Average
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int value;
                var pErr = GetAverage(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return value;
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetAverage(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }
        /// <summary>
        /// The integer is passed straight to GetPassword and SetPassword with no conversion.
        /// </summary>
        public virtual int Passwort
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int value;
                var pErr = GetPassword(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return value;
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = SetPassword(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }
        public virtual string Unit
        {
            get
            {
                // A 5-character capacity is the buffer space offered to the library for the unit
                // text. Padding is trimmed from the result.
                var sUnit = new StringBuilder(5);
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = GetUnit(IntPort, sUnit);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return sUnit.ToString().Trim();
            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                // The string is passed to SetUnit as it is, with no length check here.
                var pErr = SetUnit(IntPort, value);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }
        public virtual string Serial
        {
            get
            {
                // Serial text is read into a 100-character buffer and trimmed. On failure the
                // method returns whatever the buffer holds, possibly an empty string.
                var sSerial = new StringBuilder(100);
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int pErr = GetSerial(IntPort, sSerial);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return sSerial.ToString().Trim();
            }
        }
        public virtual int VersionType
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int value;
                var pErr = GetVersionType(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return value;
            }
        }

        public virtual string VersionTypeAsString
        {
            get
            {

                // Reads VersionType from the device on every call. A value of 1 gives "9205 V001",
                // and any other value, including the result of a failed read, gives "9205 V002".
                if (VersionType == 1)
                    return "9205 V001";
                else
                    return "9205 V002";
            }
        }

        public virtual int FirmwareVersion
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                int value;
                var pErr = GetFirmwareVersion(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return value;
            }
        }
        /// <summary>
        /// Single-value read used by ReadWrite; _ErrorCode tells whether the value is valid.
        /// </summary>
        public virtual float GetMeasValue
        {
            get
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                float value;
                var pErr = GetValue(IntPort, out value);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return value;
            }
        }
        public virtual string GetMeasString
        {
            get
            {
                // Unlike Unit and Serial, the result read into this 10-character buffer is
                // returned untrimmed.
                var sValue = new StringBuilder(10);
                _ErrorCode = EFAComEnumsError.ERR_OK;
                var pErr = GetValueString(IntPort, sValue);

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }
                return sValue.ToString();
            }
        }
        public virtual float[] Threshold
        {
            get
            {
                float valueMin = 0.0F;
                float valueMax = 0.0F;
                var pErr = 0;

                _ErrorCode = EFAComEnumsError.ERR_OK;
                // If the native call throws, pErr stays 0, which Get91xxErrorCode maps to
                // ERR_PARAMETER, and the preset 0.0 values are returned.
                try { pErr = GetThreshold(IntPort, out valueMin, out valueMax); }
                catch { }

                if (pErr != 1)
                {
                    _ErrorCode = Get91xxErrorCode(pErr);
                    WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
                }

                return new float[2] { valueMin, valueMax };

            }

            set
            {
                _ErrorCode = EFAComEnumsError.ERR_OK;
                // Expects at least two elements: index 0 is the minimum and index 1 the maximum. A
                // shorter array throws IndexOutOfRangeException before any native call, and null
                // throws NullReferenceException.
                var pErr = SetThreshold(IntPort, value[0], value[1]);

                if (pErr != 1)
                    _ErrorCode = Get91xxErrorCode(pErr);
            }
        }

        public virtual bool SetResetAverage()
        {
            var pErr = 0;
            _ErrorCode = EFAComEnumsError.ERR_OK;
            // If the native call throws, pErr is set to 1, so the method reports success and
            // _ErrorCode stays ERR_OK.
            try { pErr = ResetAverage(IntPort); }
            catch { pErr = 1; }

            // Failures here are mapped into _ErrorCode but not logged.
            if (pErr != 1)
            {
                _ErrorCode = Get91xxErrorCode(pErr);
                return false;
            }
            return true;
        }
        /// <summary>
        /// A successful start sets IsSopm to true. On failure the current IsSopm is returned, which
        /// is still true if an earlier start succeeded.
        /// </summary>
        public virtual bool SopmStart()
        {
            _ErrorCode = EFAComEnumsError.ERR_OK;
            var pErr = GotoSopm(IntPort);

            if (pErr != 1)
            {
                _ErrorCode = Get91xxErrorCode(pErr);
                WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
            }
            else
                IsSopm = true;

            return IsSopm;
        }
        public virtual bool SopmStop()
        {
            _ErrorCode = EFAComEnumsError.ERR_OK;
            var pErr = StopSopm(IntPort);

            if (pErr != 1)
            {
                _ErrorCode = Get91xxErrorCode(pErr);
                WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
            }
            else
                IsSopm = false;

            // Returns the call result directly, so a failed stop reports false while IsSopm keeps
            // its previous value.
            return (pErr == 1);
        }
        public virtual float SopmValueGet()
        {
            _ErrorCode = EFAComEnumsError.ERR_OK;
            // The out value goes straight into _sopmMeasValue, so after a failed read the field
            // holds whatever the out parameter produced.
            var pErr = GetSopmValue(IntPort, out _sopmMeasValue);

            if (pErr != 1)
            {
                _ErrorCode = Get91xxErrorCode(pErr);
                WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
            }
            return _sopmMeasValue;
        }
        public virtual int GetSosmValues(int Quantity, int SampleRate, ref float[] Values)
        {
            _ErrorCode = EFAComEnumsError.ERR_OK;
            // SampleRate becomes an interval through integer division of 5000: 100 gives 50 and 3
            // gives 1666. A value of 0 throws DivideByZeroException, and values above 5000 give 0.
            // ref Values[0] gives the library the start of the caller's array, so Values needs at
            // least one element.
            var pErr = GetSosmValues(IntPort, Quantity, (5000 / SampleRate), ref Values[0]);

            // Only results below 1 count as failure here; any positive return goes back to the
            // caller unchanged.
            if (pErr < 1)
            {
                _ErrorCode = Get91xxErrorCode(pErr);
                WriteProblemToLog(System.Reflection.MethodBase.GetCurrentMethod().Name, _ErrorCode);
            }
            return pErr;
        }

		/// <summary>
		/// Return codes of the native library: 1 means success, and every listed failure code is
		/// negative.
		/// </summary>
		public enum Dll9205Error
		{
			FUNCTION_OK = 1,
			FUNCTION_ERROR = -1,
			PARAM1_ERROR = -10,
			PARAM2_ERROR = -11,
			PARAM3_ERROR = -13,
			BCC_ERROR = -100,
			BCC_M_ERROR = -101,
			WRITE_ERROR = -120,
			READ_ERROR = -121,
			TIMEOUT_ERROR = -122,
			WRITE_COMPLETE_ERROR = -123,
			RECEIVE_ERROR = -124,
			PORT_NO_ERROR = -130,
			INVALID_PORT_ERROR = -131,
			GET_COM_STATE_ERROR = -132,
			SET_COM_STATE_ERROR = -133
		}
    }
}
