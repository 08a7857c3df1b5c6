/*
 * Wraps the native 8661.dll library as a QUAREBEXPortRS port, overriding Open, Close, IsOpen and
 * ReadWrite. The constructor takes a port number from the first word of the friendly name. Open
 * sends the serial settings, can create a log file, and stores the handle from OpenInterface in
 * IntPort, which every later device call passes back. Each property or method makes one or more
 * library calls. When a call returns anything but FUNCTION_OK, the code mapped by Get8661ErrorCode
 * goes into the inherited _ErrorCode instead of an exception, and the value read is still
 * returned.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Bases.CFile;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D8661.Communication
{
    ///<summary>
    ///OverrideMethods
    /// </summary>
    public class QUAREBEXPort8661 : QUAREBEXPortRS
    {

        // 8661 - DLL
        [DllImport("8661.dll")]
        static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity, int intStopbit);
        // 8661 - DLL
        public bool IsSopm = false;
        /// <summary>
        /// Port number parsed from the friendly name in the constructor and passed to
        /// OpenInterface. It is readonly and stays 0 when the first word of the name yields no
        /// numeric text. It also appears in the log file name and in every log line.
        /// </summary>
        private readonly int ComPortId;
        /// <summary>
        /// Unpacks an IFAComInterfaceSettings object into the full constructor, casting its Typ,
        /// Mode and Para values to the enum types that constructor expects. A null settings object
        /// throws before any port state is set up.
        /// </summary>
        public QUAREBEXPort8661(IFAComInterfaceSettings settings, bool isComLogger)
            : this((EFAComEnumsTyp)settings.Typ, (EFAComEnumsMode)settings.Mode, settings.Name, settings.BaudRate, (EFAComEnumsDataFormat)settings.Para, isComLogger)
        {
        }
        /// <summary>
        /// Handle returned by OpenInterface, where -1 means not open. IsOpen treats any value above
        /// -1, including 0, as open. Every device wrapper below passes this field unchanged, so a
        /// call made before Open, or after a successful Close, sends -1 to the library.
        /// </summary>
        private int IntPort = -1;

        /// <summary>
        /// Hands all settings to the base port, then derives CommName and ComPortId from
        /// friendlyName, and finally passes the baud rate and data format to OnlineSettingsUpdate.
        /// </summary>
        public QUAREBEXPort8661(EFAComEnumsTyp typ, EFAComEnumsMode mode, string friendlyName, int baudrate, EFAComEnumsDataFormat dataFormat, bool isComLogger)
            : base(typ, mode, friendlyName, baudrate, dataFormat, isComLogger)
        {
            // Keeps only the text before the first space, so the friendly name 'COM3 (USB)' leaves
            // CommName as 'COM3'. A name without spaces is kept whole, an empty name gives an
            // empty CommName, and a null name throws NullReferenceException here.
            this.CommName = friendlyName.Split(new char[] { ' ' })[0];
            // ComPortId is assigned only when the numeric text of CommName is non-empty. Otherwise
            // it keeps its default of 0, which is what OpenInterface then receives.
            if (QUAREBEXFormat.GetNumericStr(this.CommName).Length > 0)
                this.ComPortId = (int)QUAREBEXFormat.GetNumeric(this.CommName);

            // Runs after CommName and ComPortId are set. Open later reads CommBaudrate,
            // CommDataBits, CommParity and CommStopBits from the base class when it configures the
            // interface.
            base.OnlineSettingsUpdate(baudrate, dataFormat);
        }


        /// <summary>
        /// Forwards text to the base logger only when IsComLogger is true. Callers still build
        /// their strings, but nothing is written when logging is off.
        /// </summary>
        private void LogDataLocal(string text)
        {
            if (base.IsComLogger) base.LogData(text);
        }

        /// <summary>
        /// Open treats a negative result as a Dll8661Error code and any other result as the handle.
        /// It stores the result in IntPort in both cases.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int OpenInterface(int intPort);

        /// <summary>
        /// Close treats a return of 1 as success and only then marks the port closed.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int CloseInterface(int intHandle);

        [DllImport("8661.dll")]
        static extern int LoggerStart(StringBuilder strValue);

        /// <summary>
        /// Close calls this after CloseInterface whatever CloseInterface returned.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int LoggerStop();

        [DllImport("8661.dll")]
        static extern int GetTorqueValue(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetTorqueValueString(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetSpeedValue(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetSpeedValueString(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetAngleValue(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetAngleValueString(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetPowerValue(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetPowerValueString(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GotoSpom(int intHandle);

        /// <summary>
        /// Fills five floats in the order torque, speed, angle, power, increment, as the parameter
        /// names give them. GetSpomValues passes element 0 of five caller arrays.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int GetSpomValue(int intHandle, ref float floatValueTorque, ref float floatValueSpeed, ref float floatValueAngle, ref float floatValuePower, ref float fltIncrement);

        [DllImport("8661.dll")]
        static extern int GetSpomSingleShotValue(int intHandle, ref float floatValueTorque, ref float floatValueSpeed, ref float floatValueAngle, ref float floatValuePower, ref float fltIncrement);

        /// <summary>
        /// Same five-float layout as GetSpomValue. GetValuesNormal maps the outputs to indices 0 to
        /// 4 of a new array.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int GetValues(int intHandle, ref float floatValueTorque, ref float floatValueSpeed, ref float floatValueAngle, ref float floatValuePower, ref float flzIncremente);

        [DllImport("8661.dll")]
        static extern int GetSpomValueString(int intHandle, StringBuilder strValueTorque, StringBuilder strValueSpeed, StringBuilder strValueAngle, StringBuilder strValuePower);
        
        [DllImport("8661.dll")]
        static extern int StopSpom(int intHandle);

        /// <summary>
        /// These three library-information calls take no handle and return void. The properties
        /// that wrap them therefore record no error code and can be used before Open.
        /// </summary>
        [DllImport("8661.dll")]
        static extern void GetLibVersion(StringBuilder strVersion);

        [DllImport("8661.dll")]
        static extern void GetLibCreationDate(StringBuilder strDate);

        [DllImport("8661.dll")]
        static extern void GetLibManufacturerInfo(StringBuilder strInfo);

        /// <summary>
        /// From here on the getters take an out parameter and the setters a plain value. All of
        /// them are keyed by the handle in IntPort and return an int status that the wrappers
        /// compare with FUNCTION_OK.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int GetAverage(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int SetAverage(int lngPortHdl, int lngValue);

        [DllImport("8661.dll")]
        static extern int GetIncrementCounterMode(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int SetIncrementCounterMode(int lngPortHdl, int lngValue);

        [DllImport("8661.dll")]
        static extern int GetDecimalPlaceTorque(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int SetDecimalPlaceTorque(int lngPortHdl, int lngValue);

        [DllImport("8661.dll")]
        static extern int GetDecimalPlaceSpeed(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int SetDecimalPlaceSpeed(int lngPortHdl, int lngValue);

        [DllImport("8661.dll")]
        static extern int GetDecimalPlaceAngle(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int SetDecimalPlaceAngle(int lngPortHdl, int lngValue);

        [DllImport("8661.dll")]
        static extern int GetDecimalplacePower(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int SetDecimalplacePower(int lngPortHdl, int lngValue);

        /// <summary>
        /// Unit strings pass through StringBuilder buffers. The getters allocate capacity 100 for
        /// the library to fill, and the setters hand over the caller's text in a builder.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int GetUnitTorque(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int SetUnitTorque(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetUnitSpeed(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int SetUnitSpeed(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetUnitAngle(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int SetUnitAngle(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetUnitPower(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int SetUnitPower(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetConversionFactorTorque(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int SetConversionFactorTorque(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int GetConversionFactorSpeed(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int SetConversionFactorSpeed(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int GetConversionFactorAngle(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int SetConversionFactorAngle(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int GetConversionFactorPower(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int SetConversionFactorPower(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int GetLimit1(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetLimit2(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetLimit3(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetLimit4(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int SetLimit1(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int SetLimit2(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int SetLimit3(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int SetLimit4(int lngPortHdl, float fltValue);

        [DllImport("8661.dll")]
        static extern int GetRelationLimit1(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int GetRelationLimit2(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int GetRelationLimit3(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int GetRelationLimit4(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int SetRelationLimit1(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int SetRelationLimit2(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int SetRelationLimit3(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int SetRelationLimit4(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int GetTypeOfLimit1(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int SetTypeOfLimit1(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int GetTypeOfLimit2(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int SetTypeOfLimit2(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int GetTypeOfLimit3(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int SetTypeOfLimit3(int lngPortHdl, int intValue);

        [DllImport("8661.dll")]
        static extern int GetTypeOfLimit4(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int SetTypeOfLimit4(int lngPortHdl, int intValue);

        /// <summary>
        /// Two outputs, named right then left. OverloadTorque stores them at indices 0 and 1.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int GetOverloadTorque(int lngPortHdl, out float fltValueRight, out float fltValueLeft);

        [DllImport("8661.dll")]
        static extern int ResetOverloadTorque(int lngPortHdl);

        [DllImport("8661.dll")]
        static extern int GetErrorStatus(int lngPortHdl, out int intValue);

        [DllImport("8661.dll")]
        static extern int ResetErrorStatus(int lngPortHdl);

        [DllImport("8661.dll")]
        static extern int GetSensorType(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetSerialNr(int lngPortHdl, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetTuneCounter(int lngPortHdl, out int lngValue);

        /// <summary>
        /// Uses ref rather than out, so CalibrationDate has to initialise its uint before the call.
        /// CalibrationDate treats the value as seconds since the Unix epoch.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int GetTuneDateAsUnixTime(int lngPortHdl, ref uint intValue);

        [DllImport("8661.dll")]
        static extern int GetEndOfMeasurementRange(int lngPortHdl, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetSWStatorVersion(int intHandle, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetSWRotorVersion(int intHandle, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetIntegratedOptions(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int GetComOptions(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int GetSpecialSoftwareOptions1(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int GetSpecialSoftwareOptions2(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int GetCommCounter(int lngPortHdl, out int lngValue);

        [DllImport("8661.dll")]
        static extern int GetDescription(int intHandle, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int SetDescription(int intHandle, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetDeviceName(int intHandle, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int SetDeviceName(int intHandle, StringBuilder strValue);

        [DllImport("8661.dll")]
        static extern int GetSplayValue(int intHandle, out float fltValue);

        [DllImport("8661.dll")]
        static extern int GetMeasurementRange(int intHandle, out int intValue);

        [DllImport("8661.dll")]
        static extern int SetMeasurementRange(int intHandle, int intValue);

        [DllImport("8661.dll")]
        static extern int GetEncoderResolution(int intHandle, out int intValue);

        /// <summary>
        /// Takes the four unit strings as plain string parameters, whereas SetUnitTorque and its
        /// siblings use StringBuilder. SetEnza forwards its arguments in exactly this order.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int SetENZA(int intHandle, float ConFacTorque, float ConFacSpeed, float ConFacAngle, float ConFacPower, string UnitTorque, string UnitSpeed, string UnitAngle, string UnitPower, int DecPlaceTorque, int DecPlaceSpeed, int DecPlaceAngle, int DecPlacePower);

        /// <summary>
        /// Four float limits, then four relation ints, then four mode ints. SetEnzb forwards its
        /// twelve arguments in the same order.
        /// </summary>
        [DllImport("8661.dll")]
        static extern int SetENZB(int intHandle, float Limit1, float Limit2, float Limit3, float Limit4, int LimitRelation1, int LimitRelation2, int LimitRealtion3, int LimitRealation4, int LimitModus1, int LimitModus2, int LimitModus3, int LimitModus4);

        // Rückgabewerte der Dll-Funktionen (Fehlercodes)
        public enum Dll8661Error : int
        {
            /// <summary>
            /// The only success value. Every wrapper compares the library status with it, and
            /// Get8661ErrorCode has no case for it, so passing 1 there would yield unbestimmt.
            /// </summary>
            FUNCTION_OK = 1,
            /// <summary>
            /// All failure codes are negative. This is why Open can treat any negative
            /// OpenInterface result as one of these codes rather than as a handle.
            /// </summary>
            FUNCTION_ERROR = -1,
            PARAM1_ERROR = -10,
            PARAM2_ERROR = -11,
            PARAM3_ERROR = -13,
            NOT_IMPLEMENTED_ERROR = -50,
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

        // 8661 Integrierte Optionen
        public enum IntegrierteOptionen8661 : int
        {
            /// <summary>
            /// Values as GetIntegratedOptions reports them. IntegratedOptions casts the raw int
            /// without checking, so an unlisted number comes back as an unnamed enum value.
            /// </summary>
            Einkanal = 1,
            Mehrkanal = 0,
            Leistung = 2,
            Zweikanal = 3
        }

        // 8661 Kommunikations Optionen
        public enum KommOptionen8661 : int
        {
            /// <summary>
            /// The only defined value. KommOptions casts any other number unchecked, so a raw 2
            /// becomes (KommOptionen8661)2.
            /// </summary>
            USB = 0
        }

        #region "Override"

        /// <summary>
        /// Derived only from IntPort, with no library call. It reports what Open and Close last
        /// recorded, not a live query of the interface.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                if (IntPort > -1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true at once when IntPort already holds a handle. Otherwise it configures and
        /// opens the interface and reports success by comparing _ErrorCode with ohne_Fehler.
        /// </summary>
        public override bool Open()
        {
            // ResetStatus runs before the already-open check, so even a redundant Open call first
            // goes through the base class reset.
            ResetStatus();
            try
            {
                if (IsOpen)
                {
                    return true;
                }
                // A log file is created only when IsComLogger is set and no ComLogger exists yet.
                // Reopening after Close therefore reuses the existing writer.
                if (IsComLogger)
                {
                    // Builds the file name from the TEMP environment variable, a fixed prefix and
                    // today's date in yyyy-MM-dd form. If TEMP is unset, string concatenation
                    // treats the null as empty and the path starts with a backslash.
                    string temp = Environment.GetEnvironmentVariable("TEMP") + "\\LORDANO_8661_" + DateTime.Now.ToString("yyyy-MM-dd");
                    if (base.ComLogger == null)
                    {
                        // Appends the port number, so ComPortId 3 gives a name ending in
                        // _COM3.log. The name then passes through
                        // QUAREBEXFile.GetValidFilenameLfdNr before the StreamWriter opens it.
                        string filename = temp + "_COM" + ComPortId + ".log";
                        filename = QUAREBEXFile.GetValidFilenameLfdNr(filename);
                        // If the file cannot be created, the exception is caught by the general
                        // handler below, which records unbestimmt and returns false.
                        base.ComLogger = new System.IO.StreamWriter(filename);
                    }

                    // Logged before OpenInterface, so the value in brackets is still the closed
                    // handle.
                    LogDataLocal("8661 OpenInterface Port " + ComPortId + " (" + IntPort + ")");
                }

                // The serial parameters must reach the library before OpenInterface, which is why
                // this call comes first. The log line that follows records the settings that were
                // sent.
                SetInterfaceConfiguration(CommBaudrate, CommDataBits, (int)CommParity, (int)CommStopBits);
                LogDataLocal("8661 SetInterfaceConfiguration Port " + ComPortId + " :" + CommBaudrate + " Parity:" + CommParity + " DataBits:" + CommDataBits + " StopBits:" + CommStopBits);

                // ComPortId is the parsed port number. The result is either the handle used by all
                // later calls or a negative Dll8661Error code.
                IntPort = OpenInterface(ComPortId);

                LogDataLocal("\t\tBack Port " + ComPortId + " == " + IntPort);

                // A negative result is stored by assignment rather than OR, which replaces the
                // reset status. Because IntPort stays negative, IsOpen remains false. For example,
                // -131 maps to invalid_port_error.
                if (IntPort < 0)
                {
                    _ErrorCode = Get8661ErrorCode(IntPort);
                }

                // The result is read from _ErrorCode, not from IntPort. In this method only the
                // negative-handle branch writes _ErrorCode before this point.
                return (_ErrorCode == EFAComEnumsError.ohne_Fehler);
            }
            catch (System.DllNotFoundException)
            {
                // The runtime raises DllNotFoundException when 8661.dll cannot be loaded at the
                // first call into it. The flag is ORed in and IntPort stays at its closed value,
                // so a later Open will try again.
                _ErrorCode |= EFAComEnumsError.DLL_Fehler;
                return false;
            }
            catch (Exception)
            {
                // Any other exception, such as a log file that cannot be created or a missing
                // entry point in the library, becomes unbestimmt and is swallowed. The caller sees
                // only the false result.
                _ErrorCode |= EFAComEnumsError.unbestimmt;
                return false;
            }
        }

        /// <summary>
        /// Closes only when a handle is held. With no handle it makes no library call and returns
        /// false, because back stays 0.
        /// </summary>
        public override bool Close()
        {
            int back = 0;
            // Logged before the open check, so closing an already closed port still writes a log
            // line when logging is on.
            LogDataLocal("8661 CloseInterface Port " + ComPortId + " (" + IntPort + ")");
            if (IntPort > -1)
            {
                back = CloseInterface(IntPort);
                // Runs after CloseInterface whatever that call returned, so logging in the library
                // is stopped even when the close fails.
                LoggerStop();
                LogDataLocal("\t\t\tBack =  Port " + ComPortId + " (" + back + ")");
                // Only a return of 1, which is FUNCTION_OK, clears IntPort. Any other result
                // leaves the handle in place, so IsOpen stays true and Close can be retried.
                // Unlike the other wrappers, Close records nothing in _ErrorCode.
                if (back == 1)
                {
                    IntPort = -1;
                }
            }

            return (back == 1);
        }

        /// <summary>
        /// This port offers no telegram-based exchange, and every call here throws
        /// NotSupportedException. Callers use the typed properties and methods below instead.
        /// </summary>
        public override bool ReadWrite(IFADeviceComTelegramm telegramm)
        {
            throw new NotSupportedException();
        }
        #endregion
        #region "Property"

        /// <summary>
        /// Read:  GetValues wird verwendet
        ///</summary>
        public virtual float[] GetValuesNormal
        {
            // Allocates a fresh five-element array on every read, so the caller owns the result.
            // The order is torque, speed, angle, power, increment. Any element the library does
            // not write stays 0, and the array is returned even when the status is an error.
            get
            {
                float[] temp = new float[5];
                int olError = GetValues(IntPort, ref temp[0], ref temp[1], ref temp[2], ref temp[3], ref temp[4]);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  SetENZA()
        ///</summary>
        public virtual int SetEnza(float conFacTorque, float conFacSpeed, float conFacAngle, float conFacPower, string unitTorque, string unitSpeed, string unitAngle, string unitPower, int decPlaceTorque, int decPlaceSpeed, int decPlaceAngle, int decPlacePower)
        {
            // Returns the raw library status rather than a bool: 1 means success. Any other value
            // is also mapped and ORed into _ErrorCode, so callers can check either the return
            // value or the shared error state.
            int olError = SetENZA(IntPort, conFacTorque, conFacSpeed, conFacAngle, conFacPower, unitTorque, unitSpeed, unitAngle, unitPower, decPlaceTorque, decPlaceSpeed, decPlaceAngle, decPlacePower);
            if (olError != (int)Dll8661Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8661ErrorCode(olError);
            }
            return olError;
        }

        /// <summary>
        /// Read:  SetENZB()
        ///</summary>
        public virtual int SetEnzb(float limit1, float limit2, float limit3, float limit4, int limitRelation1, int limitRelation2, int limitRelation3, int limitRelation4, int limitModus1, int limitModus2, int limitModus3, int limitModus4)
        {
            // Same return contract as SetEnza. The three groups of four are forwarded in the order
            // SetENZB declares them: limits, then relations, then modes.
            int olError = SetENZB(IntPort, limit1, limit2, limit3, limit4, limitRelation1, limitRelation2, limitRelation3, limitRelation4, limitModus1, limitModus2, limitModus3, limitModus4);
            if (olError != (int)Dll8661Error.FUNCTION_OK)
            {
                _ErrorCode |= Get8661ErrorCode(olError);
            }
            return olError;
        }

        /// <summary>
        /// Read:  GetAverage()
        ///Write: "SetAverage"
        ///</summary>
        public virtual int Average
        {
            // Reads through GetAverage and returns the out value even when the status is an error.
            // Check _ErrorCode before trusting the result.
            get
            {
                int temp;
                int olError = GetAverage(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            // Setters have no return value, so a rejected value shows up only in the
            // OR-accumulated _ErrorCode.
            set
            {
                int olError = SetAverage(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetIncrementCounterMode()
        ///Write: "SetIncrementCounterMode"
        ///</summary>
        public virtual int IncrementCounterMode
        {
            get
            {
                // Starts at -1, a value the setter below will not send.
                int temp = -1;
                int olError = GetIncrementCounterMode(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                // Negative values are dropped silently, with no library call and no error flag.
                // Writing -1 therefore leaves the mode as it was and still reports nothing.
                if (value < 0) return;
                int olError = SetIncrementCounterMode(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetDecimalPlaceTorque()
        ///Write: "SetDecimalPlaceTorque"
        ///</summary>
        public virtual int DecimalplaceTorque
        {
            // Same read-and-flag pattern as Average. Nothing is cached, so every read calls the
            // library again with the current IntPort.
            get
            {
                int temp;
                int olError = GetDecimalPlaceTorque(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            // The value goes to the library unchecked. Any range limits are enforced only by the
            // library's status, which is mapped into _ErrorCode.
            set
            {
                int olError = SetDecimalPlaceTorque(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetDecimalPlaceSpeed()
        ///Write: "SetDecimalPlaceSpeed"
        ///</summary>
        public virtual int Decimalplace_Speed
        {
            // Speed counterpart of DecimalplaceTorque. Each access is one library call, with no
            // caching and no range check on the value written.
            get
            {
                int temp;
                int olError = GetDecimalPlaceSpeed(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetDecimalPlaceSpeed(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetDecimalPlaceAngle()
        ///Write: "SetDecimalPlaceAngle"
        ///</summary>
        public virtual int DecimalplaceAngel
        {
            // Angle counterpart of DecimalplaceTorque. The getter returns the out value whatever
            // the status, and the setter only flags errors.
            get
            {
                int temp;
                int olError = GetDecimalPlaceAngle(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetDecimalPlaceAngle(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetDecimalplacePower()
        ///Write: "SetDecimalplacePower"
        ///</summary>
        public virtual int Decimalplace_Power
        {
            // Power counterpart of DecimalplaceTorque, using the GetDecimalplacePower and
            // SetDecimalplacePower entry points.
            get
            {
                int temp;
                int olError = GetDecimalplacePower(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetDecimalplacePower(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetUnitTorque()
        ///Write: "SetUnitTorque"
        ///</summary>
        public virtual string Unit_Torque
        {
            get
            {
                // Capacity 100 gives the library a buffer to fill. Trim strips surrounding
                // whitespace such as padding, so a returned ' Nm ' reads as 'Nm'. If the call
                // fails, whatever the buffer holds, possibly nothing, is still returned.
                StringBuilder temp = new StringBuilder(100);
                int olError = GetUnitTorque(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString().Trim();
            }
            set
            {
                // The value is copied into a builder of capacity 100. A null value appends
                // nothing, so the library receives an empty string.
                StringBuilder temp = new StringBuilder(100);
                temp.Append(value);

                int olError = SetUnitTorque(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetUnitSpeed()
        ///Write: "SetUnitSpeed"
        ///</summary>
        public virtual string Unit_Speed
        {
            get
            {
                // Same buffer size and Trim handling as Unit_Torque, read through GetUnitSpeed.
                StringBuilder temp = new StringBuilder(100);
                int olError = GetUnitSpeed(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString().Trim();
            }
            set
            {
                // Same copying as the Unit_Torque setter, so null sends an empty string.
                StringBuilder temp = new StringBuilder(100);
                temp.Append(value);

                int olError = SetUnitSpeed(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetUnitAngle()
        ///Write: "SetUnitAngle"
        ///</summary>
        public virtual string Unit_Angle
        {
            get
            {
                // Same buffer and Trim handling as Unit_Torque, read through GetUnitAngle.
                StringBuilder temp = new StringBuilder(100);
                int olError = GetUnitAngle(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString().Trim();
            }
            set
            {
                // Same copying as the Unit_Torque setter.
                StringBuilder temp = new StringBuilder(100);
                temp.Append(value);

                int olError = SetUnitAngle(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetUnitPower()
        ///Write: "SetUnitPower"
        ///</summary>
        public virtual string Unit_Power
        {
            get
            {
                // Same buffer and Trim handling as Unit_Torque, read through GetUnitPower.
                StringBuilder temp = new StringBuilder(100);
                int olError = GetUnitPower(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString().Trim();
            }
            set
            {
                // Same copying as the Unit_Torque setter.
                StringBuilder temp = new StringBuilder(100);
                temp.Append(value);

                int olError = SetUnitPower(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetConversionFactorTorque()
        ///Write: "SetConversionFactorTorque"
        ///</summary>
        public virtual float ConversionFactorTorque
        {
            get
            {
                // Float read through an out parameter. The value is returned unchanged even after
                // a failed status, so a failed read is distinguishable only through _ErrorCode.
                float temp;
                int olError = GetConversionFactorTorque(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                // The float is sent as given, with no check for zero or negative factors here.
                int olError = SetConversionFactorTorque(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetConversionFactorSpeed()
        ///Write: "SetConversionFactorSpeed"
        ///</summary>
        public virtual float ConversionFactorSpeed
        {
            get
            {
                // Speed counterpart of ConversionFactorTorque, with the same unchanged return on
                // failure.
                float temp;
                int olError = GetConversionFactorSpeed(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetConversionFactorSpeed(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetConversionFactorAngle()
        ///Write: "SetConversionFactorAngle"
        ///</summary>
        public virtual float ConversionFactorAngle
        {
            get
            {
                // Angle counterpart of ConversionFactorTorque.
                float temp;
                int olError = GetConversionFactorAngle(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetConversionFactorAngle(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetConversionFactorPower()
        ///Write: "SetConversionFactorPower"
        ///</summary>
        public virtual float ConversionFactorPower
        {
            get
            {
                // Power counterpart of ConversionFactorTorque.
                float temp;
                int olError = GetConversionFactorPower(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetConversionFactorPower(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetLimit1()
        ///Write: "SetLimit1"
        ///</summary>
        public virtual float Limit_1
        {
            get
            {
                // Limit_1 to Limit_4 each wrap their own numbered library pair. They share no
                // state in this class, so setting one does not touch the others here.
                float temp;
                int olError = GetLimit1(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                // Sends the float as given. SetEnzb can set all four limits in one call instead of
                // four separate writes.
                int olError = SetLimit1(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetLimit2()
        ///Write: "SetLimit2"
        ///</summary>
        public virtual float Limit_2
        {
            get
            {
                // Reads the second limit, with the same pattern as Limit_1.
                float temp;
                int olError = GetLimit2(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetLimit2(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetLimit3()
        ///Write: "SetLimit3"
        ///</summary>
        public virtual float Limit_3
        {
            get
            {
                // Reads the third limit, with the same pattern as Limit_1.
                float temp;
                int olError = GetLimit3(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetLimit3(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetLimit4()
        ///Write: "SetLimit4"
        ///</summary>
        public virtual float Limit_4
        {
            get
            {
                // Reads the fourth limit, with the same pattern as Limit_1.
                float temp;
                int olError = GetLimit4(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetLimit4(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetRelationLimit1()
        ///Write: "SetRelationLimit1"
        ///</summary>
        public virtual int RelationLimit_1
        {
            get
            {
                // Raw ints pass through without range checks. For example, if the library answers
                // PARAM1_ERROR, the error becomes Parameter_Out_Of_Range in _ErrorCode.
                int temp;
                int olError = GetRelationLimit1(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetRelationLimit1(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetRelationLimit2()
        ///Write: "SetRelationLimit2"
        ///</summary>
        public virtual int RelationLimit_2
        {
            get
            {
                // Second relation value, with the same unchecked int pattern as RelationLimit_1.
                int temp;
                int olError = GetRelationLimit2(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetRelationLimit2(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetRelationLimit3()
        ///Write: "SetRelationLimit3"
        ///</summary>
        public virtual int RelationLimit_3
        {
            get
            {
                // Third relation value, with the same pattern.
                int temp;
                int olError = GetRelationLimit3(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetRelationLimit3(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetRelationLimit4()
        ///Write: "SetRelationLimit4"
        ///</summary>
        public virtual int RelationLimit_4
        {
            get
            {
                // Fourth relation value, with the same pattern.
                int temp;
                int olError = GetRelationLimit4(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetRelationLimit4(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetTypeOfLimit1()
        ///Write: "SetTypeOfLimit1"
        ///</summary>
        public virtual int TypeOfLimit_1
        {
            get
            {
                // Read and written as plain ints with no validation. Only the library's status
                // reveals a rejected value.
                int temp;
                int olError = GetTypeOfLimit1(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetTypeOfLimit1(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetTypeOfLimit2()
        ///Write: "SetTypeOfLimit2"
        ///</summary>
        public virtual int TypeOfLimit_2
        {
            get
            {
                // Second limit type, with the same pattern as TypeOfLimit_1.
                int temp;
                int olError = GetTypeOfLimit2(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetTypeOfLimit2(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetTypeOfLimit3()
        ///Write: "SetTypeOfLimit3"
        ///</summary>
        public virtual int TypeOfLimit_3
        {
            get
            {
                // Third limit type, with the same pattern.
                int temp;
                int olError = GetTypeOfLimit3(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetTypeOfLimit3(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetTypeOfLimit4()
        ///Write: "SetTypeOfLimit4"
        ///</summary>
        public virtual int TypeOfLimit_4
        {
            get
            {
                // Fourth limit type, with the same pattern.
                int temp;
                int olError = GetTypeOfLimit4(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetTypeOfLimit4(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetSerialNr()
        ///</summary>
        public virtual string Serial
        {
            get
            {
                // Read-only, with a 100-character buffer and trimmed like the unit strings.
                StringBuilder temp = new StringBuilder(100);
                int olError = GetSerialNr(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString().Trim();
            }
        }

        /// <summary>
        /// Read:  GetSplayValue()
        ///</summary>
        public virtual float Spreizung
        {
            get
            {
                // Read-only. MesbereichEnde divides by this value whenever Messbereich is nonzero.
                float temp;
                int olError = GetSplayValue(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  GetMeasurementRange()
        ///Write: "SetMeasurementRange"
        ///</summary>
        public virtual int Messbereich
        {
            get
            {
                // MesbereichEnde reads this property to decide whether to scale, and 0 selects the
                // unscaled value.
                int temp;
                int olError = GetMeasurementRange(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
            set
            {
                int olError = SetMeasurementRange(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetEncoderResolution()
        ///</summary>
        public virtual int AnzahlStricheAufStrichscheibe
        {
            get
            {
                // Read-only wrapper around GetEncoderResolution, with the usual flag-and-return
                // handling.
                int temp;
                int olError = GetEncoderResolution(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  | "GotoSpom"
        ///</summary>
        public virtual bool SpomStart()
        {
            // On success IsSopm becomes true. On failure it keeps its previous value, so the
            // return is not a plain success flag: if the mode was already marked active and
            // GotoSpom fails, the method still returns true.
            int olError = GotoSpom(IntPort);
            if (olError != (int)Dll8661Error.FUNCTION_OK) //Abfrage
            {
                _ErrorCode |= Get8661ErrorCode(olError);
            }
            else
            {
                IsSopm = true;
            }
            return IsSopm;
        }

        /// <summary>
        /// Read:  | "StopSpom"
        ///</summary>
        public virtual bool SpomStop()
        {
            // Returns IsSopm after the attempt, so false usually means stopped. True means
            // StopSpom failed while the mode was marked active. A failure while IsSopm was already
            // false also returns false.
            int olError = StopSpom(IntPort);
            if (olError != (int)Dll8661Error.FUNCTION_OK) //Abfrage
            {
                _ErrorCode |= Get8661ErrorCode(olError);
            }
            else
            {
                IsSopm = false;
            }
            return IsSopm;
        }

        public virtual void GetSpomValues(ref float[] drehM, ref float[] drehZ, ref float[] drehW, ref float[] leistung, ref float[] increment)
        {
            // Only element 0 of each array is written. Every array must be non-null and hold at
            // least one element, or the call throws before it reaches the library. The arrays
            // themselves are never replaced despite the ref.
            int olError = GetSpomValue(IntPort, ref drehM[0], ref drehZ[0], ref drehW[0], ref leistung[0], ref increment[0]);
            if (olError != (int)Dll8661Error.FUNCTION_OK) //Abfrage
            {
                _ErrorCode |= Get8661ErrorCode(olError);
            }
        }

        public virtual void GetSpomSingleShotValues(ref float drehM, ref float drehZ, ref float drehW, ref float leistung, ref float increment)
        {
            // Scalar form of GetSpomValues: the five ref floats are filled in place, and they keep
            // their incoming values wherever the library does not write.
            int olError = GetSpomSingleShotValue(IntPort, ref drehM, ref drehZ, ref drehW, ref leistung, ref increment);
            if (olError != (int)Dll8661Error.FUNCTION_OK) //Abfrage
            {
                _ErrorCode |= Get8661ErrorCode(olError);
            }
        }

        /// <summary>
        /// Read:  GetOverloadTorque()
        ///</summary>
        public virtual float[] OverloadTorque
        {
            get
            {
                // New two-element array on every read, with index 0 right and index 1 left,
                // matching the order of GetOverloadTorque's outputs.
                float[] temp = new float[2];
                int olError = GetOverloadTorque(IntPort, out temp[0], out temp[1]);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  | "ResetOverloadTorque"
        ///</summary>
        public virtual bool ResetOverloadTorque()
        {
            // Resolves to the extern because it passes the handle, whereas this method takes no
            // parameters. It returns false on any failure and true only for FUNCTION_OK, unlike
            // SpomStart.
            int olError = ResetOverloadTorque(IntPort);
            if (olError != (int)Dll8661Error.FUNCTION_OK) //Abfrage
            {
                _ErrorCode |= Get8661ErrorCode(olError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Read:  GetErrorStatus()
        ///</summary>
        public virtual int ErrorStatus
        {
            get
            {
                int temp;
                // This is the value reported by GetErrorStatus. It is separate from _ErrorCode,
                // which records failed library calls.
                int olError = GetErrorStatus(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  | "ResetErrorStatus"
        ///</summary>
        public virtual bool ResetErrorStatus()
        {
            // Same bool contract as ResetOverloadTorque: false on any status other than
            // FUNCTION_OK, with the mapped code ORed in.
            int olError = ResetErrorStatus(IntPort);
            if (olError != (int)Dll8661Error.FUNCTION_OK) //Abfrage
            {
                _ErrorCode |= Get8661ErrorCode(olError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Read:  GetTuneCounter()
        ///</summary>
        public virtual int TuneCounter
        {
            get
            {
                int temp;
                // Read-only int with the usual flag-and-return handling.
                int olError = GetTuneCounter(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  GetSensorType()
        ///</summary>
        public virtual string SensorType
        {
            get
            {
                // 100-character buffer, trimmed like the other short strings.
                StringBuilder temp = new StringBuilder(100);
                int olError = GetSensorType(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString().Trim();
            }
        }

        /// <summary>
        /// Read:  GetIntegratedOptions()
        ///</summary>
        public virtual IntegrierteOptionen8661 IntegratedOptions
        {
            get
            {
                int temp;
                // The cast below runs even after a failed read, so the result can be an unnamed
                // enum value.
                int olError = GetIntegratedOptions(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return (IntegrierteOptionen8661)temp;
            }
        }

        /// <summary>
        /// Read:  GetComOptions()
        ///</summary>
        public virtual KommOptionen8661 KommOptions
        {
            get
            {
                int temp;
                // Cast without validation, like IntegratedOptions.
                int olError = GetComOptions(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return (KommOptionen8661)temp;
            }
        }

        /// <summary>
        /// Read:  GetCommCounter()
        ///</summary>
        public virtual int KommunikationZaehler
        {
            get
            {
                // Read-only int. Each access makes a new library call.
                int temp;
                int olError = GetCommCounter(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  GetSpecialSoftwareOptions1()
        ///</summary>
        public virtual int SpezielleSoftwareOption1
        {
            get
            {
                // Read-only int, returned raw.
                int temp;
                int olError = GetSpecialSoftwareOptions1(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  GetSpecialSoftwareOptions2()
        ///</summary>
        public virtual int SpezielleSoftwareOption2
        {
            get
            {
                // Read-only int, returned raw, like SpezielleSoftwareOption1.
                int temp;
                int olError = GetSpecialSoftwareOptions2(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp;
            }
        }

        /// <summary>
        /// Read:  GetTuneDateAsUnixTime()
        ///</summary>
        public virtual DateTime CalibrationDate
        {
            get
            {
                // Initialised to 0 because the extern takes ref. If the call fails without
                // writing, 0 seconds yields the epoch start itself.
                uint temp = 0;
                int olError = GetTuneDateAsUnixTime(IntPort, ref temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                // The seconds are added to the epoch start with DateTimeKind Unspecified. For
                // example, 86400 gives exactly one day later and 3600 one hour later.
                DateTime start = new DateTime(1970, 1, 1);
                return start.AddSeconds(temp);
            }

        }

        /// <summary>
        /// Read:  GetSWStatorVersion()
        ///</summary>
        public virtual string FirmwareVersion
        {
            get
            {
                StringBuilder rueckgabe = new StringBuilder(100);
                StringBuilder temp = new StringBuilder(100);
                StringBuilder temp2 = new StringBuilder(100);
                // The rotor version is read into temp and the stator version into temp2. Both
                // calls run even if the first fails, and each failure is ORed in separately.
                int olError = GetSWRotorVersion(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                olError = GetSWStatorVersion(IntPort, temp2);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                // The stator text comes first: stator S and rotor R give 'S / R'. An unread side
                // stays empty, so the result becomes ' / R'. Neither part is trimmed.
                rueckgabe.Append(temp2);
                rueckgabe.Append(" / ");
                rueckgabe.Append(temp);
                return rueckgabe.ToString();
            }
        }

        /// <summary>
        /// Read:  GetDeviceName()
        ///Write: "SetDeviceName"
        ///</summary>
        public virtual string GeraeteName
        {
            get
            {
                // Uses a 1024-character buffer and, unlike the 100-character getters, does not
                // Trim.
                StringBuilder temp = new StringBuilder(1024);
                int olError = GetDeviceName(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString();
            }
            set
            {
                // A null value gives an empty builder. An empty name is replaced by a single
                // space, so the library never receives an empty string.
                StringBuilder temp = new StringBuilder(value);
                if (temp.Length == 0) temp.Append(" ");
                int olError = SetDeviceName(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetDescription()
        ///Write: "SetDescription"
        ///</summary>
        public virtual string GeraeteBeschreibung
        {
            get
            {
                // 1024-character buffer, returned untrimmed, as in GeraeteName.
                StringBuilder temp = new StringBuilder(1024);
                int olError = GetDescription(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                return temp.ToString();
            }
            set
            {
                // Same empty-to-space replacement as the GeraeteName setter, and null is treated
                // as empty.
                StringBuilder temp = new StringBuilder(value);
                if (temp.Length == 0) temp.Append(" ");
                int olError = SetDescription(IntPort, temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetEndOfMeasurementRange()
        ///Write: "SetLimit4"
        ///</summary>
        public virtual float MesbereichEnde
        {
            get
            {
                float temp;
                // Each read makes up to three library calls: the range end, then Messbereich, then
                // Spreizung when Messbereich is nonzero. Each call can add its own error flag.
                int olError = GetEndOfMeasurementRange(IntPort, out temp);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
                // Example: an end value of 500 with Messbereich 1 and Spreizung 2.5 returns 200,
                // while with Messbereich 0 it returns 500. A Spreizung of 0 gives float infinity
                // or NaN, not an exception.
                if (Messbereich == 0)
                    return temp;
                else
                    return temp / Spreizung;
            }
            set
            {
                int olError = SetLimit4(IntPort, value);
                if (olError != (int)Dll8661Error.FUNCTION_OK)
                {
                    _ErrorCode |= Get8661ErrorCode(olError);
                }
            }
        }

        /// <summary>
        /// Read:  GetLibVersion()
        ///</summary>
        public virtual string DllVersion
        {
            get
            {
                // No handle and no status: this works before Open and records nothing in
                // _ErrorCode. Nothing here catches a missing 8661.dll, so the DllNotFoundException
                // reaches the caller.
                StringBuilder temp = new StringBuilder(100);
                GetLibVersion(temp);
                return temp.ToString();
            }
        }

        /// <summary>
        /// Read:  GetLibManufacturerInfo()
        ///</summary>
        public virtual string DllHerstellerInfo
        {
            get
            {
                // Same as DllVersion, with a 100-character buffer and no error tracking.
                StringBuilder temp = new StringBuilder(100);
                GetLibManufacturerInfo(temp);
                return temp.ToString();
            }
        }

        /// <summary>
        /// Read:  GetLibCreationDate()
        ///</summary>
        public virtual DateTime DllHerstelleDatum
        {
            get
            {
                StringBuilder temp = new StringBuilder(100);
                GetLibCreationDate(temp);
                DateTime erg;
                // DateTime.TryParse uses the current culture. Text that does not parse yields the
                // fixed epoch start below instead of throwing.
                if (DateTime.TryParse(temp.ToString(), out erg))
                {
                    return erg;
                }
                return new DateTime(1970, 1, 1, 0, 0, 0);
            }
        }
        #endregion
        #region "7.Errors and Status"
        /// <summary>
        /// Converts a library status into the shared EFAComEnumsError value. Callers OR the result
        /// into _ErrorCode, except Open, which assigns it.
        /// </summary>
        private EFAComEnumsError Get8661ErrorCode(int dllError)
        {
            // The int is cast without validation, so a code that Dll8661Error does not declare,
            // such as -12, falls to the default case.
            switch ((Dll8661Error)dllError)
            {
                case Dll8661Error.BCC_ERROR:
                    return EFAComEnumsError.bcc_error;
                case Dll8661Error.BCC_M_ERROR:
                    return EFAComEnumsError.bcc_m_error;
                case Dll8661Error.FUNCTION_ERROR:
                    return EFAComEnumsError.function_error;
                case Dll8661Error.GET_COM_STATE_ERROR:
                    return EFAComEnumsError.get_com_state_error;
                case Dll8661Error.INVALID_PORT_ERROR:
                    return EFAComEnumsError.invalid_port_error;
                case Dll8661Error.NOT_IMPLEMENTED_ERROR:
                    return EFAComEnumsError.not_implemented_error;
                case Dll8661Error.PORT_NO_ERROR:
                    return EFAComEnumsError.port_no_error;
                case Dll8661Error.READ_ERROR:
                    return EFAComEnumsError.read_error;
                case Dll8661Error.RECEIVE_ERROR:
                    return EFAComEnumsError.receive_error;
                case Dll8661Error.SET_COM_STATE_ERROR:
                    return EFAComEnumsError.set_com_state_error;
                case Dll8661Error.TIMEOUT_ERROR:
                    return EFAComEnumsError.timeout_error;
                case Dll8661Error.WRITE_COMPLETE_ERROR:
                    return EFAComEnumsError.write_complete_error;
                case Dll8661Error.WRITE_ERROR:
                    return EFAComEnumsError.write_error;

                // Parameter errors map by position: PARAM1 to Parameter_Out_Of_Range, PARAM2 to
                // Index_Out_Of_Range and PARAM3 to Priority_Out_Of_Range.
                case Dll8661Error.PARAM1_ERROR:
                    return EFAComEnumsError.Parameter_Out_Of_Range;
                case Dll8661Error.PARAM2_ERROR:
                    return EFAComEnumsError.Index_Out_Of_Range;
                case Dll8661Error.PARAM3_ERROR:
                    return EFAComEnumsError.Priority_Out_Of_Range;

                // FUNCTION_OK has no case and also lands here. Every caller in this class passes
                // only a failing status: a value that differs from FUNCTION_OK, or in Open a
                // negative handle.
                default:
                    return EFAComEnumsError.unbestimmt;
            }
        }
        #endregion
    }
}
