/*
 * Declares the managed entry points into the native library 8661.dll, along with size constants,
 * status codes and date-format codes for use with them. The class holds no state: every call goes
 * straight to the native export of the same name, so any session state lives inside the library.
 * Setup calls take baud rate, data bits, parity, stop bits and a timeout with no port argument.
 * OpenInterface takes a port number, while the device calls take an intPortHdl, which
 * CloseInterface also takes. Text comes back through caller-sized StringBuilder buffers and
 * numbers through ref parameters, and most calls also return an int status.
 */
using System.Text;

namespace Sample
{
    /// <summary>
    /// Holds only constants, enums and static extern declarations, so there is nothing to
    /// construct. Members are called through the type name.
    /// </summary>
    public class API8661
    {
        // ***** library declaration*****

        // Probably you will need to copy the dll and the lib file into the Debug-directory
        // of your project
        const string DLLName = "8661.dll";

        /// <summary>
        /// Character counts that callers can use as StringBuilder capacities for the matching text
        /// calls. The marshaller hands the native side a buffer of the builder's capacity, so a
        /// builder smaller than what the library writes leaves it too little room.
        /// </summary>
        public const int SZSENSORTYP = 21;
        /// <summary>
        /// Smaller than the other sizes; a unit text buffer sized with SZUNIT holds 11 characters
        /// including any terminator the native side writes.
        /// </summary>
        public const int SZUNIT = 11;
        public const int SZSERIALNO = 21;
        public const int SZTUNEDATE = 21;
        public const int SZSWVERSION = 21;
        /// <summary>
        /// Description and device name share the 221 size, so one capacity serves both the Get and
        /// the Set call for each.
        /// </summary>
        public const int SZDESCRIPTION = 221;
        public const int SZDEVICENAME = 221;
        /// <summary>
        /// Size for the text written by GetLibManufacturerInfo, which has no status return to
        /// report a short buffer.
        /// </summary>
        public const int SZMANUFACTURERINFO = 101;

        // 	API ERROR CODES

        public enum ENErrors
        {
            /// <summary>
            /// Success is 1, not 0, so a result check must compare against FUNCTION_OK rather than
            /// test for zero; every failure listed below is negative.
            /// </summary>
            FUNCTION_OK = 1,
            FUNCTION_ERROR = -1,
            /// <summary>
            /// The parameter codes run -10, -11, then -13, so a code cannot be found by counting
            /// down from PARAM1_ERROR.
            /// </summary>
            PARAM1_ERROR = -10,
            PARAM2_ERROR = -11,
            PARAM3_ERROR = -13,
            /// <summary>
            /// Codes -120 to -124 are named for write, read, timeout and receive failures, and
            /// codes -130 to -135 for port, COM state and protocol failures. The ranges let a
            /// caller sort a result by comparing it against the bounds.
            /// </summary>
            WRITE_ERROR = -120,
            READ_ERROR = -121,
            TIMEOUT_ERROR = -122,
            WRITE_COMPLETE_ERROR = -123,
            RECEIVE_ERROR = -124,
            PORT_NO_ERROR = -130,
            INVALID_PORT_ERROR = -131,
            GET_COM_STATE_ERROR = -132,
            SET_COM_STATE_ERROR = -133,
            NAK_ERROR = -134,
            PROT_ERROR= -135
        };

        /// <summary>
        /// Date-format selectors for an int format argument such as GetTuneDateAsString's
        /// intFormat. A member must be cast to int before it is passed.
        /// </summary>
        public enum ENDateFormat
        {
            DATE_FORMAT_0 = 0,
            /// <summary>
            /// The members after DATE_FORMAT_0 get implicit values counting up by one, so
            /// DATE_FORMAT_3 passes 3 and DATE_FORMAT_6 passes 6.
            /// </summary>
            DATE_FORMAT_1,
            DATE_FORMAT_2,
            DATE_FORMAT_3,
            DATE_FORMAT_4,
            DATE_FORMAT_5,
            DATE_FORMAT_6
        };

        /// <summary>
        /// With no CharSet or CallingConvention given, every import here uses the DllImport
        /// defaults, ANSI strings and the platform default convention. All four settings go by
        /// value, and nothing ties them to a particular port or handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetInterfaceConfiguration")]
        public static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity, int intStopbit);

        /// <summary>
        /// The timeout is passed in milliseconds as a plain int, so 2000 means two seconds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetResponseTimeoutMs")]
        public static extern int SetResponseTimeoutMs(int intValue);

