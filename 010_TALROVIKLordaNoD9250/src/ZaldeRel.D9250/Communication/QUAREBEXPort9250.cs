/*
 * Wraps a measuring device reached through the native API9250 calls as a QUAREBEXPortRS
 * communication port. The constructor derives a numeric port id from the friendly name. Open hands
 * that id to API9250.OpenInterface and keeps the returned handle in IntPort, and every later
 * device call passes IntPort back to the API. Each API call returns 1 on success; any other result
 * is translated by Get9250ErrorCode and OR-combined into the inherited _ErrorCode, so a later
 * success does not hide an earlier failure. When IsComLogger is set, Open creates a log file in
 * the TEMP folder, and most failing getters and methods write a line to it through LogDataLocal.
 */
using System;
using System.IO.Ports;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.CFile;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Utils;
using System.IO;
using System.Windows.Forms;
using System.Text;


namespace ZaldeRel.D9250.Communication
{
    #region " ENUM "


    #endregion

    /// <summary>
    /// Serial
    /// </summary>
    public class QUAREBEXPort9250 : QUAREBEXPortRS
    {
        #region " CONSTANT / VARIABLE "


        /// <summary>
        /// Number taken from the friendly name and given to API9250.OpenInterface; it also appears
        /// in log lines and in the log file name. It keeps its default of 0 when the constructor
        /// finds no numeric part in the name.
        /// </summary>
        private readonly Int32 ComPortId;

        public Boolean IsSopm = false;

        #endregion

        #region " NEW  "

        /// <summary>
        /// Builds the port from a settings object. It casts Typ, Mode and Para to the communication
        /// enums and forwards them, with Name and BaudRate, to the full constructor.
        /// </summary>
        public QUAREBEXPort9250(IFAComInterfaceSettings Settings, Boolean isComLogger) :
            this((EFAComEnumsTyp) Settings.Typ, (EFAComEnumsMode) Settings.Mode, Settings.Name, Settings.BaudRate, (EFAComEnumsDataFormat) Settings.Para, isComLogger)
        {
        }

        /// <summary>
        /// Handle returned by API9250.OpenInterface; -1 means no interface is open, and IsOpen and
        /// Close test against that value. Every device call passes it unchanged, so a call made
        /// before Open reaches the API with -1.
        /// </summary>
        public Int32 IntPort = -1;
        /// <summary>
        /// FriendlyName must be non-null, since its first space-separated word becomes CommName and
        /// the source of ComPortId.
        /// </summary>
        public QUAREBEXPort9250(EFAComEnumsTyp Typ, EFAComEnumsMode Mode, String FriendlyName, Int32 Baudrate, EFAComEnumsDataFormat DataFormat, Boolean isComLogger) :
            base(Typ, Mode, FriendlyName, Baudrate, DataFormat, isComLogger)
        {
            // For example "COM11 (serial)" gives "COM11"; a name without spaces is used whole.
            CommName = FriendlyName.Split(' ')[0]; // COM9 or "USB"
            // ComPortId is set only when QUAREBEXFormat.GetNumericStr returns a non-empty string;
            // otherwise the readonly field stays 0.
            if (QUAREBEXFormat.GetNumericStr(CommName).Length > 0)
            {
                ComPortId = (Int32) QUAREBEXFormat.GetNumeric(CommName); // z. B. 11 aus COM11
            }
            @OnlineSettingsUpdate(Baudrate, DataFormat);
        }

