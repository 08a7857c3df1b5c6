/*
 * Declares managed entry points for the native library 8625.dll. Every method is a static extern
 * P/Invoke stub with no managed body, so each call goes straight to the native export named in its
 * EntryPoint. Results come back in three ways: an Int32 status, ref parameters that the native
 * side writes through, and caller-sized StringBuilder buffers that it fills. OpenInterface returns
 * an Int32, and most other calls take an Int32 port or handle as their first argument. The
 * constants and enums supply buffer sizes, date-format codes and status codes, which callers
 * convert to and from Int32 at the call boundary.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sample
{
    #region DLL definitions
    /// <summary>
    /// Acts only as a container. It has no instance state, so every member is used statically, as
    /// in API8625.GetValue(handle, ref torque).
    /// </summary>
    public class API8625
    {
        /// <summary>
        /// The runtime resolves this file name with the normal Windows DLL search when an import is
        /// first called, not when the class loads. A missing or mismatched DLL therefore shows up
        /// as a DllNotFoundException at that first call.
        /// </summary>
        private const string DLLName = "8625.dll";

        #region API definitions
        #region Structures
        /// <summary>
        /// Buffer sizes named after the strings they go with: sensor type, unit, serial number,
        /// tune date, software version, description, device name and manufacturer info. None of the
        /// string imports takes a length argument, so the native side cannot learn how big a
        /// StringBuilder is. Creating the buffer with the matching constant, as in new
        /// StringBuilder(SZSERIALNO), is how the caller gives it room.
        /// </summary>
        public const Int32 SZSENSORTYP = 21;
        public const Int32 SZUNIT = 11;
        public const Int32 SZSERIALNO = 21;
        public const Int32 SZTUNEDATE = 21;
        public const Int32 SZSWVERSION = 21;
        public const Int32 SZDESCRIPTION = 221;
        public const Int32 SZDEVICENAME = 221;
        public const Int32 SZMANUFACTURERINFO = 101;
        #endregion

        #region Enumeration
        /// <summary>
        /// GetTuneDateAsString takes this format as a plain Int32, so the caller casts it. For
        /// example, (int)ENDateFormat.DATE_FORMAT_4 passes 4.
        /// </summary>
        public enum ENDateFormat : int
        {
            DATE_FORMAT_0 = 0, //dd.mm.yyyy
            DATE_FORMAT_1 = 1, //dd.mm.yy
            DATE_FORMAT_2 = 2, //dd/mm/yyyy
            DATE_FORMAT_3 = 3, //dd/mm/yy
            DATE_FORMAT_4 = 4, //yyyy-mm-dd
            DATE_FORMAT_5 = 5, //yy-mm-dd
            DATE_FORMAT_6 = 6, //mm/dd/yyyy
        }

        /// <summary>
        /// The imports return Int32 rather than this enum, so results are cast for comparison. For
        /// example, (ENErrors)(-122) is TIMEOUT_ERROR.
        /// </summary>
        public enum ENErrors : int
        {
            /// <summary>
            /// Success is 1, not 0, and failures are negative. A check such as result == 0 or
            /// result != 0 would therefore misread the outcome. Test for FUNCTION_OK, or for result
            /// &lt; 0.
            /// </summary>
            FUNCTION_OK = 1,
            FUNCTION_ERROR = -1,
            PARAM1_ERROR = -10,      // invalid parameter 1 (port number, port handle) 
            PARAM2_ERROR = -11,      // invalid parameter 2 
            /// <summary>
            /// The codes are not contiguous: -12 has no member here. Casting -12 still gives a
            /// valid ENErrors value, but ToString() prints "-12" instead of a name.
            /// </summary>
            PARAM3_ERROR = -13,      // invalid parameter 3
            WRITE_ERROR = -120,      // error during write
            READ_ERROR = -121,       // error during read
            TIMEOUT_ERROR = -122,    // read timeout error
            WRITE_COMPLETE_ERROR = -123, // error during completing the write operation
            RECEIVE_ERROR = -124,    // error during receive
            PORT_NO_ERROR = -130,   // invalid port number 
            INVALID_PORT_ERROR = -131, // invalid port handle
            GET_COM_STATE_ERROR = -132, // error during reading the actual state of the com parameters
            SET_COM_STATE_ERROR = -133, // error during setting of the com parameters to the com interface
            NAK_ERROR = -134,        // negative acknowledgement
            PROT_ERROR = -135,       // protocol error
        }
        #endregion

        #region basic communication functions
        /// <summary>
        /// Declared void, so there is no status to check. The StringBuilder must already have
        /// enough capacity before the call. With no CharSet given, C# marshals it as an ANSI
        /// character buffer.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetLibVersion", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetLibVersion(StringBuilder strVersion);

        [DllImport(DLLName, EntryPoint = "GetLibCreationDate", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetLibCreationDate(StringBuilder strDate);


        [DllImport(DLLName, EntryPoint = "GetLibManufacturerInfo", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetLibManufacturerInfo(StringBuilder strInfo);


        /// <summary>
        /// Takes no port argument, so it does not target a particular port or handle. Baud rate,
        /// data bits, parity and stop bit are all raw Int32 values with no enum, and invalid ones
        /// are left for the native side to reject.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "SetInterfaceConfiguration", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetInterfaceConfiguration(Int32 intBaudrate, Int32 intDatabits, Int32 intParity, Int32 intStopbit);


        /// <summary>
        /// Like SetInterfaceConfiguration, it takes no port argument. The value is in milliseconds,
        /// going by the export name.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "SetResponseTimeoutMs", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetResponseTimeoutMs(Int32 intValue);


        /// <summary>
        /// The Int32 it returns is what the later calls take as their port or handle argument. A
        /// negative return matches the ENErrors failure codes, such as PORT_NO_ERROR, so it should
        /// be checked before being passed on.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "OpenInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 OpenInterface(Int32 intPort);

        /// <summary>
        /// Takes the handle, not the port number that was passed to OpenInterface.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "CloseInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 CloseInterface(Int32 intPortHdl);

        /// <summary>
        /// Addresses the port by intPort rather than by a handle. The input and output queue
        /// lengths are passed as separate Int32 values.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "SetPortQueueLen", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetPortQueueLen(Int32 intPort, Int32 intInputLen, Int32 intOutputLen);

        /// <summary>
        /// Sends the contents of chrCommand to the native side and returns only a status, with no
        /// reply buffer.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "WriteCommand", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 WriteCommand(Int32 intPort, StringBuilder chrCommand);

        /// <summary>
        /// chrReturn must be pre-sized by the caller for the longest expected reply, because the
        /// native side gets no capacity argument.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "WriteReadCommand", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 WriteReadCommand(Int32 intPort, StringBuilder chrCommand, StringBuilder chrReturn);
        #endregion

        #region identification functions
        /// <summary>
        /// Identification getters follow one pattern. A StringBuilder or ref parameter receives the
        /// value, and the Int32 return reports status, so the output is only meaningful when that
        /// status is FUNCTION_OK.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetSensorType", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSensorType(Int32 intPortHdl, StringBuilder strInfo);

        /// <summary>
        /// A ref float is passed as a pointer to a 4-byte single. The caller must initialise the
        /// variable before the call, as C# requires, and the native side overwrites it.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetEndOfMeasurementRange", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetEndOfMeasurementRange(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "GetSplayValue", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSplayValue(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "GetSerialNr", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSerialNr(Int32 intPortHdl, StringBuilder strInfo);

        [DllImport(DLLName, EntryPoint = "GetSoftwareVersion", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSoftwareVersion(Int32 intPortHdl, StringBuilder strInfo);


        [DllImport(DLLName, EntryPoint = "GetTuneCounter", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTuneCounter(Int32 intPortHdl, ref Int32 intValue);

        /// <summary>
        /// intFormat takes an ENDateFormat code cast to Int32. strInfo should have at least
        /// SZTUNEDATE capacity.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetTuneDateAsString", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTuneDateAsString(Int32 intPortHdl, Int32 intFormat, StringBuilder strInfo);

        /// <summary>
        /// Uses an unsigned 32-bit ref because a Unix-time count of seconds is non-negative. A
        /// UInt32 reaches 4294967295 instead of stopping at Int32.MaxValue.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetTuneDateAsUnixTime", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTuneDateAsUnixTime(Int32 intPortHdl, ref UInt32 intValue);


        [DllImport(DLLName, EntryPoint = "GetComOptions", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetComOptions(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetIntegratedOptions", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetIntegratedOptions(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetCommCounter", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetCommCounter(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetSpecialSoftwareOptions1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSpecialSoftwareOptions1(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetSpecialSoftwareOptions2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSpecialSoftwareOptions2(Int32 intPortHdl, ref Int32 intValue);


        [DllImport(DLLName, EntryPoint = "GetDescription", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetDescription(Int32 intPortHdl, StringBuilder strInfo);

        [DllImport(DLLName, EntryPoint = "SetDescription", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetDescription(Int32 intPortHdl, StringBuilder strInfo);

        [DllImport(DLLName, EntryPoint = "GetDeviceName", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetDeviceName(Int32 intPortHdl, StringBuilder strInfo);

        [DllImport(DLLName, EntryPoint = "SetDeviceName", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetDeviceName(Int32 intPortHdl, StringBuilder strInfo);


        /// <summary>
        /// This is the one import that returns Boolean instead of a status. By default a bool
        /// return is marshaled as a 4-byte Win32 BOOL, so any nonzero native value becomes true.
        /// Because there is no error code, a failure cannot be told apart from false.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "UsbMeasAvailable", CallingConvention = CallingConvention.StdCall)]
        public static extern Boolean UsbMeasAvailable(Int32 intPortHdl);

        /// <summary>
        /// Settings come in Get/Set pairs. Get writes through a ref parameter, while Set takes the
        /// value directly. Both report success through the Int32 return.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetAverage", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetAverage(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetAverage", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetAverage(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetFilter", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetFilter(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetFilter", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetFilter(Int32 intPortHdl, Int32 intValue);


        /// <summary>
        /// Returns two readings at once: the tare as a voltage and the tare in Nm, written to the
        /// first and second ref floats in that order.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetTare", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTare(Int32 intPortHdl, ref float fltValueVoltage, ref float fltValueNm);

        [DllImport(DLLName, EntryPoint = "ResetTare", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 ResetTare(Int32 intPortHdl);

        [DllImport(DLLName, EntryPoint = "MeasureTare", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 MeasureTare(Int32 intPortHdl);

        [DllImport(DLLName, EntryPoint = "GetMeasurementRange", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetMeasurementRange(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetMeasurementRange", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetMeasurementRange(Int32 intPortHdl, Int32 intValue);

        /// <summary>
        /// Fills two floats in a single call. The order matches the native export, so swapping the
        /// arguments silently swaps the values.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetOverloadTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetOverloadTorque(Int32 intPortHdl, ref float fltValue1, ref float fltValue2);

        [DllImport(DLLName, EntryPoint = "ResetOverloadTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 ResetOverloadTorque(Int32 intPortHdl);

        [DllImport(DLLName, EntryPoint = "SetDefaultSettings", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetDefaultSettings(Int32 intPortHdl);


        /// <summary>
        /// Limits 1 to 4 each have three Get/Set pairs: a float value, a type code and a relation
        /// code. Each is addressed by its own numbered export, not by an index argument. Type and
        /// relation are raw Int32 values with no enum here.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetLimit1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetLimit1(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "SetLimit1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetLimit1(Int32 intPortHdl, float fltValue);

        [DllImport(DLLName, EntryPoint = "GetLimit2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetLimit2(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "SetLimit2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetLimit2(Int32 intPortHdl, float fltValue);

        [DllImport(DLLName, EntryPoint = "GetLimit3", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetLimit3(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "SetLimit3", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetLimit3(Int32 intPortHdl, float fltValue);

        [DllImport(DLLName, EntryPoint = "GetLimit4", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetLimit4(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "SetLimit4", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetLimit4(Int32 intPortHdl, float fltValue);


        [DllImport(DLLName, EntryPoint = "GetTypeOfLimit1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTypeOfLimit1(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetTypeOfLimit1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetTypeOfLimit1(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetTypeOfLimit2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTypeOfLimit2(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetTypeOfLimit2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetTypeOfLimit2(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetTypeOfLimit3", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTypeOfLimit3(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetTypeOfLimit3", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetTypeOfLimit3(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetTypeOfLimit4", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetTypeOfLimit4(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetTypeOfLimit4", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetTypeOfLimit4(Int32 intPortHdl, Int32 intValue);


        [DllImport(DLLName, EntryPoint = "GetRelationLimit1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetRelationLimit1(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetRelationLimit1", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetRelationLimit1(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetRelationLimit2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetRelationLimit2(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetRelationLimit2", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetRelationLimit2(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetRelationLimit3", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetRelationLimit3(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetRelationLimit3", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetRelationLimit3(Int32 intPortHdl, Int32 intValue);

        [DllImport(DLLName, EntryPoint = "GetRelationLimit4", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetRelationLimit4(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetRelationLimit4", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetRelationLimit4(Int32 intPortHdl, Int32 intValue);


        /// <summary>
        /// The unit string should be sized with SZUNIT for the getter. For SetUnitTorque, the
        /// builder's current text is what gets sent.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetUnitTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetUnitTorque(Int32 intPortHdl, StringBuilder strInfo);

        [DllImport(DLLName, EntryPoint = "SetUnitTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetUnitTorque(Int32 intPortHdl, StringBuilder strInfo);


        [DllImport(DLLName, EntryPoint = "GetDecimalPlaceTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetDecimalPlaceTorque(Int32 intPortHdl, ref Int32 intValue);

        [DllImport(DLLName, EntryPoint = "SetDecimalPlaceTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetDecimalPlaceTorque(Int32 intPortHdl, Int32 intValue);

        /// <summary>
        /// A float factor passed by value to the setter and through a ref parameter to the getter.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetConversionFactorTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetConversionFactorTorque(Int32 intPortHdl, ref float fltValue);

        [DllImport(DLLName, EntryPoint = "SetConversionFactorTorque", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 SetConversionFactorTorque(Int32 intPortHdl, float fltValue);


        /// <summary>
        /// Returns the torque as a float. GetValueAsString returns the same reading as text,
        /// already formatted by the native side, probably using the decimal places set by
        /// SetDecimalPlaceTorque.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetValue", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetValue(Int32 intPortHdl, ref float fltValueTorque);

        [DllImport(DLLName, EntryPoint = "GetValueAsString", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetValueAsString(Int32 intPortHdl, StringBuilder strValueTorque);


        /// <summary>
        /// GotoSpom and StopSpom form a pair around the SPOM getters below. Both take only the
        /// handle and return a status.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GotoSpom", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GotoSpom(Int32 intPortHdl);


        [DllImport(DLLName, EntryPoint = "GetSpomValues", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSpomValues(Int32 intPortHdl, ref float fltValueTorque);

        /// <summary>
        /// Takes an array of StringBuilder, one per returned value. Unlike the single-buffer
        /// imports, several strings are exchanged here in one call.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetSpomValuesString", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSpomValuesString(Int32 intPortHdl, StringBuilder[] strValueTorque);


        /// <summary>
        /// Reads one value into a ref float. This is a separate export from GetSpomValues, which
        /// has the same signature.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "GetSpomSingleShotValue", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetSpomSingleShotValue(Int32 intPortHdl, ref float fltValueTorque);

        [DllImport(DLLName, EntryPoint = "StopSpom", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 StopSpom(Int32 intPortHdl);
        #endregion

        #region logger functions
        /// <summary>
        /// Takes no port or handle, so the logger applies to the library as a whole, not to one
        /// interface. strValue is passed as an ANSI string.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "LoggerStart", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LoggerStart(StringBuilder strValue);

        /// <summary>
        /// Takes no arguments and returns an Int32 status that can be compared with ENErrors.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "LoggerStop", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LoggerStop();
        #endregion
        #endregion
    }

    #endregion
}
