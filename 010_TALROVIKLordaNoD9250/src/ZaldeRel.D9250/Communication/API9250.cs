using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZaldeRel.D9250.Communication
{
    #region Unused Code

    public partial class API9250
    {
        /// <summary>
        ///     Universelle Funktion zur Aktivierung und Deaktivierung von werksseitig auf Sonderkunden speziell angepasster
        ///     Funktionen im Gerät.
        ///     Hinweis: Die hier als Bool-Funktionen angegebenen Parameter akzeptieren die Werte 0 oder 1.
        /// </summary>
        /// <param name="intPortHdl"></param>
        /// <param name="intOption">Gewünschte Sonderfunktion gemäß Dokumentation [Hexa]</param>
        /// <param name="intValue">0b….. Gewünschte Einstellung für vorhandene Kennung (1) / nicht vorhandene Kennung (0)</param>
        /// <returns></returns>
        [DllImport(DLLName)]
        public static extern int GetDeviceFunctionOption(int intPortHdl, int intOption, ref int intValue);
    }

    #endregion

    #region Function List for firmware version 2012

    public partial class API9250
    {
        /// <summary>
        ///     Get this dynamic link library version number.\n
        ///     Just used for internal DLL development.\n
        ///     Need not be used by end-user!\n
        ///     Just needed for internal purposes.
        /// </summary>
        /// <param name="strVersion">Version number of this dynamic link library. [Memory allocation defined by SZSWVERSION]</param>
        [DllImport(DLLName)]
        private static extern void GetLibVersion(StringBuilder strVersion);

        /// <summary>
        ///     Get this dynamic link library creation date.\n
        ///     Just used for internal DLL development.\n
        ///     Need not be used by end-user!\n
        ///     Just needed for internal purposes.
        /// </summary>
        /// <param name="strDate">Creation date of this dynamic link library. [Memory allocation defined by 18]</param>
        [DllImport(DLLName)]
        private static extern void GetLibCreationDate(StringBuilder strDate);

        /// <summary>
        ///     Get LordaNo manufacturer info.\n
        ///     Just used for internal DLL development.\n
        ///     Need not be used by end-user!\n
        ///     Just needed for internal purposes.
        /// </summary>
        /// <param name="strInfo">Manufacturer info of this dynamic link library [Memory allocation defined by 50]</param>
        [DllImport(DLLName)]
        private static extern void GetLibManufacturerInfo(StringBuilder strInfo);

        /// <summary>
        ///     Set communication interface parameter for the instrument.
        /// </summary>
        /// <param name="intBaudrate">The communication speed in baud (typical: 19200).</param>
        /// <param name="intDatabits">The number of databits (typically: 8).</param>
        /// <param name="intParity">The type of parity (allowed: 0=None[default], 1=Odd, 2=Even, 3=Mark, 4=Space).</param>
        /// <param name="intStopbit">The number of stopbits (allowed: 0=1 stopbit[default], 1=1.5 stopbits, 2=2 stopbits).</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity,
            int intStopbit);

        /// <summary>
        ///     Set the the response timeout for a response from the instrument in [ms].\n
        ///     For instance, if the response must be received within 200ms after the request was sent, set 200.\n
        ///     Attention: If status bit \b STATUS_WORD_STATISTIC is set, continuous data communication is active and no control
        ///     commands can be executed,\n
        ///     because the device continuously performs its measurement and transmission process.
        /// </summary>
        /// <param name="intValue">
        ///     The value (allowed:3..2000[default is 200 ms], recommended range: 30...100 for command
        ///     “WRITE_READ“).
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetResponseTimeoutMs(int intValue);

        /// <summary>
        ///     Open preconfigured communication interface for the instrument.
        /// </summary>
        /// <param name="intPort">The COM port the instrument is plugged to (e.g. 1 for COM1, 2 for COM2...).</param>
        /// <returns>Interface handle as integer or InvalidHandle.</returns>
        [DllImport(DLLName)]
        public static extern int OpenInterface(int intPort);

        /// <summary>
        ///     Close preconfigured communication interface for the instrument.
        /// </summary>
        /// <param name="intHandle">The handle of the COM port used.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int CloseInterface(int intHandle);

        /// <summary>
        ///     Starts communication report. Call this function before any other communication in order to create a
        ///     communication report file.\n
        ///     If file cannot be created, FileCreateError is returned without performing any further action.
        ///     If intReportType is equal to 3, the DLL sends telegrams that test 1 seconds (8 strings) and 4 seconds (without
        ///     EEPROM write).\n
        ///     The return is the number of errors encountered during the test.\n
        ///     The exit code is 0 for successful running, or an error code otherwise.
        /// </summary>
        /// <param name="strValue">
        ///     Filename of file where communication report will be written to.\n
        ///     Hereby, the filename may include the complete path to the destination folder.\n
        ///     If only the filename without path is provided, the report file will always be written to the default communication
        ///     log file folder.
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int LoggerStart(StringBuilder strValue);

        /// <summary>
        ///     Stops communication report. Call this function after communication report to close communication report file.\n
        ///     Call this function to prevent this DLL from creating multiple un-needed log files.
        /// </summary>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int LoggerStop();

        /// <summary>
        ///     Sends a command to the instrument (no response expected).\n
        ///     The user has to send this command manually with this DLL's \link WriteCommand() WriteCommand \endlink
        ///     function. Just command chars must be passed.\n
        ///     Commonly or manually entered and typed ending chars like \< CR> or \<LF> must not be passed!\n
        ///     Attention: A special parameter named 'Response Timeout' (timeout for response) may be set.\n
        ///     With this parameter user can set milliseconds to wait for a response from the instrument.\n
        ///     If no response is received from the instrument within this period an error is returned.\n
        ///     To prevent this timeout (if command sent in fact does not expect a response from instrument) the
        ///     \<em> _bReadReturn=0 </em>attribute must be set.\n
        ///     It defines that a response is not needed and that the DLL has not to wait for a response any longer.
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="chrCommand">The command with parameters as an ASCII-string [e.g.']D' for zero command].</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int WriteCommand(int lngPortHdl, StringBuilder chrCommand);

        /// <summary>
        ///     Sends a command to the instrument and returns its response.\n
        ///     The user has to send this request manually with this DLL's \link WriteCommand() WriteCommand \endlink
        ///     function. Just command chars must be passed.\n
        ///     Commonly or manually entered and typed ending chars like \< CR> or \<LF> must not be passed!\n
        ///     Attention: A special parameter named 'Response Timeout' (timeout for response) may be set.\n
        ///     With this parameter user can set milliseconds to wait for a response from the instrument.\n
        ///     If no response is received from the instrument within this period an error is returned.\n
        ///     To prevent this timeout (if command sent in fact does not expect a response from instrument) the \<em>
        ///     _bReadReturn=0 </em>attribute must be set.\n
        ///     It defines that a response is not needed and that the DLL has not to wait for a response any longer.
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="chrCommand">The command with parameters as an ASCII-string [e.g.']D' for zero command].</param>
        /// <param name="chrReturn">The command's response, containing an instrument status and measurement data, if requested.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int WriteReadCommand(int lngPortHdl, StringBuilder chrCommand, StringBuilder chrReturn);

        /// <summary>
        ///     Get the instrument sensor type string.
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">The instrument sensor type string [Max. length defined by SZSENSORTYP (21)]</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetSensorType(int lngPortHdl, StringBuilder strValue);

        /// <summary>
        ///     Get the instrument serial number as a string.
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">
        ///     The instrument serial number as a string [Max. length defined by
        ///     SZSERIALNO (21)]
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetSerialNr(int lngPortHdl, StringBuilder strValue);

        /// <summary>
        ///     Get the instrument Firmware version number as a string.
        /// </summary>
        /// <param name="intHandle">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">
        ///     The instrument software version number as a string [Max. length defined by
        ///     SZSWVERSION (21)]
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetSoftwareVersion(int intHandle, StringBuilder strValue);

        /// <summary>
        ///     Get the instrument calibration/tuning event counter as an integer.
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument calibration/tuning event counter as an integer</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetTuneCounter(int lngPortHdl, ref int intValue);

        /// <summary>
        ///     Get the instrument's date of last calibration/tuning as an big endian unsigned integer in seconds since
        ///     1970/01/01 00:00:00 UTC.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument's last calibration/tuning date as a big endian unsigned integer (seconds)</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetTuneDateAsUnixTime(int lngPortHdl, ref uint intValue);

        /// <summary>
        ///     Get the instrument's date of last calibration/tuning as a string
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="Format">
        ///     The date string format  (DATE_FORMAT_0 = ISO-DIN, DATE_FORMAT_1 = EURO-DATE, DATE_FORMAT_2
        ///     = US-DATE, DATE_FORMAT_3 = Farenheit)
        /// </param>
        /// <param name="strValue">
        ///     The instrument's date of last calibration/tuning as a string [Max. length defined by
        ///     SZTUNEDATE (21)]
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetTuneDateAsString(int lngPortHdl, int Format, StringBuilder strValue);

        /// <summary>
        ///     Get the instrument's communication options word as a 16-bit hexadecimal value (not available in all sensor
        ///     types).
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument's communication options (16-Bit Hex)</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetComOptions(int lngPortHdl, ref int intValue);

        /// <summary>
        ///     Get the instrument's sensoric options word as a 16-bit hexadecimal value (not available in all sensor types).
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument's sensoric options (16-Bit Hex)</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetSensoricOptions(int lngPortHdl, ref int intValue);

        /// <summary>
        ///     Get the instrument communication counter as an integer.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument communication counter as an integer.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCommCounter(int lngPortHdl, ref int intValue);

        /// <summary>
        ///     Get the instrument's special software options word as a 16-bit hexadecimal value for first option range (not
        ///     available in all sensor types).
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument's special software options (16-Bit Hex)</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetSpecialSoftwareOptions1(int lngPortHdl, ref int intValue);

        /// <summary>
        ///     Get the instrument's special software options word as a 16-bit hexadecimal value for second option range (not
        ///     available in all sensor types).
        /// </summary>
        /// <param name="lngPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instrument's special software options (16-Bit Hex)</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetSpecialSoftwareOptions2(int lngPortHdl, ref int intValue);

        /// <summary>
        ///     Get the instrument's description string.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intHandle">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">Instrument's description string. [Memory allocation defined by SZDESCRIPTION]</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetDescription(int intHandle, StringBuilder strValue);

        /// <summary>
        ///     Set the instrument's description string.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intHandle">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">Instrument's description string. [Max memory allocation defined by SZDESCRIPTION]</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetDescription(int intHandle, StringBuilder strValue);

        /// <summary>
        ///     Get the instrument's free user string.
        /// </summary>
        /// <param name="intHandle">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">Instrument's device name string. [Memory allocation defined by SZDEVICENAME]</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetDeviceName(int intHandle, StringBuilder strValue);

        /// <summary>
        ///     Set the instrument's free user string.
        /// </summary>
        /// <param name="intHandle">Port number of the port the instrument is plugged to.</param>
        /// <param name="strValue">Instrument's device name string. [Max memory allocation defined by SZDEVICENAME]</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetDeviceName(int intHandle, StringBuilder strValue);

        /// <summary>
        ///     Get the internal hardware error bits.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Hardware error code (Bit coded function that returns some internal error conditions)</param>
        /// <returns>True = no error, False = error encountered</returns>
        [DllImport(DLLName)]
        public static extern int GetHwError(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Get the display input or tare top-level lockout flags.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intTlocInOut">
        ///     The input top-level lockout flag (ON = input locked out, OFF = input not locked out, '==='
        ///     = not available)
        /// </param>
        /// <param name="intTlocTare">
        ///     The tare top-level lockout flag (ON = tare locked out, OFF = tare not locked out, '===' =
        ///     not available)
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetKeyboardLock(int intPortHdl, ref int intTlocInOut, ref int intTlocTare);

        /// <summary>
        ///     Set the display input or tare top-level lockout flags.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intTlocInOut">
        ///     The input top-level lockout flag (ON = input locked out, OFF = input not locked out, '==='
        ///     = not available)
        /// </param>
        /// <param name="intTlocTare">
        ///     The tare top-level lockout flag (ON = tare locked out, OFF = tare not locked out, '===' =
        ///     not available)
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetKeyboardLock(int intPortHdl, int intTlocInOut, int intTlocTare);

        /// <summary>
        ///     Get the instrument's measurement input setting.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intMeasurementInput">Measurement input setting. See enum ENMeasurementModes.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetMeasurementInput(int intPortHdl, ref int intMeasurementInput);

        /// <summary>
        ///     Set the instrument's measurement input setting.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intMeasurementInput">Measurement input setting. See enum ENMeasurementModes.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetMeasurementInput(int intPortHdl, int intMeasurementInput);

        /// <summary>
        ///     Get the instrument's measurement output setting.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intMeasurementOutput">Measurement output setting. See enum ENOutputModes.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetMeasurementOutput(int intPortHdl, ref int intMeasurementOutput);

        /// <summary>
        ///     Set the instrument's measurement output setting.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intMeasurementOutput">Measurement output setting. See enum ENOutputModes.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetMeasurementOutput(int intPortHdl, int intMeasurementOutput);

        /// <summary>
        ///     Get the instrument's unit setting. When a moving or impulse encoder device is used, the configured pulses-per-unit
        ///     value is returned as an additional field separated by the “/“ char.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="chrUnit">
        ///     Unit setting incl. Pulses/Unit value [Memory allocation defined by SZUNIT (11)].\n
        ///     As example: The string can look like this: "g/234.5" if Gramm is selected as unit and and encoder is used.
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetUnit(int intPortHdl, StringBuilder chrUnit);

        /// <summary>
        ///     Set the instruments's unit setting.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="chrUnit">Unit setting [Max. length defined by SZUNIT].</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetUnit(int intPortHdl, StringBuilder chrUnit);

        /// <summary>
        ///     Get the instrument's filter bandwidth.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intFilter">Filter setting. See enum ENFilter.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetFilter(int intPortHdl, ref int intFilter);

        /// <summary>
        ///     Set the instrument's filter bandwidth.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intFilter">Filter setting. See enum ENFilter.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetFilter(int intPortHdl, int intFilter);

        /// <summary>
        ///     Get the instrument's analog output mode.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intMode">Analog output mode. See enum ENAnalogOutputModes.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetAnalogFunctionMode(int intPortHdl, ref int intMode);

        /// <summary>
        ///     Set the instrument's analog output mode.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intMode">Analog output mode. See enum ENAnalogOutputModes.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetAnalogFunctionMode(int intPortHdl, int intMode);

        /// <summary>
        ///     Get the instrument's measurement sampling rate in Hertz.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Measurement datarate in Hertz. See enum ENMeasurementDataRates.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetMeasurementDatarate(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Set the instrument's measurement sampling rate in Hertz.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Measurement datarate in Hertz. See enum ENMeasurementDataRates.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetMeasurementDatarate(int intPortHdl, int intValue);

        /// <summary>
        ///     Get the instrument's Excitation Voltage.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">
        ///     Excitation Voltage setting in Volt. 0=OFF, 2=2,5V, 5=5V, 10=10V. For AC measurement setting must
        ///     be also on 2.5V!
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetExcitation(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Set the instrument's Excitation Voltage.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">
        ///     Excitation Voltage setting in Volt. 0=OFF, 2=2,5V, 5=5V, 10=10V. For AC measurement setting
        ///     must be also on 2.5V!
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetExcitation(int intPortHdl, int intValue);

        /// <summary>
        ///     Get the logical function assignment to the non-programmable digital remote input 1.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Input 1 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetFunctionDigitalInput1(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Set the logical function assignment to the\n
        ///     non-programmable digital remote input 1.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Input 1 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetFunctionDigitalInput1(int intPortHdl, int intValue);

        /// <summary>
        ///     Get the logical function to the non-programmable digital remote input 2.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Input 2 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetFunctionDigitalInput2(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Set the logical function assignment to the non-programmable digital remote input 2.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Input 2 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetFunctionDigitalInput2(int intPortHdl, int intValue);

        /// <summary>
        ///     Get the logical function assignment to the non-programmable digital remote output 1.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Output 1 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetFunctionDigitalOutput1(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Set the logical function assignment to the non-programmable digital remote output 1.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Output 1 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetFunctionDigitalOutput1(int intPortHdl, int intValue);

        /// <summary>
        ///     Get the logical function assignment to the non-programmable digital remote output 2.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Output 2 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetFunctionDigitalOutput2(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Set the logical function assignment to the non-programmable digital remote output 2.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Output 2 assignment.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetFunctionDigitalOutput2(int intPortHdl, int intValue);

        /// <summary>
        ///     Get the logical function limit values assigned to the non-programmable digital remote output 1.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intUnit">
        ///     Unit (D=User Unit (e.g. Newton), V=Volt, mA=Milliamper. Only used with 4-20mA, not used with
        ///     other analog outputs.
        /// </param>
        /// <param name="fltLowerLimitValueUserUnit">Lower limit value expressed in used unit.</param>
        /// <param name="fltLowerLimitValueOutputUnit">
        ///     Lower limit value expressed in used unit. (0.0 if input used as
        ///     comparator)
        /// </param>
        /// <param name="fltUpperLimitValueUserUnit">Upper limit value expressed in used unit.</param>
        /// <param name="fltUpperLimitValueOutputUnit">
        ///     Upper limit value expressed in used unit. (0.0 if input used as
        ///     comparator)
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetLimitValuesDigitalOutput1(int intPortHdl, ref int intUnit,
            ref float fltLowerLimitValueUserUnit, ref float fltLowerLimitValueOutputUnit,
            ref float fltUpperLimitValueUserUnit, ref float fltUpperLimitValueOutputUnit);

        /// <summary>
        ///     Set the logical function limit values assigned to the non-programmable digital remote output 1.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intUnit">
        ///     Unit (D=User Unit (e.g. Newton), V=Volt, mA=Milliamper. Only used with 4-20mA, not used with
        ///     other analog outputs.
        /// </param>
        /// <param name="fltLowerLimitValue">Lower limit value expressed in used unit. Set 0.0 if input should be used as comparator</param>
        /// <param name="fltUpperLimitValue">Upper limit value expressed in used unit. Set 0.0 if input should be used as comparator</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetLimitValuesDigitalOutput1(int intPortHdl, int intUnit, float fltLowerLimitValue,
            float fltUpperLimitValue);

        /// <summary>
        ///     Get the logical function limit values assigned to the\n
        ///     non-programmable digital remote output 2.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intUnit">
        ///     Unit (D=User Unit (e.g. Newton), V=Volt, mA=Milliamper. Only used with 4-20mA, not used with
        ///     other analog outputs.
        /// </param>
        /// <param name="fltLowerLimitValueUserUnit">Lower limit value expressed in used unit.</param>
        /// <param name="fltLowerLimitValueOutputUnit">
        ///     Lower limit value expressed in used unit. (0.0 if input used as
        ///     comparator)
        /// </param>
        /// <param name="fltUpperLimitValueUserUnit">Upper limit value expressed in used unit.</param>
        /// <param name="fltUpperLimitValueOutputUnit">
        ///     Upper limit value expressed in used unit. (0.0 if input used as
        ///     comparator)
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetLimitValuesDigitalOutput2(int intPortHdl, ref int intUnit,
            ref float fltLowerLimitValueUserUnit, ref float fltLowerLimitValueOutputUnit,
            ref float fltUpperLimitValueUserUnit, ref float fltUpperLimitValueOutputUnit);

        /// <summary>
        ///     Set the logical function limit values assigned to the non-programmable digital remote output 2.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intUnit">
        ///     Unit (D=User Unit (e.g. Newton), V=Volt, mA=Milliamper. Only used with 4-20mA, not used with
        ///     other analog outputs.
        /// </param>
        /// <param name="fltLowerLimitValue">Lower limit value expressed in used unit. Set 0.0 if input should be used as comparator</param>
        /// <param name="fltUpperLimitValue">Upper limit value expressed in used unit. Set 0.0 if input should be used as comparator</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetLimitValuesDigitalOutput2(int intPortHdl, int intUnit, float fltLowerLimitValue,
            float fltUpperLimitValue);

        /// <summary>
        ///     Get the instrument's minimum & maximum values of a measurement in progress.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltMinimum">Minimum value expressed in used unit. (Curr. function return error WRITE_COMPLETE (-123))</param>
        /// <param name="fltMaximum">Maximum value expressed in used unit. (Curr. function return error WRITE_COMPLETE (-123))</param>
        /// <param name="fltDifference">Difference between minimum & maximum value expressed in used unit.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetMinimumMaximum(int intPortHdl, ref float fltMinimum, ref float fltMaximum,
            ref float fltDifference);

        /// <summary>
        ///     Reset the instrument's minimum & maximum values of a measurement in progress.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int ResetMinimumMaximum(int intPortHdl);

        /// <summary>
        ///     Resets the peak hold memory function.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int ResetPeakHold(int intPortHdl);

        /// <summary>
        ///     Gets the currently used tare (zero) value, allows to assign a predefined tare value if supported by the instrument.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValueUserUnit">Tare (zero) value expressed in user-selected unit (e.g. N).</param>
        /// <param name="fltValueV">Tare (zero) voltage expressed in volts.</param>
        /// <param name="fltValueMa">Tare (zero) current expressed in milliampere.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetTare(int intPortHdl, ref float fltValueUserUnit, ref float fltValueV,
            ref float fltValueMa);

        /// <summary>
        ///     Resets current tare (zero) value.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int ResetTare(int intPortHdl);

        /// <summary>
        ///     Perform a new measurement and assign current value as tare (zero) value.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int MeasureTare(int intPortHdl);

        /// <summary>
        ///     Triggers a setup from a connected TEDS (Transducer Electronic Data Sheet)
        ///     WARNING! Current setup will be overwritten, unrecoverable loss of data may appear.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetupFromTEDS(int intPortHdl);

        /// <summary>
        ///     Resets all user set values to defaults to values not modifiable via PC control software functions.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int ResetDefaultUserData(int intPortHdl);

        /// <summary>
        ///     Gets the quadrature encoder counter value
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instruments quadrature encoder counter value.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetQuadraturEncoderCounter(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Sets the quadrature encoder counter value
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instruments quadrature encoder counter value.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetQuadraturEncoderCounter(int intPortHdl, int intValue);

        /// <summary>
        ///     Gets the quadrature encoder velocity mode velocity value.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The instruments quadrature encoder velocity mode velocity value (µm/s or mRPM).</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetQuadraturEncoderVelocity(int intPortHdl, ref uint intValue);

        /// <summary>
        ///     Gets the gate time of the velocity measurement mode in [ms].\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The incremental encoder's gate time value in [ms] of the velocity measurement mode.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetGateTimeIncVelocityMode(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Sets the gate time of the velocity measurement mode in [ms].\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">The incremental encoder's gate time value in [ms] of the velocity measurement mode.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetGateTimeIncVelocityMode(int intPortHdl, int intValue);

        /// <summary>
        ///     Gets the threshold value of the incremental encoder's reset behaviour.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">
        ///     The incremental encoder's threshold value resetting the quadrature encoder counter &
        ///     velocity value.
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetResetThresholdValueIncremental(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Sets the threshold value of the incremental encoder's reset behaviour\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">
        ///     The incremental encoder's threshold value resetting the quadrature encoder counter &
        ///     velocity value.
        /// </param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetResetThresholdValueIncremental(int intPortHdl, int intValue);

        /// <summary>
        ///     Sets all adjustable instrument's parameters to their managed defaults.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetDefaultSettings(int intPortHdl);

        /// <summary>
        ///     Gets the user applied calibration input value of the low point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Applied value of the low point expressed in v/V on sensor input.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalibrationValueInputLow(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Sets the user applied calibration input value of the low point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Applied value of the low point expressed in v/V on sensor input.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetCalibrationValueInputLow(int intPortHdl, float fltValue);

        /// <summary>
        ///     Teach-in of current applied calibration input value at low point
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int TeachInCalibrationValueInputLow(int intPortHdl);

        /// <summary>
        ///     Gets the calibration scale input value of the low point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the low point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetScaleValueInputLow(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Sets the calibration scale input value of the low point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the low point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetScaleValueInputLow(int intPortHdl, float fltValue);

        /// <summary>
        ///     Gets the user applied calibration input value of the high point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Applied value of the high point expressed in v/V on sensor input.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalibrationValueInputHigh(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Sets the user applied calibration input value of the high point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Applied value of the high point expressed in v/V on sensor input.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetCalibrationValueInputHigh(int intPortHdl, float fltValue);

        /// <summary>
        ///     Teach-in of current applied calibration input value at high point.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int TeachInCalibrationValueInputHigh(int intPortHdl);

        /// <summary>
        ///     Gets the calibration scale input value of the high point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the high point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetScaleValueInputHigh(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Sets the calibration scale input value of the high point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the high point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetScaleValueInputHigh(int intPortHdl, float fltValue);

        /// <summary>
        ///     Gets the calculated input calibration values (Factor & Offset).
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltFactor">Calibration Factor to apply to the instruments userunits.</param>
        /// <param name="fltOffset">Calibration Offset to apply to the instruments userunits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalculatedCalibrationValuesInput(int intPortHdl, ref float fltFactor,
            ref float fltOffset);

        /// <summary>
        ///     Calculates the input calibration factor and offset.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int CalculateCalibrationValuesInput(int intPortHdl);

        /// <summary>
        ///     Gets the user applied calibration value of low point of the incremental encoder.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Incremental encoder value of the low point</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalibrationValueIncrementalLow(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Sets the user applied calibration value of low point given by a real mechanical application value.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Incremental encoder value of the low point</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetCalibrationValueIncrementalLow(int intPortHdl, int intValue);

        /// <summary>
        ///     Teach-in of current applied calibration value at low point
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int TeachInCalibrationValueIncrementalLow(int intPortHdl);

        /// <summary>
        ///     Gets the calibration scale input value of the low point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the low point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetScaleValueIncrementalLow(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Sets the calibration scale input value of the low point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the low point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetScaleValueIncrementalLow(int intPortHdl, float fltValue);

        /// <summary>
        ///     Gets the user applied calibration value of high point of the incremental encoder.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Incremental encoder value of the high point</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalibrationValueIncrementalHigh(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Sets the user applied calibration value of low point given by a real mechanical application value.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Incremental encoder value of the high point</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetCalibrationValueIncrementalHigh(int intPortHdl, int intValue);

        /// <summary>
        ///     Teach-in of current applied calibration value at high point
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int TeachInCalibrationValueIncrementalHigh(int intPortHdl);

        /// <summary>
        ///     Gets the calibration scale input value of the high point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the high point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetScaleValueIncrementalHigh(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Sets the calibration scale input value of the high point.\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Scale value of the high point expressed in UserUnits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetScaleValueIncrementalHigh(int intPortHdl, float fltValue);

        /// <summary>
        ///     Gets the calculated input calibration values (Factor & Offset).
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltFactor">Calibration Factor to apply to the instruments userunits.</param>
        /// <param name="fltOffset">Calibration Offset to apply to the instruments userunits.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalculatedCalibrationValuesIncremental(int intPortHdl, ref float fltFactor,
            ref float fltOffset);

        /// <summary>
        ///     Calculates the input calibration factor and offset.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int CalculateCalibrationValuesIncremental(int intPortHdl);

        /// <summary>
        ///     Gets all the user applied low and high calibration values of output (user unit (e.g.Nm) and output unit (e.g.V))
        ///     and calculated from these calibration values the correlating factors & output for any supported kind of output
        ///     mode.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValueUserUnitLow">Applied value of the low point expressed in user unit.</param>
        /// <param name="fltValueOutputUnitLow">Applied value of the low point expressed in output unit.</param>
        /// <param name="fltValueUserUnitHigh">Applied value of the high point expressed in user unit.</param>
        /// <param name="fltValueOutputUnitHigh">Applied value of the high point expressed in output unit.</param>
        /// <param name="fltFactor0_5V">Factor of -5 .. 5V output mode.</param>
        /// <param name="fltOffset0_5V">Offset of -5 .. 5V output mode.</param>
        /// <param name="fltFactor0_10V">Factor of -10 .. 10V output mode.</param>
        /// <param name="fltOffset0_10V">Offset of -10 .. 10V output mode.</param>
        /// <param name="fltFactor0_20mA">Factor of 0 .. 20mA output mode.</param>
        /// <param name="fltOffset0_20mA">Offset of 0 .. 20mA output mode.</param>
        /// <param name="fltFactor4_20mA">Factor of 4 .. 20mA output mode.</param>
        /// <param name="fltOffset4_20mA">Offset of 4 .. 20mA output mode.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetCalculatedCalibrationValuesOutput(int intPortHdl, ref float fltValueUserUnitLow,
            ref float fltValueOutputUnitLow,
            ref float fltValueUserUnitHigh, ref float fltValueOutputUnitHigh,
            ref float fltFactor0_5V, ref float fltOffset0_5V,
            ref float fltFactor0_10V, ref float fltOffset0_10V,
            ref float fltFactor0_20mA, ref float fltOffset0_20mA,
            ref float fltFactor4_20mA, ref float fltOffset4_20mA);

        /// <summary>
        ///     Gets all the user applied low and high calibration values of output (user unit (e.g.Nm) and output unit (e.g.V)).
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValueUserUnitLow">Applied value of the low point expressed in user unit.</param>
        /// <param name="fltValueOutputUnitLow">Applied value of the low point expressed in output unit.</param>
        /// <param name="fltValueUserUnitHigh">Applied value of the high point expressed in user unit.</param>
        /// <param name="fltValueOutputUnitHigh">Applied value of the high point expressed in output unit.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int CalculateCalibrationValuesOutput(int intPortHdl, float fltValueUserUnitLow,
            float fltValueOutputUnitLow, float fltValueUserUnitHigh, float fltValueOutputUnitHigh);

        /// <summary>
        ///     Sets a tare value in [user unit] and [output unit].\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltTareUserUnit">The incremental encoder's tare value given in user units.</param>
        /// <param name="fltTareOutputUnit">The incremental encoder's tare value given in user units.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetTareOutputValue(int intPortHdl, float fltTareUserUnit, float fltTareOutputUnit);

        /// <summary>
        ///     Gets a tare value in [user unit] and [output unit].\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltTareUserUnit">The incremental encoder's tare value given in user units.</param>
        /// <param name="fltTareOutputUnit">The incremental encoder's tare value given in user units.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetTareOutputValue(int intPortHdl, ref float fltTareUserUnit, ref float fltTareOutputUnit);

        /// <summary>
        ///     Gets the display resolution (decimals).\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Decimals / resolution</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetDecimals(int intPortHdl, ref int intValue);

        /// <summary>
        ///     Sets the display resolution (decimals).\n
        ///     Function not available before firmware version 2012!
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="intValue">Decimals / resolution</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int SetDecimals(int intPortHdl, int intValue);

        /// <summary>
        ///     Perform a new measurement and get the measured value.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">Measured value expressed in used unit.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetValue(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Perform a new measurement and get the measured ADC value.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="fltValue">ADC value expressed in percent.</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetValueADC(int intPortHdl, ref float fltValue);

        /// <summary>
        ///     Perform a new measurement and get the measured value as a string.
        /// </summary>
        /// <param name="intPortHdl">Port number of the port the instrument is plugged to.</param>
        /// <param name="chrValue">Measured value [Max. length defined by SZMEASVALASCII (11)].</param>
        /// <returns>True = OK, False = Error</returns>
        [DllImport(DLLName)]
        public static extern int GetValueString(int intPortHdl, StringBuilder chrValue);
    }

    #endregion

    #region Helper functions

    public partial class API9250
    {
        #region Constants

        private const string DLLName = "9250.dll";
        public const int SZSENSORTYP = 21;
        public const int SZUNIT = 11;
        public const int SZSERIALNO = 21;
        public const int SZTUNEDATE = 21;
        public const int SZSWVERSION = 21;
        public const int SZDESCRIPTION = 151;
        public const int SZDEVICENAME = 51;

        #endregion

        #region Enumerations

        /// <summary>
        ///     Enumeration for device function options [P. 6.45].\n
        ///     User gets the current status of the single bits in a 16-Bit Hex value for each of the function options.\n
        ///     The function uses bit coded functions where the source value is to mask the requested special function options.
        ///     The option function list in the table shows all available options.
        /// </summary>
        public enum ENDeviceFunctionOption
        {
            /// <summary>
            ///     Digital I/O function
            /// </summary>
            P1_DeviceFunctionDigitalIO = 0,

            /// <summary>
            ///     Max cutoff frequency
            /// </summary>
            P2_DeviceFunctionMaxCutoffFrequency = 1,

            /// <summary>
            ///     Incremental TTL
            /// </summary>
            P3_DeviceFunctionIncrementalTtl = 2,

            /// <summary>
            ///     No analog output
            /// </summary>
            P4_DeviceFunctionWithoutAnalogOutpout = 3,

            /// <summary>
            ///     Communication bus controller
            /// </summary>
            P5_DeviceFunctionWithBusController = 4
        }

        public enum ENDateFormat
        {
            DATE_FORMAT_0 = 0,
            DATE_FORMAT_1,
            DATE_FORMAT_2,
            DATE_FORMAT_3,
            DATE_FORMAT_4,
            DATE_FORMAT_5,
            DATE_FORMAT_6
        }

        /// <summary>
        ///     Enumeration for the instruments measurement modes (mode of hardware inputs [P. 6.13]).
        /// </summary>
        public enum ENMeasurementModes
        {
            /// <summary>
            ///     Active high resolution measurement mode for DC measurement. Input span ± 15 mV/V and sampling rate of 10 Hz. (9250
            ///     only Range 2)
            /// </summary>
            MEAS_MODE_DMS_15mV_DC = 0,

            /// <summary>
            ///     Active high resolution measurement mode for AC measurement. Input span ± 15 mV/V and sampling rate of 60 Hz. Needs
            ///     excitation setting ExcOn//AC//25//normal! (9250 / Display 7005 only Range 2)
            /// </summary>
            MEAS_MODE_DMS_15mV_AC = 1,

            /// <summary>
            ///     Active high resolution measurement mode for DC measurement. Input span ± 30 mV/V and sampling rate of 10 Hz. (9250
            ///     only Range 2)
            /// </summary>
            MEAS_MODE_DMS_30mV_DC = 2,

            /// <summary>
            ///     Active high resolution measurement mode for AC measurement. Input span ± 30 mV/V and sampling rate of 60 Hz. Needs
            ///     excitation setting ExcOn//AC//25//normal! (9250 / Display 7005 only Range 2)
            /// </summary>
            MEAS_MODE_DMS_30mV_AC = 3,

            /// <summary>
            ///     Active measurement mode for DC measurement. Input span ± 250 mV/V and sampling rate of 10 Hz. (9250 Range 2 and
            ///     Range 3)
            /// </summary>
            MEAS_MODE_DMS_250mV_DC = 4,

            /// <summary>
            ///     Active high resolution measurement mode for POTI devices. Input span ± 20 V and sampling rate of 60 Hz. Needs
            ///     excitation setting ExcOnDC//25//normal!
            /// </summary>
            MEAS_MODE_POTI_20V = 10,

            /// <summary>
            ///     Active high resolution measurement mode for linear analog inputs. Input span ± 20 V and sampling rate of 60 Hz.
            ///     Needs excitation setting ExcOff!
            /// </summary>
            MEAS_MODE_U_20V = 20,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_PT100_300_AC = 30,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_PT100_600_AC = 31,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_200MOHM_AC = 40,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_2OHM_AC = 41,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_20UOHM_AC = 42,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_200OHM_AC = 43,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_2KOHM_AC = 44,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_20KOHM_AC = 45,

            /// <summary>
            ///     Do not use
            /// </summary>
            MEAS_MODE_WID_200KOHM_AC = 46
        }

        /// <summary>
        ///     Enumeration for analog measurement output sampling rate.
        /// </summary>
        public enum ENMeasurementDataRates
        {
            /// <summary>
            ///     10 Hz
            /// </summary>
            DATARATE_10 = 10,

            /// <summary>
            ///     16.67 Hz
            /// </summary>
            DATARATE_16_6 = 17,

            /// <summary>
            ///     50 Hz
            /// </summary>
            DATARATE_50 = 50,

            /// <summary>
            ///     60 Hz
            /// </summary>
            DATARATE_60 = 60,

            /// <summary>
            ///     400 Hz
            /// </summary>
            DATARATE_400 = 400,

            /// <summary>
            ///     1200 Hz
            /// </summary>
            DATARATE_1200 = 1200
        }

        /// <summary>
        ///     Success codes enumeration
        /// </summary>
        public enum ENErrors
        {
            /// <summary>
            ///     Success.\n
            ///     No error encountered.
            /// </summary>
            FUNCTION_OK = 1,

            /// <summary>
            ///     Some sort of error encountered.
            /// </summary>
            FUNCTION_ERROR = -1,

            /// <summary>
            ///     Parameter 1 error.\n
            ///     Passed value number 1 out of range or invalid.
            /// </summary>
            PARAM1_ERROR = -10,

            /// <summary>
            ///     Parameter 2 error.\n
            ///     Passed value number 2 out of range or invalid.
            /// </summary>
            PARAM2_ERROR = -11,

            /// <summary>
            ///     Parameter 3 error.\n
            ///     Passed value number 3 out of range or invalid.
            /// </summary>
            PARAM3_ERROR = -13,

            /// <summary>
            ///     BCC control error.\n
            ///     Mostly caused by communication line noise.\n
            ///     Encountered if received message is invalid or corrupt.\n
            ///     The instrument will send an error message, too.
            /// </summary>
            BCC_ERROR = -100,

            /// <summary>
            ///     Secondary BCC control error.\n
            ///     Mostly caused by communication line noise.\n
            ///     Encountered if received message is invalid or corrupt.\n
            ///     The instrument will send an error message, too.
            /// </summary>
            BCC_M_ERROR = -101,

            /// <summary>
            ///     Write error.
            /// </summary>
            WRITE_ERROR = -120,

            /// <summary>
            ///     Read error.
            /// </summary>
            READ_ERROR = -121,

            /// <summary>
            ///     Time out error.\n
            ///     Encountered if the device does not reply with an answer within defined time out settings.\n
            ///     Check received message from device and instrument settings.
            /// </summary>
            TIMEOUT_ERROR = -122,

            /// <summary>
            ///     Written bytes error.\n
            ///     Encountered if the operating system did not accept this number of bytes.
            /// </summary>
            WRITE_COMPLETE_ERROR = -123,

            /// <summary>
            ///     Incorrect state error.\n
            ///     Occurs if state is incorrect independency of instrument.\n
            ///     Check instrument state first and try command later, if possible.
            /// </summary>
            RECEIVE_ERROR = -124,

            /// <summary>
            ///     COM port configuration error.
            /// </summary>
            PORT_NO_ERROR = -130,

            /// <summary>
            ///     Invalid COM port handle error.
            /// </summary>
            INVALID_PORT_ERROR = -131,

            /// <summary>
            ///     Error retrieving current status from the COM port.
            /// </summary>
            GET_COM_STATE_ERROR = -132,

            /// <summary>
            ///     Error seting current status for the COM port.
            /// </summary>
            SET_COM_STATE_ERROR = -133,

            /// <summary>
            ///     Requested function not yet implemented
            /// </summary>
            OT_IMPLEMENTED_ERROR = -140
        }

        #endregion

        #region General functions

        /// <summary>
        ///     Helper function to get the complete hardware error description.
        /// </summary>
        /// <param name="error"></param>
        /// <returns>Hardware error text</returns>
        public string GetHardwareErrorDescription(int error)
        {
            var hardwareError = "";
            if ((error & 0x0001) == 0x0001)
                hardwareError += string.Format("- {0}", "Keine gültige Werkskalibrierung gefunden! (EEPROM-Fehler)");
            if ((error & 0x0002) == 0x0002)
            {
                if (hardwareError.Length > 0)
                    hardwareError += "\n";
                hardwareError += string.Format("- {0}", "Keinen gültigen User Setup gefunden! (EEPROM-Fehler)");
            }
            if ((error & 0x0004) == 0x0004)
            {
                if (hardwareError.Length > 0)
                    hardwareError += "\n";
                hardwareError += string.Format("- {0}", "Keinen gültigen Datencontainer gefunden! (EEPROM-Fehler)");
            }
            if ((error & 0x0010) == 0x0010)
            {
                if (hardwareError.Length > 0)
                    hardwareError += "\n";
                hardwareError += string.Format("- {0}", "Speisung 2.5 Volt geprüft und außer Toleranz!");
            }
            if ((error & 0x0020) == 0x0020)
            {
                if (hardwareError.Length > 0)
                    hardwareError += "\n";
                hardwareError += string.Format("- {0}", "Speisung 5 Volt geprüft und außer Toleranz!");
            }
            if ((error & 0x0040) == 0x0040)
            {
                if (hardwareError.Length > 0)
                    hardwareError += "\n";
                hardwareError += string.Format("- {0}", "Speisung 10 Volt geprüft und außer Toleranz!");
            }
            return hardwareError;
        }

        #endregion
    }

    #endregion
}