        /// <summary>
        /// Reads the current value through API9250.GetValue on every access, so each read is a
        /// device round trip. On failure the error is recorded but nothing is logged. The getter
        /// returns whatever the ref variable holds, which is -1 if the API left it untouched, so
        /// check _ErrorCode rather than the value to detect a failure.
        /// </summary>
        public float GetValueNormal
        {
            get
            {
                float value = -1;
                int errCode = API9250.GetValue(IntPort, ref value);
                if (errCode != 1)
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }

                return value;
            }
        }
        /// <summary>
        /// Works the same as GetValueNormal but through API9250.GetValueADC, again without a log
        /// line on failure.
        /// </summary>
        public float GetValueADC
        {
            get
            {
                float value = -1;
                int errCode = API9250.GetValueADC(IntPort, ref value);
                if (errCode != 1)
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }

                return value;
            }
        }
        #endregion
        #region "helpers"
        /// <summary>
        /// Writes to the log only when the port was built with isComLogger set. Every log call in
        /// this class goes through here, so clearing that flag silences them all.
        /// </summary>
        void LogDataLocal(string text)
        {
            if (IsComLogger)
            {
                LogData(text);
            }
        }
        #endregion
        #region " CONN  "
        /// <summary>
        /// True for any handle of 0 or more. Open sets the handle from OpenInterface, and Close
        /// puts it back to -1 only after a successful CloseInterface.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
               return IntPort > -1 ? true : false;
        
        }
    }  // eof property

        /// <summary>
        /// Opens the interface, or returns true at once when a handle is already held. It returns
        /// false with _ErrorCode set when the API returns a negative handle, when the native
        /// library cannot be loaded, or when any other exception is thrown. Otherwise it returns
        /// whether _ErrorCode is still 0.
        /// </summary>
        public override Boolean Open()
        {
            // Runs before the already-open check, so it also runs when Open returns early.
            ResetStatus();

            try
            {
                if (IsOpen) // schon offen 
                {
                    return true;
                }

                // Base path of the log file: the TEMP folder, a fixed prefix and today's date in
                // yyyy-MM-dd form. The port id and ".log" are appended below.
                string s = Environment.GetEnvironmentVariable("TEMP")
                + "\\LORDANO_9250_" + DateTime.Now.ToString("yyyy-MM-dd"); // 2020-10-20
                if (IsComLogger)
                {
                    // The writer is created only once per instance and later Opens reuse it, so a
                    // new day does not start a new file until a new port object is made.
                    if (ComLogger == null)
                    {
                        string temp = string.Format($"{s}{"_COM"}{ComPortId}{".log"}");
                        s = QUAREBEXFile.GetValidFilenameLfdNr(temp);
                        ComLogger = new StreamWriter(s);
                    }
                    // IsOpen was false here, so the handle written into this line is -1 or lower.
                    LogDataLocal(string.Format($"{"9250 OpenInterface Port "}{ComPortId}{" ("}{IntPort}{")"}"));

                }

                // The response timeout of 2000 ms is set before the interface is opened, on every
                // Open that gets this far.
                API9250.SetResponseTimeoutMs(2000);
                // The returned value is the handle when it is 0 or more, and an error code when it
                // is negative.
                IntPort = API9250.OpenInterface(ComPortId);
                LogDataLocal(string.Format($"{"\t\tBack Port "}{ComPortId}{" == "}{IntPort}"));
                // The negative result is passed as is to Get9250ErrorCode and replaces _ErrorCode
                // instead of OR-ing into it. IntPort keeps the negative value, so IsOpen stays
                // false.
                if (IntPort < 0) // Communication error
                {
                    _ErrorCode = Get9250ErrorCode(IntPort);
                    LogDataLocal(string.Format($"{"OpenInterface Error "}{_ErrorCode})"));

                    return false;
                }

                // Success path: true unless something set _ErrorCode after ResetStatus ran.
                return (_ErrorCode == 0);
            }
            catch (DllNotFoundException exDNF)
            {
                // Raised when the runtime cannot load the native library behind API9250; IntPort
                // keeps the value it had before the call.
                _ErrorCode |= EFAComEnumsError.COM_DLL_NOT_FOUND;
                return false;
            }
            catch (Exception ex)
            {
                // Any other exception ends in COM_OPEN_EXCEPT and false. That includes a failure
                // to create the log file, which happens before the API is touched.
                _ErrorCode |= EFAComEnumsError.COM_OPEN_EXCEPT;
                return false;
            }

        }  // eof function

        /// <summary>
        /// Closes the handle and returns true only when CloseInterface returns 1. When no handle is
        /// held it skips the API and returns false. It does not touch _ErrorCode, and the log
        /// writer stays open.
        /// </summary>
        public override Boolean Close()
        {
            int iBACK = 0;
            LogDataLocal(string.Format($"{"9250 CloseInterface Port "}{ComPortId}{" ("}{IntPort}{")"}"));
            // Handles of -1 or lower mean nothing is open; the log line above is written in either
            // case.
            if (IntPort > -1)
            {
                iBACK = API9250.CloseInterface(IntPort);
                LogDataLocal(string.Format($"{"\t\t\tBack =  Port "}{ComPortId}{" ("}{iBACK}{")"}"));
                // Only a result of 1 counts as closed. On any other result IntPort keeps its
                // value, so IsOpen stays true and a later Close can try again.
                if (iBACK == 1)
                {
                    IntPort = -1;
                }
            }
            return iBACK == 1;
        }  // eof function

        /// <summary>
        /// Sends a command string when no reply is expected, wrapped in a StringBuilder for the API
        /// call. It returns false and records the error when the API does not return 1.
        /// </summary>
        public bool WriteCommand(string command)
        {
            StringBuilder sb = new StringBuilder(command);
            int errCode = API9250.WriteCommand(IntPort, sb);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"WriteCommand Error "}{errCode})"));

                return false;
            }

            return true;
        }
        /// <summary>
        /// Sends a command and reads the device's reply into answer. Answer is assigned only on
        /// success, so after a failure the caller's earlier value is left unchanged.
        /// </summary>
        public bool WriteReadCommand(string command, ref string answer)
        {
            StringBuilder sbIn = new StringBuilder(command);
            // Reply buffer with a capacity of 1024 characters, offered to the API for the answer.
            StringBuilder sbOut = new StringBuilder(1024);
            int errCode = API9250.WriteReadCommand(IntPort, sbIn, sbOut);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"WriteReadCommand Error "}{errCode})"));

                return false;
            }

            // The reply is copied without trimming, unlike the text properties further down.
            answer = sbOut.ToString();

            return true;
        }
        #endregion

        #region " DEVICE FUNCTIONS  "

        /// <summary>
        /// Reads both lock values through the ref parameters and returns the raw API result, which
        /// is 1 on success. Callers must compare the result with 1 rather than treat it as a bool.
        /// </summary>
        public virtual int GetKeyboardLock(ref int intTlocInOut, ref int intTlocTare)
        {
            int errCode = API9250.GetKeyboardLock(IntPort, ref intTlocInOut, ref intTlocTare);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"GetKeyboardLock Error "}{errCode})"));
            }

            return errCode;
        }
        /// <summary>
        /// Writes both lock values and, like GetKeyboardLock, returns the raw API result. The -1
        /// start value is always overwritten by the call.
        /// </summary>
        public virtual int SetKeyboardLock(int intTlocInOut, int intTlocTare)
        {
            int errCode = -1;
            errCode = API9250.SetKeyboardLock(IntPort, intTlocInOut, intTlocTare);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"SetKeyboardLock Error "}{errCode})"));
            }

            return errCode;
        }

        /// <summary>
        /// This is the pattern for the int, uint and float properties below. The getter asks the
        /// device on each access, records and logs a failure, and returns the local start value 0
        /// if the API did not fill it. The setter sends the value and records a failure only in
        /// _ErrorCode; it writes no log line and gives the caller no result.
        /// </summary>
        public int MeasurementInput
        {
            get
            {
                int intMeasurementInput = 0;
                int errCode = API9250.GetMeasurementInput(IntPort, ref intMeasurementInput);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Measurement Input "}{errCode})"));

                }

                return intMeasurementInput;
            }
            set
            {
                int errCode = API9250.SetMeasurementInput(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }

        public int MeasurementOutput
        {
            get
            {
                int intMeasurementOutput = 0;
                int errCode = API9250.GetMeasurementOutput(IntPort, ref intMeasurementOutput);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Measurement Output "}{errCode})"));

                }

                return intMeasurementOutput;
            }
            set
            {
                int errCode = API9250.SetMeasurementOutput(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }

        /// <summary>
        /// Unit text of the device. The getter offers a 13-character buffer and trims surrounding
        /// whitespace from the answer. The setter copies value into a builder of the same starting
        /// capacity before sending it.
        /// </summary>
        public string Unit
        {
            get
            {
                StringBuilder sbUnit = new StringBuilder(13);
                int errCode = API9250.GetUnit(IntPort, sbUnit);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Unit Error "}{errCode})"));

                }

                return sbUnit.ToString().Trim();
            }
            set
            {
                StringBuilder sbUnit = new StringBuilder(13);
                // Append grows the builder when value is longer than 13 characters, so the
                // capacity does not cut the text here. A null value appends nothing, so an empty
                // string is sent.
                sbUnit.Append(value);
                int errCode = API9250.SetUnit(IntPort, sbUnit);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Filter setting, read and written as a plain integer. Its range is defined by the device
        /// and is not checked here.
        /// </summary>
        public int Filter
        {
            get
            {
                int intFilter = 0;
                int errCode = API9250.GetFilter(IntPort, ref intFilter);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Filter Error "}{errCode})"));

                }

                return intFilter;
            }
            set
            {
                int errCode = API9250.SetFilter(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// The failure log line for this getter is labelled MeasurementMode, so search the log for
        /// that word when tracing analog function mode errors.
        /// </summary>
        public int AnalogFunctionMode
        {
            get
            {
                int intAnalogFunctionMode = 0;
                int errCode = API9250.GetAnalogFunctionMode(IntPort, ref intAnalogFunctionMode);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"MeasurementMode Error "}{errCode})"));

                }

                return intAnalogFunctionMode;
            }
            set
            {
                int errCode = API9250.SetAnalogFunctionMode(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Data rate, passed to and from the device as an integer with no range check.
        /// </summary>
        public int MeasurementDatarate
        {
            get
            {
                int intMeasurementDatarate = 0;
                int errCode = API9250.GetMeasurementDatarate(IntPort, ref intMeasurementDatarate);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"MeasurementDatarate Error "}{errCode})"));

                }

                return intMeasurementDatarate;
            }
            set
            {
                int errCode = API9250.SetMeasurementDatarate(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// The getter returns whatever API9250.GetExcitation writes into the local variable, or 0
        /// if it writes nothing.
        /// </summary>
        public int Excitation
        {
            get
            {
                int intStrainExcitation = 0;
                int errCode = API9250.GetExcitation(IntPort, ref intStrainExcitation);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Excitation Error "}{errCode})"));

                }

                return intStrainExcitation;
            }
            set
            {
                int errCode = API9250.SetExcitation(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// This property and the next three share the same get/set pattern, each bound to its own
        /// pair of API calls for one digital input or output.
        /// </summary>
        public int FunctionDigitalInput1
        {
            get
            {
                int intFunctionDigitalInput1 = 0;
                int errCode = API9250.GetFunctionDigitalInput1(IntPort, ref intFunctionDigitalInput1);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"FunctionDigitalInput1 Error "}{errCode})"));

                }
                return intFunctionDigitalInput1;
            }
            set
            {
                int errCode = API9250.SetFunctionDigitalInput1(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public int FunctionDigitalInput2
        {
            get
            {
                int intFunctionDigitalInput2 = 0;
                int errCode = API9250.GetFunctionDigitalInput2(IntPort, ref intFunctionDigitalInput2);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"FunctionDigitalInput2 Error "}{errCode})"));

                }
                return intFunctionDigitalInput2;
            }
            set
            {
                int errCode = API9250.SetFunctionDigitalInput2(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public int FunctionDigitalOutput1
        {
            get
            {
                int intFunctionDigitalOutput1 = 0;
                int errCode = API9250.GetFunctionDigitalOutput1(IntPort, ref intFunctionDigitalOutput1);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"FunctionDigitalOutput1 Error "}{errCode})"));

                }
                return intFunctionDigitalOutput1;
            }
            set
            {
                int errCode = API9250.SetFunctionDigitalOutput1(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public int FunctionDigitalOutput2
        {
            get
            {
                int intFunctionDigitalOutput2 = 0;
                int errCode = API9250.GetFunctionDigitalOutput2(IntPort, ref intFunctionDigitalOutput2);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"FunctionDigitalOutput2 Error "}{errCode})"));

                }
                return intFunctionDigitalOutput2;
            }
            set
            {
                int errCode = API9250.SetFunctionDigitalOutput2(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Fills all five ref parameters from the device and returns the raw API result.
        /// SetLimitValuesDigitalOutput1 treats an intUnit of 0 as user unit and any other value as
        /// output unit.
        /// </summary>
        public virtual int GetLimitValuesDigitalOutput1(ref int intUnit, ref float fltLowerLimitValueUserUnit, ref float fltLowerLimitValueOutputUnit,
            ref float fltUpperLimitValueUserUnit, ref float fltUpperLimitValueOutputUnit)
        {
            int errCode = API9250.GetLimitValuesDigitalOutput1(IntPort, ref intUnit, ref fltLowerLimitValueUserUnit, ref fltLowerLimitValueOutputUnit,
                ref fltUpperLimitValueUserUnit, ref fltUpperLimitValueOutputUnit);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"GetLimitValuesDigitalOutput1 Error "}{errCode})"));
            }

            return errCode;
        }

        /// <summary>
        /// Sends only two of the four limit values, chosen by intUnit, and returns the raw API
        /// result. For example (1, 2f, 4f, 8f, 16f) sends lower 4 and upper 16 from the output-unit
        /// arguments, while (0, 2f, 4f, 8f, 16f) sends lower 2 and upper 8 from the user-unit
        /// arguments.
        /// </summary>
        public virtual int SetLimitValuesDigitalOutput1(int intUnit, float fltLowerLimitValueUserUnit, float fltLowerLimitValueOutputUnit,
            float fltUpperLimitValueUserUnit, float fltUpperLimitValueOutputUnit)
        {
            int errCode = -1;
            // Only 0 selects the user-unit pair; negative and larger values all fall to the
            // output-unit branch.
            if (intUnit == 0) // user unit;
            {
                errCode = API9250.SetLimitValuesDigitalOutput1(IntPort, intUnit, fltLowerLimitValueUserUnit, fltUpperLimitValueUserUnit);
            }
            else // Output unit
            {
                errCode = API9250.SetLimitValuesDigitalOutput1(IntPort, intUnit, fltLowerLimitValueOutputUnit, fltUpperLimitValueOutputUnit);
            }

            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"SetLimitValuesDigitalOutput1 Error "}{errCode})"));
            }

            return errCode;
        }

        /// <summary>
        /// Works the same as GetLimitValuesDigitalOutput1, for the second digital output.
        /// </summary>
        public virtual int GetLimitValuesDigitalOutput2(ref int intUnit, ref float fltLowerLimitValueUserUnit, ref float fltLowerLimitValueOutputUnit,
            ref float fltUpperLimitValueUserUnit, ref float fltUpperLimitValueOutputUnit)
        {
            int errCode = API9250.GetLimitValuesDigitalOutput2(IntPort, ref intUnit, ref fltLowerLimitValueUserUnit, ref fltLowerLimitValueOutputUnit,
                ref fltUpperLimitValueUserUnit, ref fltUpperLimitValueOutputUnit);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"GetLimitValuesDigitalOutput2 Error "}{errCode})"));

            }

            return errCode;
        }

        /// <summary>
        /// Uses the same selection rule as SetLimitValuesDigitalOutput1: 0 picks the user-unit pair
        /// and any other value picks the output-unit pair.
        /// </summary>
        public virtual int SetLimitValuesDigitalOutput2(int intUnit, float fltLowerLimitValueUserUnit, float fltLowerLimitValueOutputUnit,
            float fltUpperLimitValueUserUnit, float fltUpperLimitValueOutputUnit)
        {
            int errCode = -1;
            if (intUnit == 0) // user unit;
            {
                errCode = API9250.SetLimitValuesDigitalOutput2(IntPort, intUnit, fltLowerLimitValueUserUnit, fltUpperLimitValueUserUnit);
            }
            else // Output unit
            {
                errCode = API9250.SetLimitValuesDigitalOutput2(IntPort, intUnit, fltLowerLimitValueOutputUnit, fltUpperLimitValueOutputUnit);
            }

            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"SetLimitValuesDigitalOutput2 Error "}{errCode})"));

            }

            return errCode;
        }

        /// <summary>
        /// Returns a new three-element array on each read, filled in order by
        /// API9250.GetMinimumMaximum through ref element access. Entries the API did not write stay
        /// 0, and changing the array does not affect the device.
        /// </summary>
        public virtual float[] GetMinimumMaximum
        {
            get
            {
                float[] fltArray = new float[3];
                int errCode = API9250.GetMinimumMaximum(IntPort, ref fltArray[0], ref fltArray[1], ref fltArray[2]);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"GetMinimumMaximum Error "}{errCode})"));

                }

                return fltArray;
            }
        }

        /// <summary>
        /// Asks the device to reset its minimum and maximum. It returns false and logs when the API
        /// does not return 1.
        /// </summary>
        public virtual bool ResetMinimumMaximum()
        {
            int errCode = API9250.ResetMinimumMaximum(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"ResetMinimumMaximum Error "}{errCode})"));

                return false;
            }

            return true;
        }
        /// <summary>
        /// Handles the result the same way as ResetMinimumMaximum, for the peak-hold value.
        /// </summary>
        public virtual bool ResetPeakHold()
        {
            int errCode = API9250.ResetPeakHold(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"ResetPeakHold Error "}{errCode})"));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Three-element array filled by API9250.GetTare, with the same per-read allocation and
        /// zero defaults as GetMinimumMaximum.
        /// </summary>
        public virtual float[] GetTare
        {
            get
            {
                float[] fltArray = new float[3];
                int errCode = API9250.GetTare(IntPort, ref fltArray[0], ref fltArray[1], ref fltArray[2]);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"GetTare Error "}{errCode})"));

                }

                return fltArray;
            }
        }

        /// <summary>
        /// Uses the same return rule as ResetMinimumMaximum: true only when the API returns 1.
        /// </summary>
        public virtual bool ResetTare()
        {
            int errCode = API9250.ResetTare(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"ResetTare Error "}{errCode})"));

                return false;
            }

            return true;
        }
        /// <summary>
        /// Starts a tare measurement on the device; only whether the API returned 1 comes back.
        /// </summary>
        public virtual bool MeasureTare()
        {
            int errCode = API9250.MeasureTare(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"MeasureTare Error "}{errCode})"));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Encoder counter. The getter reads the current count, and the setter sends the given
        /// count to the device.
        /// </summary>
        public int QuadraturEncoderCounter
        {
            get
            {
                int intQuadraturEncoderCounter = 0;
                int errCode = API9250.GetQuadraturEncoderCounter(IntPort, ref intQuadraturEncoderCounter);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"QuadraturEncoderCounter Error "}{errCode})"));

                }
                return intQuadraturEncoderCounter;
            }
            set
            {
                int errCode = API9250.SetQuadraturEncoderCounter(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Read-only and unsigned, unlike the int counter above. It returns 0 when the API leaves
        /// the variable unwritten.
        /// </summary>
        public uint QuadraturEncoderVelocity
        {
            get
            {
                uint uintQuadraturEncoderVelocity = 0;
                int errCode = API9250.GetQuadraturEncoderVelocity(IntPort, ref uintQuadraturEncoderVelocity);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"QuadraturEncoderVelocity Error "}{errCode})"));

                }
                return uintQuadraturEncoderVelocity;
            }
        }

        /// <summary>
        /// Gate time setting, passed as an integer with the shared get/set pattern.
        /// </summary>
        public int GateTimeIncVelocityMode
        {
            get
            {
                int intGateTimeIncVelocityMode = 0;
                int errCode = API9250.GetGateTimeIncVelocityMode(IntPort, ref intGateTimeIncVelocityMode);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"GateTimeIncVelocityMode Error "}{errCode})"));

                }
                return intGateTimeIncVelocityMode;
            }
            set
            {
                int errCode = API9250.SetGateTimeIncVelocityMode(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Threshold setting for the incremental input, using the same get/set pattern.
        /// </summary>
        public int ResetThresholdValueIncremental
        {
            get
            {
                int intResetThresholdValueIncremental = 0;
                int errCode = API9250.GetResetThresholdValueIncremental(IntPort, ref intResetThresholdValueIncremental);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"ResetThresholdValueIncremental Error "}{errCode})"));

                }
                return intResetThresholdValueIncremental;
            }
            set
            {
                int errCode = API9250.SetResetThresholdValueIncremental(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Maps to API9250.GetDecimals and SetDecimals; the property name differs from the API
        /// name.
        /// </summary>
        public int Decimalplace
        {
            get
            {
                int iDecimalplace = 0;
                int errCode = API9250.GetDecimals(IntPort, ref iDecimalplace);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Decimalplace Error "}{errCode})"));

                }
                return iDecimalplace;
            }
            set
            {
                int errCode = API9250.SetDecimals(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// Asks the device to restore its default settings and returns whether the API reported 1.
        /// </summary>
        public virtual bool SetDefaultSettings()
        {
            int errCode = API9250.SetDefaultSettings(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"SetDefaultSettings Error "}{errCode})"));

                return false;
            }

            return true;
        }

        /// <summary>
        /// The input calibration and scale values are read and written one at a time as floats, and
        /// each access is a separate device call.
        /// </summary>
        public float CalibrationValueInputLow
        {
            get
            {
                float fltCalibrationValueInputLow = 0;
                int errCode = API9250.GetCalibrationValueInputLow(IntPort, ref fltCalibrationValueInputLow);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"CalibrationValueInputLow Error "}{errCode})"));

                }
                return fltCalibrationValueInputLow;
            }
            set
            {
                int errCode = API9250.SetCalibrationValueInputLow(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public float CalibrationValueInputHigh
        {
            get
            {
                float fltCalibrationValueInputHigh = 0;
                int errCode = API9250.GetCalibrationValueInputHigh(IntPort, ref fltCalibrationValueInputHigh);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"CalibrationValueInputHigh Error "}{errCode})"));

                }
                return fltCalibrationValueInputHigh;
            }
            set
            {
                int errCode = API9250.SetCalibrationValueInputHigh(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public float ScaleValueInputLow
        {
            get
            {
                float fltScaleValueInputLow = 0;
                int errCode = API9250.GetScaleValueInputLow(IntPort, ref fltScaleValueInputLow);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"ScaleValueInputLow Error "}{errCode})"));
                }
                return fltScaleValueInputLow;
            }
            set
            {
                int errCode = API9250.SetScaleValueInputLow(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public float ScaleValueInputHigh
        {
            get
            {
                float fltScaleValueInputHigh = 0;
                int errCode = API9250.GetScaleValueInputHigh(IntPort, ref fltScaleValueInputHigh);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"ScaleValueInputHigh Error "}{errCode})"));
                }
                return fltScaleValueInputHigh;
            }
            set
            {
                int errCode = API9250.SetScaleValueInputHigh(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        /// <summary>
        /// New two-element array filled by the API; zeros remain on failure and are
        /// indistinguishable from real zeros without _ErrorCode.
        /// </summary>
        public virtual float[] GetCalculatedCalibrationValuesInput()
        {
            float[] fltArray = new float[2];
            int errCode = API9250.GetCalculatedCalibrationValuesInput(IntPort, ref fltArray[0], ref fltArray[1]);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"GetCalculatedCalibrationValuesInput Error "}{errCode})"));

            }

            return fltArray;
        }

        /// <summary>
        /// Only success or failure of the calculation on the device is returned, not the computed
        /// values.
        /// </summary>
        public virtual bool CalculateCalibrationValuesInput()
        {
            int errCode = API9250.CalculateCalibrationValuesInput(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"CalculateCalibrationValuesInput Error "}{errCode})"));

                return false;
            }

            return true;
        }
        /// <summary>
        /// Teach-in calls take no value from the caller and report only whether the API returned 1.
        /// </summary>
        public virtual bool TeachInCalibrationValueInputLow()
        {
            int errCode = API9250.TeachInCalibrationValueInputLow(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"TeachInCalibrationValueInputLow Error "}{errCode})"));

                return false;
            }

            return true;
        }
        public virtual bool TeachInCalibrationValueInputHigh()
        {
            int errCode = API9250.TeachInCalibrationValueInputHigh(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"TeachInCalibrationValueInputHigh Error "}{errCode})"));

                return false;
            }

            return true;
        }

        /// <summary>
        /// The incremental calibration values are integers, while the matching scale values below
        /// are floats.
        /// </summary>
        public int CalibrationValueIncrementalLow
        {
            get
            {
                int intCalibrationValueIncrementalLow = 0;
                int errCode = API9250.GetCalibrationValueIncrementalLow(IntPort, ref intCalibrationValueIncrementalLow);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"CalibrationValueIncrementalLow Error "}{errCode})"));
                }
                return intCalibrationValueIncrementalLow;
            }
            set
            {
                int errCode = API9250.SetCalibrationValueIncrementalLow(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public int CalibrationValueIncrementalHigh
        {
            get
            {
                int intCalibrationValueIncrementalHigh = 0;
                int errCode = API9250.GetCalibrationValueIncrementalHigh(IntPort, ref intCalibrationValueIncrementalHigh);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"CalibrationValueIncrementalHigh Error "}{errCode})"));
                }
                return intCalibrationValueIncrementalHigh;
            }
            set
            {
                int errCode = API9250.SetCalibrationValueIncrementalHigh(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public float ScaleValueIncrementalLow
        {
            get
            {
                float fltScaleValueIncrementalLow = 0;
                int errCode = API9250.GetScaleValueIncrementalLow(IntPort, ref fltScaleValueIncrementalLow);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"GetScaleValueIncrementalLow Error "}{errCode})"));
                }
                return fltScaleValueIncrementalLow;
            }
            set
            {
                int errCode = API9250.SetScaleValueIncrementalLow(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }

        /// <summary>
        /// Like the other teach-in calls, it returns only whether the API returned 1.
        /// </summary>
        public virtual bool TeachInCalibrationValueIncrementalHigh()
        {
            int errCode = API9250.TeachInCalibrationValueIncrementalHigh(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"TeachInCalibrationValueIncrementalHigh Error "}{errCode})"));
                return false;
            }

            return true;
        }
        public float ScaleValueIncrementalHigh
        {
            get
            {
                float fltScaleValueIncrementalHigh = 0;
                int errCode = API9250.GetScaleValueIncrementalHigh(IntPort, ref fltScaleValueIncrementalHigh);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"ScaleValueIncrementalHigh Error "}{errCode})"));
                }
                return fltScaleValueIncrementalHigh;
            }
            set
            {
                int errCode = API9250.SetScaleValueIncrementalHigh(IntPort, value);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }
        }
        public virtual bool CalculateCalibrationValuesIncremental()
        {
            int errCode = API9250.CalculateCalibrationValuesIncremental(IntPort);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"CalculateCalibrationValuesIncremental Error "}{errCode})"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Two-element array filled by API9250.GetCalculatedCalibrationValuesIncremental, with
        /// zeros left on failure.
        /// </summary>
        public virtual float[] GetCalculatedCalibrationValuesIncremental()
        {
            float[] fltArray = new float[2];
            int errCode = API9250.GetCalculatedCalibrationValuesIncremental(IntPort, ref fltArray[0], ref fltArray[1]);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"GetCalculatedCalibrationValuesIncremental Error "}{errCode})"));

            }

            return fltArray;
        }

        /// <summary>
        /// Twelve floats in the order the API writes them through twelve ref arguments, in a new
        /// array on every read. Its failure log line carries the incremental method's label.
        /// </summary>
        public virtual float[] GetCalculatedCalibrationValuesOutput
        {
            get
            {
                float[] fltArray = new float[12];
                int errCode = API9250.GetCalculatedCalibrationValuesOutput(IntPort, ref fltArray[0], ref fltArray[1], ref fltArray[2], ref fltArray[3],
                    ref fltArray[4], ref fltArray[5], ref fltArray[6], ref fltArray[7], ref fltArray[8], ref fltArray[9], ref fltArray[10], ref fltArray[11]);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"GetCalculatedCalibrationValuesIncremental Error "}{errCode})"));

                }

                return fltArray;
            }
        }

        /// <summary>
        /// Sends a low and a high point, each as a user-unit and output-unit pair, for the device's
        /// output calibration, and returns false on failure. Its failure log line reuses the label
        /// of GetCalculatedCalibrationValuesIncremental.
        /// </summary>
        public virtual bool CalculateCalibrationValuesOutput(float fltValueUserUnitLow, float fltValueOutputUnitLow,
            float fltValueUserUnitHigh, float fltValueOutputUnitHigh)
        {
            int errCode = API9250.CalculateCalibrationValuesOutput(IntPort, fltValueUserUnitLow, fltValueOutputUnitLow,
                fltValueUserUnitHigh, fltValueOutputUnitHigh);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"GetCalculatedCalibrationValuesIncremental Error "}{errCode})"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Two values at index 0 and 1, in the order the API fills them; zeros stay on failure.
        /// </summary>
        public virtual float[] GetTareOutputValue
        {
            get
            {
                float[] fltArray = new float[2];
                int errCode = API9250.GetTareOutputValue(IntPort, ref fltArray[0], ref fltArray[1]);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"GetTareOutputValue Error "}{errCode})"));
                }

                return fltArray;
            }
        }

        /// <summary>
        /// Sends the tare in user unit and in output unit together in one call.
        /// </summary>
        public virtual bool SetTareOutputValue(float fltTareUserUnit, float fltTareOutputUnit)
        {
            int errCode = API9250.SetTareOutputValue(IntPort, fltTareUserUnit, fltTareOutputUnit);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"SetTareOutputValue Error "}{errCode})"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Text fields are read into builders of fixed starting capacity, 21 here and for SerialNr
        /// and SoftwareVersion, 51 for DeviceName and 151 for Description, and are trimmed of
        /// surrounding whitespace.
        /// </summary>
        public string SensorType
        {
            get
            {
                StringBuilder sbstrSensorType = new StringBuilder(21);
                int errCode = API9250.GetSensorType(IntPort, sbstrSensorType);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"SensorType Error "}{errCode})"));

                }

                return sbstrSensorType.ToString().Trim();
            }
        }
        public string SerialNr
        {
            get
            {
                StringBuilder sbstrSerialNumber = new StringBuilder(21);
                int errCode = API9250.GetSerialNr(IntPort, sbstrSerialNumber);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"SerialNr Error "}{errCode})"));

                }

                return sbstrSerialNumber.ToString().Trim();
            }
        }
        /// <summary>
        /// The device reports the date as seconds since the Unix epoch. They are added to midnight
        /// at the epoch start with DateTimeKind Unspecified, so 86400 gives one day after the epoch
        /// start. A failed read leaves 0 and returns the epoch start itself.
        /// </summary>
        public DateTime TuneDate
        {
            get
            {
                uint intTuneDate = 0;
                int errCode = API9250.GetTuneDateAsUnixTime(IntPort, ref intTuneDate);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"TuneDate Error "}{errCode})"));

                }
                DateTime t = new DateTime(1970, 1, 1);
                return t.AddSeconds(intTuneDate);
            }
        }
        /// <summary>
        /// Read-only counter, 0 when the API does not fill it.
        /// </summary>
        public int TuneCounter
        {
            get
            {
                int uintTuneCounter = 0;
                int errCode = API9250.GetTuneCounter(IntPort, ref uintTuneCounter);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"TuneCounter Error "}{errCode})"));

                }

                return uintTuneCounter;
            }
        }
        /// <summary>
        /// Free-text description. Reads are limited to what the 151-character buffer offered to the
        /// API holds.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder sbstrDescription = new StringBuilder(151);
                int errCode = API9250.GetDescription(IntPort, sbstrDescription);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"Description Error "}{errCode})"));

                }

                return sbstrDescription.ToString().Trim();
            }
            set
            {
                StringBuilder sbstrDescription = new StringBuilder(151);
                sbstrDescription.Append(value);
                // Empty or null input is replaced by a single space before sending. Clearing the
                // description therefore sends " ", which a later read trims back to an empty
                // string.
                if (sbstrDescription.Length == 0)
                {
                    sbstrDescription.Append(" ");
                }
                int errCode = API9250.SetDescription(IntPort, sbstrDescription);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }

        }

        /// <summary>
        /// Device name, offered a 51-character buffer on read and trimmed.
        /// </summary>
        public string DeviceName
        {
            get
            {
                StringBuilder sbstrDeviceName = new StringBuilder(51);
                int errCode = API9250.GetDeviceName(IntPort, sbstrDeviceName);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"DeviceName Error "}{errCode})"));

                }

                return sbstrDeviceName.ToString().Trim();
            }
            set
            {
                StringBuilder sbstrDeviceName = new StringBuilder(51);
                sbstrDeviceName.Append(value);
                // Uses the same single-space substitution as the Description setter.
                if (sbstrDeviceName.Length == 0)
                {
                    sbstrDeviceName.Append(" ");
                }
                int errCode = API9250.SetDeviceName(IntPort, sbstrDeviceName);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                }
            }

        }
        /// <summary>
        /// Option words are read as raw integers, with no interpretation in this class.
        /// </summary>
        public int SpecialSoftwareOptions1
        {
            get
            {
                int intSpecialSoftwareOptions = 0;
                int errCode = API9250.GetSpecialSoftwareOptions1(IntPort, ref intSpecialSoftwareOptions);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"SpecialSoftwareOptions1 Error "}{errCode})"));

                }

                return intSpecialSoftwareOptions;
            }
        }
        public int SpecialSoftwareOptions2
        {
            get
            {
                int SpecialSoftwareOptions2 = 0;
                int errCode = API9250.GetSpecialSoftwareOptions2(IntPort, ref SpecialSoftwareOptions2);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"SpecialSoftwareOptions2 Error "}{errCode})"));

                }

                return SpecialSoftwareOptions2;
            }
        }
        public string SoftwareVersion
        {
            get
            {
                StringBuilder sbstrSoftwareVersion = new StringBuilder(21);
                int errCode = API9250.GetSoftwareVersion(IntPort, sbstrSoftwareVersion);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"SoftwareVersion Error "}{errCode})"));

                }

                return sbstrSoftwareVersion.ToString().Trim();
            }
        }
        /// <summary>
        /// Communication option cast to KommOptionen9250. Only 0 has a name, so any other raw value
        /// comes back as an unnamed enum value.
        /// </summary>
        public KommOptionen9250 CommOption
        {
            get
            {
                int intCommOptions = 0;
                int errCode = API9250.GetComOptions(IntPort, ref intCommOptions);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"CommOption Error "}{errCode})"));

                }

                return (KommOptionen9250)intCommOptions;
            }
        }
        public int SensoricOption
        {
            get
            {
                int intSensoricOption = 0;
                int errCode = API9250.GetSensoricOptions(IntPort, ref intSensoricOption);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"SensoricOption Error "}{errCode})"));

                }

                return intSensoricOption;
            }
        }
        public int CommCounter
        {
            get
            {
                int intCommCounter = 0;
                int errCode = API9250.GetCommCounter(IntPort, ref intCommCounter);
                if (errCode != 1) // Communication error
                {
                    _ErrorCode |= Get9250ErrorCode(errCode);
                    LogDataLocal(string.Format($"{"CommCounter Error "}{errCode})"));

                }

                return intCommCounter;
            }
        }

        /// <summary>
        /// Reads one device function option chosen by intOption and returns its value, or 0 if the
        /// API did not write it. Failures go only to _ErrorCode and the log.
        /// </summary>
        public int DeviceFunctionOption(int intOption)
        {
            int intValue = 0;

            int errCode = API9250.GetDeviceFunctionOption(IntPort, intOption, ref intValue);
            if (errCode != 1) // Communication error
            {
                _ErrorCode |= Get9250ErrorCode(errCode);
                LogDataLocal(string.Format($"{"DeviceFunctionOption Error "}{errCode})"));

            }

            return intValue;
        }
        #endregion

        #region " Get9250ErrorCode  "

        /// <summary>
        /// Translates an API9250 result code into the port's error enum. The int is cast to
        /// API9250.ENErrors, so a code without a named case, such as an unexpected negative handle
        /// from OpenInterface, falls to the default.
        /// </summary>
        private EFAComEnumsError Get9250ErrorCode(int dllError)
        {
            API9250.ENErrors error = (API9250.ENErrors)dllError;

            switch (error)
            {
                case API9250.ENErrors.BCC_ERROR:
                    return EFAComEnumsError.CRC;
                case API9250.ENErrors.BCC_M_ERROR:
                    return EFAComEnumsError.CRC_NN;
                case API9250.ENErrors.FUNCTION_ERROR:
                    return EFAComEnumsError.FUNCTION;
                case API9250.ENErrors.GET_COM_STATE_ERROR:
                    return EFAComEnumsError.COM_STATE_READ;
                case API9250.ENErrors.INVALID_PORT_ERROR:
                    return EFAComEnumsError.COM_PORTNO;
                case API9250.ENErrors.PARAM1_ERROR:
                    return EFAComEnumsError.PARAM_1_NN;
                case API9250.ENErrors.PARAM2_ERROR:
                    return EFAComEnumsError.PARAM_2_NN;
                case API9250.ENErrors.PARAM3_ERROR:
                    return EFAComEnumsError.PARAM_3_NN;
                case API9250.ENErrors.PORT_NO_ERROR:
                    return EFAComEnumsError.COM_NOPORT;
                case API9250.ENErrors.READ_ERROR:
                    return EFAComEnumsError.COM_READ;
                case API9250.ENErrors.RECEIVE_ERROR:
                    return EFAComEnumsError.RECEIVED;
                case API9250.ENErrors.SET_COM_STATE_ERROR:
                    return EFAComEnumsError.COM_STATE_SET;
                case API9250.ENErrors.TIMEOUT_ERROR:
                    return EFAComEnumsError.COM_TIMEOUT;
                case API9250.ENErrors.WRITE_COMPLETE_ERROR:
                    return EFAComEnumsError.COM_WRITE;
                case API9250.ENErrors.WRITE_ERROR:
                    return EFAComEnumsError.COM_SEND;
                // Any code without a case becomes COM_OPEN_EXCEPT, the same value Open uses for
                // unexpected exceptions, so _ErrorCode alone cannot tell the two apart.
                default:
                    return EFAComEnumsError.COM_OPEN_EXCEPT;
            }
        }
        #endregion

        

        #region " KONMSTANTEN  "

        #region " ENUMS  "

        /// <summary>
        /// Values that CommOption can return by name; only USB = 0 is defined.
        /// </summary>
        public enum KommOptionen9250
        {
            USB = 0
        }

        #endregion

        #endregion
    }
}
