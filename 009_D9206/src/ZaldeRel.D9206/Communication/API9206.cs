/*
 * Declares the P/Invoke entry points of the native 9206.dll, together with integer codes for
 * measurement modes, data rates and results. SetInterfaceConfiguration and SetResponseTimeoutMs
 * take no handle and OpenInterface takes a port number, while every other device call takes an
 * intHandle. Getters return values through ref parameters or caller-supplied StringBuilder
 * buffers, and setters take them by value. Each int result can be read as an ENErrors value; the
 * three library-info calls return nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZaldeRel.D9206.Communication
{
    #region Function List

    /// <summary>
    ///     Schnittstelle zur Geraete-DLL des 9206 ("9206.dll"), aufgebaut wie API9250.
    ///     Alle Funktionen geben ENErrors.NO_ERROR (1) oder einen negativen Fehlercode zurueck.
    /// </summary>
    public static class API9206
    {
        #region Constants

        /// <summary>
        /// The DLL is resolved at the first call of any declared function, so a missing 9206.dll
        /// shows up then as DllNotFoundException, not when the class is loaded.
        /// </summary>
        private const string DLLName = "9206.dll";

        #endregion

        #region Enumerations

        /// <summary>
        ///     Messmodi des Geraets (Eingangsart).
        /// </summary>
        public enum ENMeasurementModes
        {
            /// <summary>
            /// Values come in blocks (0–4, 10, 20, 30–31, 40–46) and are not contiguous, so an
            /// integer read with GetMeasurementMode should be checked with Enum.IsDefined before it
            /// is treated as a member.
            /// </summary>
            MEAS_MODE_DMS_15mV_DC = 0,
            MEAS_MODE_DMS_15mV_AC = 1,
            MEAS_MODE_DMS_30mV_DC = 2,
            MEAS_MODE_DMS_30mV_AC = 3,
            MEAS_MODE_DMS_250mV_DC = 4,
            MEAS_MODE_POTI_20V = 10,
            MEAS_MODE_U_20V = 20,
            MEAS_MODE_PT100_300_AC = 30,
            MEAS_MODE_PT100_600_AC = 31,
            MEAS_MODE_WID_200MOHM_AC = 40,
            MEAS_MODE_WID_2OHM_AC = 41,
            MEAS_MODE_WID_20UOHM_AC = 42,
            MEAS_MODE_WID_200OHM_AC = 43,
            MEAS_MODE_WID_2KOHM_AC = 44,
            MEAS_MODE_WID_20KOHM_AC = 45,
            MEAS_MODE_WID_200KOHM_AC = 46
        }

        /// <summary>
        ///     Messdatenraten in Hertz.
        /// </summary>
        public enum ENMeasurementDataRates
        {
            /// <summary>
            /// Each value is the integer passed to or read from the data-rate calls; DATARATE_16_6
            /// holds 17 because the enum can only hold whole numbers.
            /// </summary>
            DATARATE_10 = 10,
            DATARATE_16_6 = 17,
            DATARATE_50 = 50,
            DATARATE_60 = 60,
            DATARATE_400 = 400,
            DATARATE_1200 = 1200
        }

        /// <summary>
        ///     Rueckgabewerte der DLL-Funktionen.
        /// </summary>
        public enum ENErrors
        {
            /// <summary>
            /// Success is the positive value 1 and every listed error is negative, so a result of 0
            /// is not a success code.
            /// </summary>
            NO_ERROR = 1,
            FUNCTION_ERROR = -1,
            PARAM1_ERROR = -10,
            PARAM2_ERROR = -11,
            PARAM3_ERROR = -13,
            PARAM4_ERROR = -14,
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

        #endregion

        #region Library and interface

        /// <summary>
        /// The caller allocates the StringBuilder with enough capacity; the DLL writes into that
        /// buffer and the marshaller copies the text back. With no CharSet given, DllImport
        /// marshals it as ANSI.
        /// </summary>
        [DllImport(DLLName)]
        public static extern void GetLibVersion(StringBuilder strVersion);

        [DllImport(DLLName)]
        public static extern void GetLibCreationDate(StringBuilder strDate);

        [DllImport(DLLName)]
        public static extern void GetLibManufacturerInfo(StringBuilder strInfo);

        /// <summary>
        /// Takes no handle; the meaning of the parity and stop-bit integers is set by the DLL.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity, int intStopbit);

        [DllImport(DLLName)]
        public static extern int SetResponseTimeoutMs(int intValue);

        /// <summary>
        /// Takes the port number, whereas CloseInterface and all device calls take a handle.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int OpenInterface(int intPort);

        [DllImport(DLLName)]
        public static extern int CloseInterface(int intHandle);

        #endregion

        #region Identification

        [DllImport(DLLName)]
        public static extern int GetSensorType(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int GetSerialNr(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int GetSoftwareVersion(int intHandle, StringBuilder strValue);

        /// <summary>
        /// A ref int passes the address of the caller's variable, which the DLL overwrites; C#
        /// requires that variable to be initialised before the call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetTuneCounter(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int GetTuneDateAsString(int intHandle, int intFormat, StringBuilder strValue);

        /// <summary>
        /// Reads the date as an unsigned Unix timestamp in seconds, which
        /// DateTimeOffset.FromUnixTimeSeconds can convert.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetTuneDateAsUnixTime(int intHandle, ref uint intValue);

        [DllImport(DLLName)]
        public static extern int GetComOptions(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int GetSpecialSoftwareOptions1(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int GetSpecialSoftwareOptions2(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int GetHardwareConfiguration(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int GetDescription(int intHandle, StringBuilder strValue);

        /// <summary>
        /// Input strings are also passed as a StringBuilder, so the text is marshalled as a buffer
        /// in the same way as for the getters.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int SetDescription(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int GetDeviceName(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int SetDeviceName(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int IdentifyChannelInDesktopDevice(int intHandle);

        #endregion

        #region Settings

        /// <summary>
        /// Settings come in Get/Set pairs: Get fills a ref variable and Set passes the new value by
        /// value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetAverage(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetAverage(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetDecimals(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetDecimals(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetUnit(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int SetUnit(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int GetMeasurementMode(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetMeasurementMode(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetMeasurementDatarate(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetMeasurementDatarate(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetExcitation(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetExcitation(int intHandle, int intValue);

        /// <summary>
        /// The four floats are matched by position, so R0, A, B, C must keep this order in both the
        /// get and the set call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetPT100Coefficients(int intHandle, ref float fltR0, ref float fltCoefA, ref float fltCoefB, ref float fltCoefC);

        [DllImport(DLLName)]
        public static extern int SetPT100Coefficients(int intHandle, float fltR0, float fltCoefA, float fltCoefB, float fltCoefC);

        #endregion

        #region Limits

        /// <summary>
        /// Four numbered limit values, each paired with its own type read and written through the
        /// matching GetTypeOfLimit/SetTypeOfLimit call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetLimit1(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int SetLimit1(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int GetLimit2(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int SetLimit2(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int GetLimit3(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int SetLimit3(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int GetLimit4(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int SetLimit4(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int GetTypeOfLimit1(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetTypeOfLimit1(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetTypeOfLimit2(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetTypeOfLimit2(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetTypeOfLimit3(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetTypeOfLimit3(int intHandle, int intValue);

        [DllImport(DLLName)]
        public static extern int GetTypeOfLimit4(int intHandle, ref int intValue);

        [DllImport(DLLName)]
        public static extern int SetTypeOfLimit4(int intHandle, int intValue);

        #endregion

        #region Calibration

        /// <summary>
        /// The small-load and big-load reference values have both a getter and a setter; the
        /// teach-in values below have getters only.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetReferenceValueForSmallLoad(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int SetReferenceValueForSmallLoad(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int GetReferenceValueForBigLoad(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int SetReferenceValueForBigLoad(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int GetTeachInValueForSmallLoad(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int GetTeachInValueForBigLoad(int intHandle, ref float fltValue);

        /// <summary>
        /// Each load has a teach-in call that takes only the handle and one that also passes a
        /// float.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int CallTeachInValueForSmallLoad(int intHandle);

        [DllImport(DLLName)]
        public static extern int CallTeachInValueForBigLoad(int intHandle);

        [DllImport(DLLName)]
        public static extern int CallTeachInValueForSmallLoadWithParameter(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int CallTeachInValueForBigLoadWithParameter(int intHandle, float fltValue);

        [DllImport(DLLName)]
        public static extern int CalculateUserCalibration(int intHandle);

        #endregion

        #region Measuring

        /// <summary>
        /// Returns one float through ref, while GetValueString writes the value as text into a
        /// caller-sized buffer.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetValue(int intHandle, ref float fltValue);

        [DllImport(DLLName)]
        public static extern int GetValueString(int intHandle, StringBuilder strValue);

        [DllImport(DLLName)]
        public static extern int GotoSpom(int intHandle);

        [DllImport(DLLName)]
        public static extern int StopSpom(int intHandle);

        /// <summary>
        ///     Liest die naechsten 50 SPOM-Messwerte in das Feld ab fltValues.
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetSpomValue(int intHandle, ref float fltValues);

        /// <summary>
        /// Writes one float, whereas GetValueString's neighbour GetSpomValue, per its summary,
        /// needs ref to the first element of a float array with at least 50 entries (ref values[0],
        /// pinned for the call).
        /// </summary>
        [DllImport(DLLName)]
        public static extern int GetSpomSingleShotValue(int intHandle, ref float fltValue);

        #endregion
    }

    #endregion
}