        /// <summary>
        /// Takes a port number rather than a handle. Its int result is the only value in this class
        /// that comes back from opening, and the device calls that follow take an int intPortHdl.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="OpenInterface")]
        public static extern int OpenInterface(int intPort);

        /// <summary>
        /// Takes the handle form, like the device calls, not the port number that OpenInterface
        /// takes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="CloseInterface")]
        public static extern int CloseInterface(int intPortHdl);

        /// <summary>
        /// Takes the port number, like OpenInterface, and two queue lengths for input and output.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetPortQueueLen")]
        public static extern int SetPortQueueLen(int intPort, int intInputLen, int intOutputLen);

        /// <summary>
        /// This and the next two library-info calls return void, so no status reports failure or
        /// truncation. The builder must already have enough capacity before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLibVersion")]
        public static extern void GetLibVersion(System.Text.StringBuilder strVersion);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLibCreationDate")]
        public static extern void GetLibCreationDate(System.Text.StringBuilder strDate);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLibManufacturerInfo")]
        public static extern void GetLibManufacturerInfo(System.Text.StringBuilder strInfo);

        /// <summary>
        /// The sensor type is written as ANSI text into strInfo. Give the builder at least
        /// SZSENSORTYP capacity first.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSensorType")]
        public static extern int GetSensorType(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSerialNr")]
        public static extern int GetSerialNr(int intPortHdl, System.Text.StringBuilder strInfo);

        /// <summary>
        /// A ref int is passed as a pointer to the caller's variable, and the library writes the
        /// result into it. C# requires the variable to be assigned before the call, so callers
        /// usually start it at 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTuneCounter")]
        public static extern int GetTuneCounter(int intPortHdl, ref int intValue);

        /// <summary>
        /// Uses uint, which reaches 4,294,967,295 seconds, where int stops at 2,147,483,647.
        /// Reading this into an int variable would not compile without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTuneDateAsUnixTime")]
        public static extern int GetTuneDateAsUnixTime(int intPortHdl, ref uint intValue);

        /// <summary>
        /// intFormat takes an ENDateFormat value cast to int, and the formatted date is written
        /// into strInfo.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTuneDateAsString")]
        public static extern int GetTuneDateAsString(int intPortHdl, int intFormat, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSWStatorVersion")]
        public static extern int GetSWStatorVersion(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSWRotorVersion")]
        public static extern int GetSWRotorVersion(int intPortHdl, System.Text.StringBuilder strInfo);

        /// <summary>
        /// Reads a 4-byte single-precision float. A double variable cannot be passed by ref here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSplayValue")]
        public static extern int GetSplayValue(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetEncoderResolution")]
        public static extern int GetEncoderResolution(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetDescription")]
        public static extern int GetDescription(int intPortHdl, System.Text.StringBuilder strInfo);

        /// <summary>
        /// For the Set calls the StringBuilder carries input. Its current text is sent as ANSI, so
        /// fill it before the call; for example, append the new name, keeping within SZDESCRIPTION.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetDescription")]
        public static extern int SetDescription(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetDeviceName")]
        public static extern int GetDeviceName(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetDeviceName")]
        public static extern int SetDeviceName(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetIntegratedOptions")]
        public static extern int GetIntegratedOptions(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetComOptions")]
        public static extern int GetComOptions(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetCommCounter")]
        public static extern int GetCommCounter(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpecialSoftwareOptions1")]
        public static extern int GetSpecialSoftwareOptions1(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpecialSoftwareOptions2")]
        public static extern int GetSpecialSoftwareOptions2(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetAverage")]
        public static extern int GetAverage(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetAverage")]
        public static extern int SetAverage(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetIncrementCounterMode")]
        public static extern int GetIncrementCounterMode(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetIncrementCounterMode")]
        public static extern int SetIncrementCounterMode(int intPortHdl, int intValue);

        /// <summary>
        /// Sets in one call what the separate torque, speed, angle and power setters set: four
        /// conversion factors, four unit strings and four decimal-place counts. Each group is in
        /// that same torque, speed, angle, power order, so swapping arguments within a group goes
        /// unnoticed by the compiler.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetENZA")]
        public static extern int SetENZA(int intPortHdl, float ConFacTorque, float ConFacSpeed, float ConFacAngle, float ConFacPower, StringBuilder UnitTorque, StringBuilder UnitSpeed, StringBuilder UnitAngle, StringBuilder UnitPower, int DecPlaceTorque, int DecPlaceSpeed, int DecPlaceAngle, int DecPlacePower);

        /// <summary>
        /// Passes four limits, four relations and four modes in one call. Each group is ordered 1
        /// to 4, matching the numbered Limit, RelationLimit and TypeOfLimit calls.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetENZB")]
        public static extern int SetENZB(int intPortHdl, float Limit1, float Limit2, float Limit3, float Limit4, int LimitRelation1, int LimitRelation2, int LimitRealtion3, int LimitRealation4, int LimitModus1, int LimitModus2, int LimitModus3, int LimitModus4);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetConversionFactorTorque")]
        public static extern int GetConversionFactorTorque(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetConversionFactorTorque")]
        public static extern int SetConversionFactorTorque(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetConversionFactorAngle")]
        public static extern int GetConversionFactorAngle(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetConversionFactorAngle")]
        public static extern int SetConversionFactorAngle(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetConversionFactorSpeed")]
        public static extern int GetConversionFactorSpeed(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetConversionFactorSpeed")]
        public static extern int SetConversionFactorSpeed(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetConversionFactorPower")]
        public static extern int GetConversionFactorPower(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetConversionFactorPower")]
        public static extern int SetConversionFactorPower(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetDecimalPlaceTorque")]
        public static extern int GetDecimalPlaceTorque(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetDecimalPlaceTorque")]
        public static extern int SetDecimalPlaceTorque(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetDecimalPlaceSpeed")]
        public static extern int GetDecimalPlaceSpeed(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetDecimalPlaceSpeed")]
        public static extern int SetDecimalPlaceSpeed(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetDecimalPlaceAngle")]
        public static extern int GetDecimalPlaceAngle(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetDecimalPlaceAngle")]
        public static extern int SetDecimalPlaceAngle(int intPortHdl, int intValue);

        /// <summary>
        /// This pair's entry point is spelled Decimalplace with a lower-case p, unlike the other
        /// three quantities. The EntryPoint string must match the export exactly, while the C#
        /// method name itself could differ.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetDecimalplacePower")]
        public static extern int GetDecimalplacePower(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetDecimalplacePower")]
        public static extern int SetDecimalplacePower(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetUnitTorque")]
        public static extern int GetUnitTorque(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetUnitTorque")]
        public static extern int SetUnitTorque(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetUnitSpeed")]
        public static extern int GetUnitSpeed(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetUnitSpeed")]
        public static extern int SetUnitSpeed(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetUnitAngle")]
        public static extern int GetUnitAngle(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetUnitAngle")]
        public static extern int SetUnitAngle(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetUnitPower")]
        public static extern int GetUnitPower(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetUnitPower")]
        public static extern int SetUnitPower(int intPortHdl, System.Text.StringBuilder strInfo);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLimit1")]
        public static extern int GetLimit1(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetLimit1")]
        public static extern int SetLimit1(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLimit2")]
        public static extern int GetLimit2(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetLimit2")]
        public static extern int SetLimit2(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLimit3")]
        public static extern int GetLimit3(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetLimit3")]
        public static extern int SetLimit3(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetLimit4")]
        public static extern int GetLimit4(int intPortHdl, ref float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetLimit4")]
        public static extern int SetLimit4(int intPortHdl, float fltValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetRelationLimit1")]
        public static extern int GetRelationLimit1(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetRelationLimit1")]
        public static extern int SetRelationLimit1(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetRelationLimit2")]
        public static extern int GetRelationLimit2(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetRelationLimit2")]
        public static extern int SetRelationLimit2(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetRelationLimit3")]
        public static extern int GetRelationLimit3(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetRelationLimit3")]
        public static extern int SetRelationLimit3(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetRelationLimit4")]
        public static extern int GetRelationLimit4(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetRelationLimit4")]
        public static extern int SetRelationLimit4(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTypeOfLimit1")]
        public static extern int GetTypeOfLimit1(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetTypeOfLimit1")]
        public static extern int SetTypeOfLimit1(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTypeOfLimit2")]
        public static extern int GetTypeOfLimit2(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetTypeOfLimit2")]
        public static extern int SetTypeOfLimit2(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTypeOfLimit3")]
        public static extern int GetTypeOfLimit3(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetTypeOfLimit3")]
        public static extern int SetTypeOfLimit3(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetTypeOfLimit4")]
        public static extern int GetTypeOfLimit4(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetTypeOfLimit4")]
        public static extern int SetTypeOfLimit4(int intPortHdl, int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetMeasurementRange")]
        public static extern int GetMeasurementRange(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="SetMeasurementRange")]
        public static extern int SetMeasurementRange(int intPortHdl, int intValue);

        /// <summary>
        /// Fills two floats through two separate pointers in one call. Both variables must be
        /// assigned beforehand, and a failing status means neither value is reliable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetOverloadTorque")]
        public static extern int GetOverloadTorque(int intPortHdl, ref float fltValue1, ref float fltValue2);

        /// <summary>
        /// Takes only the handle. Any result comes back through the int return, with no output
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="ResetOverloadTorque")]
        public static extern int ResetOverloadTorque(int intPortHdl);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetErrorStatus")]
        public static extern int GetErrorStatus(int intPortHdl, ref int intValue);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="ResetErrorStatus")]
        public static extern int ResetErrorStatus(int intPortHdl);

        /// <summary>
        /// Mixes output types: two ints followed by one float, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSensorTest")]
        public static extern int GetSensorTest(int intPortHdl, ref int intValue1, ref int intValue2, ref float fltValue);

        /// <summary>
        /// Reads five quantities in one call into caller variables, in torque, speed, angle, power,
        /// increment order, which matches the text form below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetValues")]
        public static extern int GetValues(int intPortHdl, ref float fltValueTorque, ref float fltValueSpeed, ref float fltValueAngle, ref float fltValuePower, ref float fltValueInc);

        /// <summary>
        /// Each of the five builders gets its own value as ANSI text. Every builder needs enough
        /// capacity on its own, since one short buffer overflows independently of the others.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetValuesAsString")]
        public static extern int GetValuesAsString(int intPortHdl, System.Text.StringBuilder strValueTorque, System.Text.StringBuilder strValueSpeed, System.Text.StringBuilder strValueAngle, System.Text.StringBuilder strValuePower, System.Text.StringBuilder strValueInc);

        /// <summary>
        /// GotoSpom, StopSpom and the GetSpom calls between them share the handle. Each takes no
        /// extra setting beyond it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GotoSpom")]
        public static extern int GotoSpom(int intPortHdl);

        /// <summary>
        /// Has no output parameter, so its single int return carries the result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpomCountOfSpomValues")]
        public static extern int GetSpomCountOfSpomValues(int intPortHdl);

        /// <summary>
        /// This call, GetSpomValueTEST and GetSpomSingleShotValue share an identical signature of
        /// five float outputs, so the compiler cannot catch a call to the wrong one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpomValue")]
        public static extern int GetSpomValue(int intPortHdl, ref float fltValueTorque, ref float fltValueSpeed, ref float fltValueAngle, ref float fltValuePower, ref float fltValueInc);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpomValueTEST")]
        public static extern int GetSpomValueTEST(int intPortHdl, ref float fltValueTorque, ref float fltValueSpeed, ref float fltValueAngle, ref float fltValuePower, ref float fltValueInc);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpomSingleShotValue")]
        public static extern int GetSpomSingleShotValue(int intPortHdl, ref float fltValueTorque, ref float fltValueSpeed, ref float fltValueAngle, ref float fltValuePower, ref float fltValueInc);

        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpomValueString")]
        public static extern int GetSpomValueString(int intPortHdl, System.Text.StringBuilder strValueTorque, System.Text.StringBuilder strValueSpeed, System.Text.StringBuilder strValueAngle, System.Text.StringBuilder strValuePower, System.Text.StringBuilder strValueInc);

        /// <summary>
        /// A second overload bound to the same GetSpomValueString export, taking one builder
        /// instead of five. C# picks the overload by argument count, but the native side receives
        /// whatever argument list the chosen overload pushes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="GetSpomValueString")]
        public static extern int GetSpomValueString(int intPortHdl, System.Text.StringBuilder chrValue);

        /// <summary>
        /// Takes only the handle, like GotoSpom, and returns an int status.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="StopSpom")]
        public static extern int StopSpom(int intPortHdl);

        /// <summary>
        /// Takes no port or handle, only one ANSI text argument passed through a StringBuilder.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="LoggerStart")]
        public static extern int LoggerStart(System.Text.StringBuilder strValue);

        /// <summary>
        /// Takes no arguments, so it acts on whatever state inside the library LoggerStart began.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("8661.dll", EntryPoint="LoggerStop")]
        public static extern int LoggerStop();

    }
}
