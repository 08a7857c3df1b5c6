/*
 * Wraps a native device library behind the QUAREBEXPortRS port abstraction. The constructor takes
 * a numeric port id from the friendly name, Open turns that id into an integer handle from
 * OpenInterface and stores it in IntPort, and nearly every property and method then passes that
 * handle to one P/Invoke entry point. A native status of FUNCTION_OK (1) means success. Any other
 * status is mapped by Get8625ErrorCode and ORed into the inherited _ErrorCode, so failures pile up
 * as flags instead of throwing, and getters still return whatever their out value holds. Open has
 * to come before device calls, and Close releases the handle and stops the native logger. Data
 * moves through typed getters, setters and the Spom methods, never through telegrams.
 */
namespace ZaldeRel.D8625.Communication
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using ZaldeRel.Bases.CFile;
    using ZaldeRel.Bases.Communication;
    using ZaldeRel.Bases.Utils;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Enums;

    public partial class QUAREBEXPort8625 : QUAREBEXPortRS
    {
        /// <summary>
        /// Set to true only by a successful SpomStart and to false only by a successful SpomStop.
        /// Those two methods return it as their result.
        /// </summary>
        public bool IsSopm = false;

        /// <summary>
        /// Port number taken from the first word of the friendly name. It is the argument to
        /// OpenInterface and appears in log file names and log lines. It stays 0 when GetNumericStr
        /// finds nothing in that word.
        /// </summary>
        private readonly int ComPortId;
        /// <summary>
        /// Builds the port from a settings object by casting its integer Typ, Mode and Para fields
        /// to the enum types the main constructor takes, then delegating to it. Para becomes the
        /// data format.
        /// </summary>
        public QUAREBEXPort8625(IFAComInterfaceSettings settings, bool isComLogger)
            : this((EFAComEnumsTyp)settings.Typ, (EFAComEnumsMode)settings.Mode, settings.Name, settings.BaudRate, (EFAComEnumsDataFormat)settings.Para, isComLogger)
        {
        }
        /// <summary>
        /// Native handle from OpenInterface, where -1 means no open handle; IsOpen tests only this.
        /// Device members pass it without checking IsOpen. A call made while closed therefore hands
        /// -1 to the library, and any failure code it returns is recorded in _ErrorCode.
        /// </summary>
        private int IntPort = -1;

        public QUAREBEXPort8625(
            EFAComEnumsTyp typ, EFAComEnumsMode mode, string friendlyName,
            int baudrate, EFAComEnumsDataFormat dataFormat, bool isComLogger)
            : base(
                  typ, mode, friendlyName,
                  baudrate, dataFormat,
                  isComLogger)
        {
            // Only the text before the first space is kept, so "COM3 (USB)" gives "COM3". A name
            // without spaces is kept whole.
            this.CommName = friendlyName.Split(' ')[0];
            // Checking that the numeric string is non-empty keeps GetNumeric from running on a
            // name without digits. In that case ComPortId keeps its default of 0.
            if (QUAREBEXFormat.GetNumericStr(this.CommName).Length > 0)
            {
                this.ComPortId = (int)QUAREBEXFormat.GetNumeric(this.CommName);
            }
            // Baud rate and data format go to the base class here. Open itself passes neither to
            // the native library; it sends only the timeout and the port number.
            this.OnlineSettingsUpdate(baudrate, dataFormat);
        }

        /// <summary>
        /// Every log line in this class goes through this gate. With IsComLogger false nothing is
        /// written, and ComLogger is never needed.
        /// </summary>
        private void LogDataLocal(string text)
        {
            if (this.IsComLogger)
            {
                this.LogData(text);
            }
        }

        #region Properties

        /// <summary>
        /// Open state comes only from the handle: any non-negative IntPort counts as open,
        /// including 0.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                if (this.IntPort > -1)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region Methoden
        public override bool Open()
        {
            // The status is reset before anything else, so the result reflects only this attempt.
            // Open returns true exactly when _ErrorCode is still None at the end.
            this.ResetStatus();

            try
            {
                // A second Open on an open port returns true without reopening and keeps the
                // existing handle and log writer.
                if (this.IsOpen)
                {
                    return true;
                }

                // Base log path: the TEMP directory, a fixed prefix and today's date in yyyy-MM-dd
                // form; the port number and extension are added below. If TEMP is unset, the null
                // concatenates as empty and the path starts with the backslash.
                string logfile = System.Environment.GetEnvironmentVariable("TEMP") + @"\" + "LORDANO_8625_" + DateTime.Now.ToString("yyyy-MM-dd");
                if (this.IsComLogger)
                {
                    // The writer is created once and kept across later opens, so reopening the
                    // port reuses the same writer instead of creating another file.
                    if (this.ComLogger == null)
                    {
                        // With ComPortId 3 this gives the base path followed by "_COM3.log". The
                        // name GetValidFilenameLfdNr returns is the one the StreamWriter opens.
                        string logfullname = string.Format("{0}{1}{2}{3}", logfile, "_COM", this.ComPortId, ".log");
                        logfullname = QUAREBEXFile.GetValidFilenameLfdNr(logfullname);
                        this.ComLogger = new StreamWriter(logfullname);
                    }
                    this.LogDataLocal(string.Format("8625 OpenInterface Port {0}", this.ComPortId, this.IntPort));
                }

                // The response timeout is set before the handle exists because this call takes no
                // handle. Its return code is not checked here, and SetTimeout can change the value
                // later.
                SetResponseTimeoutMs(2000);
                // OpenInterface returns either a handle (zero or greater) or a negative status.
                // Storing the result directly means a failed open leaves IntPort negative and
                // IsOpen false.
                this.IntPort = OpenInterface(this.ComPortId);
                this.LogDataLocal(string.Format("\t\tBack Port {0} == {1}", this.ComPortId, this.IntPort));
                if (this.IntPort < 0)
                {
                    // The negative return doubles as a Dll8625Error code, so -131 maps to
                    // NotComEmptyPort. Unlike the other call sites, this line assigns instead of
                    // ORing, replacing whatever status was there.
                    this._ErrorCode = this.Get8625ErrorCode(this.IntPort);
                }
                return (this._ErrorCode == EFAComEnumsError.None);
            }
            catch (DllNotFoundException)
            {
                // Thrown when the native library can't be loaded at the first call into it.
                // IntPort keeps its previous value, so the port stays closed and Open returns
                // false.
                this._ErrorCode |= EFAComEnumsError.DeviceNotAvailable;
                return false;
            }
            catch (Exception)
            {
                // Any other exception, including one from creating the log file, sets the OpenPort
                // flag and makes Open return false.
                this._ErrorCode |= EFAComEnumsError.OpenPort;
                return false;
            }
        }

        public override bool Close()
        {
            // lret starts at 0, which is not FUNCTION_OK (1). Close on a port that isn't open
            // therefore returns false without calling CloseInterface.
            int lret = 0;
            LogDataLocal(string.Format("8625 CloseInterface Port {0} ({1})", ComPortId, IntPort));
            if (this.IntPort > -1)
            {
                lret = CloseInterface(this.IntPort);
                // The native logger is stopped after every CloseInterface call, whatever that call
                // returned.
                LoggerStop();
                LogDataLocal(string.Format("\t\t\tBack =  Port {0} ({1})", ComPortId, lret));
                // The handle is dropped only on success. After a failed close IsOpen stays true,
                // so Close can be called again with the same handle. Close does not map lret into
                // _ErrorCode; only its bool result reports the failure.
                if (lret == (int)Dll8625Error.FUNCTION_OK)
                {
                    this.IntPort = -1;
                }
            }
            return lret == (int)Dll8625Error.FUNCTION_OK;
        }

        public override bool ReadWrite(IFADeviceComTelegramm telegramm)
        {
            // This port doesn't exchange telegrams. Callers use the typed properties and methods
            // below, each of which makes a single native call.
            throw new NotSupportedException();
        }
        #region conversio to ENZA ******************************************************************
        /// <summary>
        /// Reads one value through GetValue into a new one-element array; passing element 0 by ref
        /// lets the library write straight into the array. The array is returned even when the call
        /// fails, holding 0 unless the library wrote to it, so callers must check _ErrorCode to
        /// trust the value.
        /// </summary>
        public virtual float[] GetValuesNormal
        {
            get
            {
                float[] translatedValue = new float[1];
                int  rect = GetValue(IntPort, ref translatedValue[0]);
                if (rect != (int)Dll8625Error.FUNCTION_OK)
                {
                    this._ErrorCode |= Get8625ErrorCode(rect);
                }
                return translatedValue;
            }
        }

        /// <summary>
        /// Returns the raw library status, 1 (FUNCTION_OK) on success and any other value on
        /// failure. It also ORs the mapped error into _ErrorCode, so callers can use either.
        /// </summary>
        public virtual int SetTimeout(int ms)
        {
            int retSetTimeoutMs = SetResponseTimeoutMs(ms);
            if (retSetTimeoutMs != (int)Dll8625Error.FUNCTION_OK)
            {
                this._ErrorCode |= Get8625ErrorCode(retSetTimeoutMs);
            }
            return retSetTimeoutMs;
        }

        /// <summary>
        /// Sends a whole parameter block in one call: four conversion factors, a reserve value,
        /// four unit strings and four decimal-place counts for torque, speed, angle and power,
        /// forwarded in that order. Like SetTimeout, it returns the raw library status.
        /// </summary>
        public virtual int SetEnza(float conFacTorque, float conFacSpeed, float conFacAngle, float conFacPower, int shortReserve,
                            String unitTorque, String unitSpeed, String unitAngle, String unitPower,
                            int decPlaceTorque, int decPlaceSpeed, int decPlaceAngle, int decPlacePower)
        {
            int retSet = SetENZA(
                IntPort, conFacTorque, conFacSpeed, conFacAngle, conFacPower,
                shortReserve,
                unitTorque, unitSpeed, unitAngle, unitPower,
                decPlaceTorque, decPlaceSpeed, decPlaceAngle, decPlacePower);
            if (retSet != (int)Dll8625Error.FUNCTION_OK)
            {
                this._ErrorCode |= Get8625ErrorCode(retSet);
            }
            return retSet;
        }

        /// <summary>
        /// Sends four limits, four relation codes and four mode codes in one call, in exactly that
        /// order after the handle. Returns the raw library status and ORs a mapped failure into
        /// _ErrorCode.
        /// </summary>
        public virtual int SetEnzb(float limit1, float limit2, float limit3, float limit4,
            int limitRelation1, int limitRelation2, int limitRelation3, int limitRelation4,
            int limitModus1, int limitModus2, int limitModus3, int limitModus4)
        {
            int retSet = SetENZB(IntPort,
                    limit1, limit2, limit3, limit4,
                limitRelation1, limitRelation2, limitRelation3, limitRelation4,
                limitModus1, limitModus2, limitModus3, limitModus4);
            if (retSet != (int)Dll8625Error.FUNCTION_OK)
            {
                this._ErrorCode |= Get8625ErrorCode(retSet);
            }
            return retSet;
        }

        #endregion conversio to ENZA ******************************************************************



        /// <summary>
        /// Native entry points, bound by name on first use; any of them can throw
        /// DllNotFoundException if the library can't be loaded. Most return an int status where
        /// FUNCTION_OK (1) is success. StringBuilder parameters are buffers the library reads or
        /// fills, limited by the capacity the caller gives them.
        /// </summary>
        [DllImport("8625.dll")]
        private static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity, int intStopbit);

        [DllImport("8625.dll")]
        private static extern int SetResponseTimeoutMs(int intTimeoutMs);

        [DllImport("8625.dll")]
        private static extern int OpenInterface(int intPort);

        [DllImport("8625.dll")]
        private static extern int CloseInterface(int intHandle);

        [DllImport("8625.dll")]
        private static extern int LoggerStart(StringBuilder strValue);

        /// <summary>
        /// Takes no handle; Close calls it after each CloseInterface.
        /// </summary>
        [DllImport("8625.dll")]
        private static extern int LoggerStop();

        [DllImport("8625.dll")]
        private static extern int GetTorqueValue(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetTorqueValueString(int lngPortHdl, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GotoSpom(int intHandle);

        /// <summary>
        /// The instance method GetSpomValues(ref float[]) further down shares this name. Calls with
        /// (int, ref float) arguments bind to this native declaration instead.
        /// </summary>
        [DllImport("8625.dll")]
        private static extern int GetSpomValues(int intHandle, ref float floatValueTorque);

        [DllImport("8625.dll")]
        private static extern int GetSpomSingleShotValue(int intHandle, ref float floatValueTorque);

        [DllImport("8625.dll")]
        private static extern int GetValue(int intHandle, ref float floatValueTorque);

        [DllImport("8625.dll")]
        private static extern int GetSpomValueString(int intHandle, StringBuilder strValueTorque);

        [DllImport("8625.dll")]
        private static extern int StopSpom(int intHandle);

        [DllImport("8625.dll")]
        private static extern void GetLibVersion(StringBuilder strVersion);

        [DllImport("8625.dll")]
        private static extern void GetLibCreationDate(StringBuilder strDate);

        [DllImport("8625.dll")]
        private static extern void GetLibManufacturerInfo(StringBuilder strInfo);

        [DllImport("8625.dll")]
        private static extern int GetAverage(int lngPortHdl, out int lngValue);

        [DllImport("8625.dll")]
        private static extern int SetAverage(int lngPortHdl, int lngValue);

        [DllImport("8625.dll")]
        private static extern int GetDecimalPlaceTorque(int lngPortHdl, out int lngValue);

        [DllImport("8625.dll")]
        private static extern int SetDecimalPlaceTorque(int lngPortHdl, int lngValue);

        [DllImport("8625.dll")]
        private static extern int GetUnitTorque(int lngPortHdl, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int SetUnitTorque(int lngPortHdl, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GetConversionFactorTorque(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int SetConversionFactorTorque(int lngPortHdl, float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetLimit1(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetLimit2(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetLimit3(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetLimit4(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int SetLimit1(int lngPortHdl, float fltValue);

        [DllImport("8625.dll")]
        private static extern int SetLimit2(int lngPortHdl, float fltValue);

        [DllImport("8625.dll")]
        private static extern int SetLimit3(int lngPortHdl, float fltValue);

        [DllImport("8625.dll")]
        private static extern int SetLimit4(int lngPortHdl, float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetRelationLimit1(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int GetRelationLimit2(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int GetRelationLimit3(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int GetRelationLimit4(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetRelationLimit1(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int SetRelationLimit2(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int SetRelationLimit3(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int SetRelationLimit4(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int GetTypeOfLimit1(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetTypeOfLimit1(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int GetTypeOfLimit2(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetTypeOfLimit2(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int GetTypeOfLimit3(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetTypeOfLimit3(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int GetTypeOfLimit4(int lngPortHdl, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetTypeOfLimit4(int lngPortHdl, int intValue);

        [DllImport("8625.dll")]
        private static extern int GetOverloadTorque(int lngPortHdl, out float fltValueRight, out float fltValueLeft);

        [DllImport("8625.dll")]
        private static extern int ResetOverloadTorque(int lngPortHdl);

        [DllImport("8625.dll")]
        private static extern int GetSensorType(int lngPortHdl, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GetSerialNr(int lngPortHdl, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GetTuneCounter(int lngPortHdl, out int lngValue);

        /// <summary>
        /// The calibration time comes back as unsigned seconds, which CalibrationDate adds to its
        /// epoch.
        /// </summary>
        [DllImport("8625.dll")]
        private static extern int GetTuneDateAsUnixTime(int lngPortHdl, ref uint intValue);

        [DllImport("8625.dll")]
        private static extern int GetEndOfMeasurementRange(int lngPortHdl, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetIntegratedOptions(int lngPortHdl, out int lngValue);

        [DllImport("8625.dll")]
        private static extern int GetComOptions(int lngPortHdl, out int lngValue);

        [DllImport("8625.dll")]
        private static extern int GetSpecialSoftwareOptions1(int lngPortHdl, out int lngValue);

        [DllImport("8625.dll")]
        private static extern int GetSpecialSoftwareOptions2(int lngPortHdl, out int lngValue);

        [DllImport("8625.dll")]
        private static extern int GetCommCounter(int lngPortHdl, out int lngValue);

        /// <summary>
        /// Returns a bool instead of a status code, so there is nothing to map into _ErrorCode.
        /// Default marshalling reads the result as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("8625.dll")]
        private static extern bool UsbMeasAvailable(int lngPortHdl);

        [DllImport("8625.dll")]
        private static extern int GetDescription(int intHandle, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int SetDescription(int intHandle, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GetSoftwareVersion(int intHandle, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GetDeviceName(int intHandle, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int SetDeviceName(int intHandle, StringBuilder strValue);

        [DllImport("8625.dll")]
        private static extern int GetSplayValue(int intHandle, out float fltValue);

        [DllImport("8625.dll")]
        private static extern int GetMeasurementRange(int intHandle, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetMeasurementRange(int intHandle, int intValue);

        [DllImport("8625.dll")]
        private static extern int GetFilter(int intHandle, out int intValue);

        [DllImport("8625.dll")]
        private static extern int SetFilter(int intHandle, int intValue);

        /// <summary>
        /// The unit strings are passed as plain string, so they are input only, unlike the
        /// StringBuilder buffers. The int parameters go across at int width whatever their names
        /// suggest.
        /// </summary>
        [DllImport("8625.dll")]
        private static extern int SetENZA(int intHandle,
            float conversionFactorTorque, float p2EnzaFloat2, float p3EnzaFloat3, float p4EnzaFloat4, int p5EnzaUShort1, string p6EnzaString1,
            string p7EnzaString2, string p8EnzaString3, string p9EnzaString4, int p10EnzaShort1, int p11EnzaShort2, int p12EnzaShort3, int p13EnzaShort4);

        [DllImport("8625.dll")]
        private static extern int SetENZB(int intHandle,
            float Limit1, float Limit2, float Limit3, float Limit4,
            int LimitRelation1, int LimitRelation2, int LimitRealtion3, int LimitRealation4,
            int LimitModus1, int LimitModus2, int LimitModus3, int LimitModus4);

        #endregion Methoden

        #region Properties

        /// <summary>
        /// Each property below follows one pattern: one native call with IntPort, and on any status
        /// other than FUNCTION_OK the mapped error is ORed into _ErrorCode while the getter still
        /// returns its out value. Flags accumulate until ResetStatus runs, which Open does. A later
        /// successful call does not clear them.
        /// </summary>
        public virtual int Average
        {
            get
            {
                int lngValue;
                int ret = GetAverage(this.IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    this._ErrorCode |= Get8625ErrorCode(ret);
                }
                // On failure this is whatever the out parameter holds after the call, so only
                // _ErrorCode tells a real reading from a failed one.
                return lngValue;
            }
            set
            {
                int ret = SetAverage(this.IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    this._ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int DecimalplaceTorque
        {
            get
            {
                int lngValue;
                int ret = GetDecimalPlaceTorque(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return lngValue;
            }
            set
            {
                int ret = SetDecimalPlaceTorque(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual string Unit_Torque
        {
            get
            {
                // The unit is read into a 100-character buffer and trimmed, so surrounding spaces
                // or padding from the library don't reach callers.
                StringBuilder strValue = new StringBuilder(100);
                int ret = GetUnitTorque(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return (strValue.ToString()).Trim();
            }
            set
            {
                // The setter copies the value into a StringBuilder because SetUnitTorque takes
                // one. A value longer than 100 characters simply grows the builder beyond its
                // initial capacity.
                StringBuilder strValue = new StringBuilder(100);
                strValue.Append(value);
                int ret = SetUnitTorque(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual float ConversionFactorTorque
        {
            get
            {
                float fltValue;
                int ret = GetConversionFactorTorque(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
            set
            {
                int ret = SetConversionFactorTorque(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }



        /// <summary>
        /// Limit_1 to Limit_4 each read and write one float through their own entry point. A failed
        /// write leaves no trace except the flag in _ErrorCode.
        /// </summary>
        public virtual float Limit_1
        {
            get
            {
                float fltValue;
                int ret = GetLimit1(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
            set
            {
                int ret = SetLimit1(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual float Limit_2
        {
            get
            {
                float fltValue;
                int ret = GetLimit2(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
            set
            {
                int ret = SetLimit2(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual float Limit_3
        {
            get
            {
                float fltValue;
                int ret = GetLimit3(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
            set
            {
                int ret = SetLimit3(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual float Limit_4
        {
            get
            {
                float fltValue;
                int ret = GetLimit4(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
            set
            {
                int ret = SetLimit4(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        /// <summary>
        /// RelationLimit_1 to RelationLimit_4 carry integer codes straight to and from the library
        /// without any check or translation here.
        /// </summary>
        public virtual int RelationLimit_1
        {
            get
            {
                int intValue;
                int ret = GetRelationLimit1(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetRelationLimit1(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int RelationLimit_2
        {
            get
            {
                int intValue;
                int ret = GetRelationLimit2(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetRelationLimit2(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int RelationLimit_3
        {
            get
            {
                int intValue;
                int ret = GetRelationLimit3(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetRelationLimit3(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int RelationLimit_4
        {
            get
            {
                int intValue;
                int ret = GetRelationLimit4(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetRelationLimit4(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        /// <summary>
        /// TypeOfLimit_1 to TypeOfLimit_4 likewise pass integer codes through unchanged in both
        /// directions.
        /// </summary>
        public virtual int TypeOfLimit_1
        {
            get
            {
                int intValue;
                int ret = GetTypeOfLimit1(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetTypeOfLimit1(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int TypeOfLimit_2
        {
            get
            {
                int intValue;
                int ret = GetTypeOfLimit2(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetTypeOfLimit2(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int TypeOfLimit_3
        {
            get
            {
                int intValue;
                int ret = GetTypeOfLimit3(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetTypeOfLimit3(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int TypeOfLimit_4
        {
            get
            {
                int intValue;
                int ret = GetTypeOfLimit4(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetTypeOfLimit4(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual string Serial
        {
            get
            {
                // The serial number is read into a 100-character buffer and trimmed, the same way
                // as Unit_Torque; there is no setter.
                StringBuilder strValue = new StringBuilder(100);
                int ret = GetSerialNr(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return (strValue.ToString()).Trim();
            }
        }

        /// <summary>
        /// Read-only value from GetSplayValue; MessbereichsEndeMitSpreizung divides by it.
        /// </summary>
        public virtual float Spreizung
        {
            get
            {
                float fltValue;
                int ret = GetSplayValue(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
        }

        /// <summary>
        /// Integer range setting passed through unchanged. MessbereichsEndeMitSpreizung compares it
        /// with 101 to decide whether to divide.
        /// </summary>
        public virtual int Messbereich
        {
            get
            {
                int intValue;
                int ret = GetMeasurementRange(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetMeasurementRange(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual int Filter
        {
            get
            {
                int intValue;
                int ret = GetFilter(IntPort, out intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return intValue;
            }
            set
            {
                int ret = SetFilter(IntPort, value);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }
        /// <summary>
        /// Calls GotoSpom and sets IsSopm only on success. The return is IsSopm, not the status, so
        /// a failed start returns the previous flag, which is true if the mode had already been
        /// started.
        /// </summary>
        public virtual bool SpomStart()
        {
            int ret = GotoSpom(IntPort);
            if (ret != (int)Dll8625Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8625ErrorCode(ret);
            }
            else
            {
                this.IsSopm = true;
            }
            return this.IsSopm;
        }

        /// <summary>
        /// The return is again IsSopm, so a successful stop returns false. A failed stop leaves the
        /// flag as it was, so it returns true when the mode was running.
        /// </summary>
        public virtual bool SpomStop()
        {
            int ret = StopSpom(IntPort);
            if (ret != (int)Dll8625Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8625ErrorCode(ret);
            }
            else
            {
                this.IsSopm = false;
            }
            return this.IsSopm;
        }

        /// <summary>
        /// drehM must be non-null and hold at least one element, or the indexing throws before the
        /// native call. Only the address of element 0 is passed, and the inner call binds to the
        /// extern overload, not to this method.
        /// </summary>
        public virtual void GetSpomValues(ref float[] drehM)
        {
            int ret = GetSpomValues(IntPort, ref drehM[0]);
            if (ret != (int)Dll8625Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8625ErrorCode(ret);
            }
        }

        /// <summary>
        /// Writes straight into the caller's float through the ref. On failure the variable keeps
        /// whatever it held or the library left there.
        /// </summary>
        public virtual void GetSpomSingleShotValues(ref float drehM)
        {
            int ret = GetSpomSingleShotValue(IntPort, ref drehM);
            if (ret != (int)Dll8625Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8625ErrorCode(ret);
            }
        }

        public virtual float[] OverloadTorque
        {
            get
            {
                // Element 0 receives the first out argument (declared fltValueRight) and element 1
                // the second (fltValueLeft). The array is returned whether or not the call
                // succeeded.
                float[] fltValue = new float[2];
                int ret = GetOverloadTorque(IntPort, out fltValue[0], out fltValue[1]);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
        }

        /// <summary>
        /// Shares its name with the extern, and the call with one int argument binds to the native
        /// function. Unlike most members here, it reports failure through its bool as well as
        /// through _ErrorCode.
        /// </summary>
        public virtual bool ResetOverloadTorque()
        {
            int ret = ResetOverloadTorque(IntPort);
            if (ret != (int)Dll8625Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8625ErrorCode(ret);
                return false;
            }
            return true;
        }

        public virtual int ErrorStatus
        {
            get
            {
                return 0;
            }
        }

        public virtual bool ResetErrorStatus()
        {
            return true;
        }

        public virtual int TuneCounter
        {
            get
            {
                int lngValue;
                // Read-only counter, same pattern: on failure the flag is set and the out value is
                // returned anyway.
                int ret = GetTuneCounter(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return lngValue;
            }
        }

        public virtual string SensorType
        {
            get
            {
                // Sensor type text read into a 100-character buffer and trimmed.
                StringBuilder strValue = new StringBuilder(100);
                int ret = GetSensorType(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return (strValue.ToString()).Trim();
            }
        }

        public virtual IntegrierteOptionen8625 IntegratedOptions
        {
            get
            {
                int lngValue;
                int ret = GetIntegratedOptions(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                // The int is cast to IntegrierteOptionen8625 without validation, so values the
                // enum doesn't name pass through as unnamed enum values.
                return (IntegrierteOptionen8625)lngValue;
            }
        }

        public virtual KommOptionen8625 KommOptions
        {
            get
            {
                int lngValue;
                int ret = GetComOptions(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                // The same unchecked cast into KommOptionen8625: 0 gives USB, 1 gives USB_MEAS,
                // and anything else gives an unnamed value.
                return (KommOptionen8625)lngValue;
            }
        }

        public virtual bool MeasAvailable
        {
            get
            {
                // The bool comes back directly from UsbMeasAvailable. This property never touches
                // _ErrorCode, so a false result can't be told apart from a failed call.
                return UsbMeasAvailable(IntPort);
            }
        }

        public virtual int KommunikationZaehler
        {
            get
            {
                int lngValue;
                // Read-only communication counter, same pattern.
                int ret = GetCommCounter(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return lngValue;
            }
        }

        public virtual int SpezielleSoftwareOption1
        {
            get
            {
                int lngValue;
                // Raw option word from the library, returned as an int with no interpretation
                // here; the same holds for SpezielleSoftwareOption2.
                int ret = GetSpecialSoftwareOptions1(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return lngValue;
            }
        }

        public virtual int SpezielleSoftwareOption2
        {
            get
            {
                int lngValue;
                int ret = GetSpecialSoftwareOptions2(IntPort, out lngValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return lngValue;
            }
        }

        public virtual DateTime CalibrationDate
        {
            get
            {
                // Initialized to 0 because a ref argument must be assigned before the call. If the
                // library doesn't write it, the result below is the epoch itself.
                uint intValue = 0;
                int ret = GetTuneDateAsUnixTime(this.IntPort, ref intValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    this._ErrorCode |= Get8625ErrorCode(ret);
                }
                // The value counts seconds after the epoch built here, so 86400 gives exactly one
                // day later. The DateTime has Kind Unspecified, so no time-zone conversion is
                // applied.
                DateTime epoch = new DateTime(1970, 1, 1);
                return epoch.AddSeconds(intValue);
            }
        }

        public virtual string FirmwareVersion
        {
            get
            {
                // Firmware text uses a 1024-character buffer and, unlike the 100-character
                // strings, is returned untrimmed.
                StringBuilder strValue = new StringBuilder(1024);
                int ret = GetSoftwareVersion(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return strValue.ToString();
            }
        }

        public virtual string GeraeteName
        {
            get
            {
                // Device name read into a 1024-character buffer and returned untrimmed.
                StringBuilder strValue = new StringBuilder(1024);
                int ret = GetDeviceName(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return strValue.ToString();
            }
            set
            {
                // new StringBuilder(null) gives an empty builder, so null and "" both become a
                // single space. The native call therefore always receives at least one character.
                StringBuilder strValue = new StringBuilder(value);
                if (strValue.Length == 0)
                {
                    strValue.Append(" ");
                }
                int ret = SetDeviceName(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual string GeraeteBeschreibung
        {
            get
            {
                // Description read into a 1024-character buffer and returned untrimmed.
                StringBuilder strValue = new StringBuilder(1024);
                int ret = GetDescription(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return strValue.ToString();
            }
            set
            {
                // The same empty-to-space rule applies to the description: null or "" is sent as
                // one space.
                StringBuilder strValue = new StringBuilder(value);
                if (strValue.Length == 0)
                {
                    strValue.Append(" ");
                }
                int ret = SetDescription(IntPort, strValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
            }
        }

        public virtual float MessbereichsEndeMitSpreizung
        {
            get
            {
                float fltValue;
                // Makes up to three native calls: the end of range, then Messbereich, then
                // Spreizung as the divisor unless Messbereich is 101. An end of 200 with a splay
                // of 2 gives 100. A splay of 0 gives infinity or NaN under float division rather
                // than an exception. Each of the three calls can add flags to _ErrorCode.
                int ret = GetEndOfMeasurementRange(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                if (Messbereich != 101)
                {
                    fltValue /= Spreizung;
                }
                return fltValue;
            }
        }

        public virtual float MessbereichsEndeOhneSpreizung
        {
            get
            {
                float fltValue;
                // Returns the raw end-of-range value without the splay division or the Messbereich
                // check, making one native call.
                int ret = GetEndOfMeasurementRange(IntPort, out fltValue);
                if (ret != (int)Dll8625Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8625ErrorCode(ret);
                }
                return fltValue;
            }
        }

        public virtual string DllVersion
        {
            get
            {
                // These three library-info properties take no handle, so they also work before
                // Open. Their entry points return void, so nothing reaches _ErrorCode, and a
                // missing library throws DllNotFoundException here uncaught.
                StringBuilder strValue = new StringBuilder(100);
                GetLibVersion(strValue);
                return (strValue.ToString());
            }
        }

        public virtual string DllHerstellerInfo
        {
            get
            {
                StringBuilder strValue = new StringBuilder(100);
                GetLibManufacturerInfo(strValue);
                return (strValue.ToString());
            }
        }

        public virtual DateTime DllHerstelleDatum
        {
            get
            {
                StringBuilder strValue = new StringBuilder(100);
                GetLibCreationDate(strValue);
                DateTime value;
                // TryParse uses the current culture. If the library's text doesn't parse, the
                // fixed fallback below is returned instead of an exception.
                if (DateTime.TryParse(strValue.ToString(), out value))
                {
                    return value;
                }
                return new DateTime(1970, 1, 1, 0, 0, 0);
            }
        }

        #endregion Properties
        #region Enums

        /// <summary>
        /// Native status codes: 1 is the only success value and every other member is negative.
        /// OpenInterface's negative returns use the same codes, which is why Open feeds them to
        /// Get8625ErrorCode.
        /// </summary>
        public enum Dll8625Error : int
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
            SET_COM_STATE_ERROR = -133,
        }

        /// <summary>
        /// Communication options as GetComOptions reports them. KommOptions casts raw ints into
        /// this enum without range checks.
        /// </summary>
        public enum KommOptionen8625 : int
        {
            USB = 0,
            USB_MEAS = 1,
        }

        #endregion Enums

        /// <summary>
        /// Maps a native status to the shared error flags. The int is cast without checks, so -122
        /// maps to Timeout, while an unlisted code such as -999 falls out of the switch to
        /// Unknown_OtherComErr. Every negative member has a case and FUNCTION_OK has none; callers
        /// only pass codes that already failed the OK check.
        /// </summary>
        private EFAComEnumsError Get8625ErrorCode(int dllError)
        {
            switch ((Dll8625Error)dllError)
            {
                case Dll8625Error.BCC_ERROR: return EFAComEnumsError.CRC;
                case Dll8625Error.BCC_M_ERROR: return EFAComEnumsError.CRCInvalid;
                case Dll8625Error.FUNCTION_ERROR: return EFAComEnumsError.WrongArgs;
                case Dll8625Error.GET_COM_STATE_ERROR: return EFAComEnumsError.WrongPortID;
                case Dll8625Error.INVALID_PORT_ERROR: return EFAComEnumsError.NotComEmptyPort;
                case Dll8625Error.PARAM1_ERROR: return EFAComEnumsError.InvalidArgs1;
                case Dll8625Error.PARAM2_ERROR: return EFAComEnumsError.InvalidArgs2;
                case Dll8625Error.PARAM3_ERROR: return EFAComEnumsError.InvalidArgs3;
                case Dll8625Error.PORT_NO_ERROR: return EFAComEnumsError.NoComPorts;
                case Dll8625Error.READ_ERROR: return EFAComEnumsError.ReadError;
                case Dll8625Error.RECEIVE_ERROR: return EFAComEnumsError.ReceiveError;
                case Dll8625Error.SET_COM_STATE_ERROR: return EFAComEnumsError.ConfigPortFailed;
                case Dll8625Error.TIMEOUT_ERROR: return EFAComEnumsError.Timeout;
                case Dll8625Error.WRITE_COMPLETE_ERROR: return EFAComEnumsError.WriteComplete;
                case Dll8625Error.WRITE_ERROR: return EFAComEnumsError.WriteError;
            }
            return EFAComEnumsError.Unknown_OtherComErr;
        }
    }
}
