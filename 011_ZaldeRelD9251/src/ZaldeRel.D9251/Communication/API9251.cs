/*
 * Declares managed entry points into the native library "9251.dll", enums for its status codes,
 * date formats, data rates and measurement modes, and one helper that turns a hardware-error
 * bitmask into German text. Most imports take an Int32 port handle as their first argument and
 * return an Int32 status. Scalar results come back through ref parameters, and text comes back
 * through StringBuilder buffers that the caller allocates. OpenInterface takes a port number,
 * while the later calls take a handle value. The class declares no fields, so whatever connection
 * state exists is kept by the native library between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ZaldeRel.D9251.Communication 
{
    /// <summary>
    /// Every import uses the DllImport defaults. The library is located by file name when the first
    /// import is called, so a missing DLL or entry point only shows up then, as
    /// DllNotFoundException or EntryPointNotFoundException. StringBuilder arguments are marshalled
    /// as ANSI character buffers sized by their Capacity, so each buffer must already be large
    /// enough for the text the native side writes. GetHardwareErrorDescription is the only instance
    /// member; everything else is static.
    /// </summary>
    public class API9251
    {
        #region Const

        // Name der DLL
        private const String DLLName = "9251.dll";

        /// <summary>
        /// Public Int32 constants, grouped by blank lines. Nothing in this class reads them.
        /// Because they are const, their values are copied into any assembly that references them,
        /// so changing one only takes effect in outside code after that code is recompiled.
        /// </summary>
        public const Int32 SZSENSORTYP = 21;
        public const Int32 SZUNIT = 11;
        public const Int32 SZSERIALNO = 21;

        /// <summary>
        /// These two constants share the value 21 with the pair above; each one can still be
        /// changed on its own.
        /// </summary>
        public const Int32 SZTUNEDATE = 21;
        public const Int32 SZSWVERSION = 21;

        /// <summary>
        /// This pair is larger than the others (151 and 51), so callers that size buffers from them
        /// get the widest text buffers in the class.
        /// </summary>
        public const Int32 SZDESCRIPTION = 151;
        public const Int32 SZDEVICENAME = 51;

        #endregion


        #region Import

        //Information 
        [DllImport(DLLName)]
        private static extern void GetLibVersion(StringBuilder strVersion);

        /// <summary>
        /// Private and void-returning, like its neighbours: there is no status to check, and it can
        /// only be called from inside this class. The date text arrives in the caller's
        /// StringBuilder.
        /// </summary>
        [DllImport(DLLName)]
        private static extern void GetLibCreationDate(StringBuilder strDate);

        /// <summary>
        /// Like the other private Lib imports, it writes only into the supplied buffer and reports
        /// nothing back.
        /// </summary>
        [DllImport(DLLName)]
        private static extern void GetLibManufacturerInfo(StringBuilder strInfo);



        // Schnittenstellendefinition
        [DllImport(DLLName)]
        public static extern Int32 SetInterfaceConfiguration(Int32 intBaudrate, Int32 intDatabits, Int32 intParity, Int32 intStopbit);

        // TimeOut für Telegramme in MSec.
        [DllImport(DLLName)]
        public static extern Int32 SetResponseTimeoutMs(Int32 intValue);


        // COM Port öffnen
        [DllImport(DLLName)]
        public static extern Int32 OpenInterface(Int32 intPort);

        // COM Port schliessen
        [DllImport(DLLName)]
        public static extern Int32 CloseInterface(Int32 intHandle);


        // Logger starten
        [DllImport(DLLName)]
        public static extern Int32 LoggerStart(StringBuilder strValue);

        // Logger stoppen
        [DllImport(DLLName)]
        public static extern Int32 LoggerStop();


        // Ein Kommando an das Messgerät übergeben.
        [DllImport(DLLName)]
        public static extern Int32 WriteCommand(Int32 lngPortHdl, StringBuilder chrCommand);

        // Ein Kommando an das Messgerät übergeben und eine Antwort einlesen.
        [DllImport(DLLName)]
        public static extern Int32 WriteReadCommand(Int32 lngPortHdl, StringBuilder chrCommand, StringBuilder chrReturn);


        //Sensortyp auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetSensorType(Int32 lngPortHdl, StringBuilder strValue);
        
        //Seriennummer auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetSerialNr(Int32 lngPortHdl, StringBuilder strValue);

        //SW-Version auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetSoftwareVersion(Int32 intHandle, StringBuilder strValue);

        //Anzahl Abgleich Sensor auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetTuneCounter(Int32 lngPortHdl, ref Int32 intValue);

        //Abgleichsdatum des Sensors als uint auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetTuneDateAsUnixTime(Int32 lngPortHdl, ref UInt32 intValue);

        //Abgleichsdatum des Sensors als String auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetTuneDateAsString(Int32 lngPortHdl, Int32 Format, StringBuilder strValue);

        //Communikations-Optionen auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetComOptions(Int32 lngPortHdl, ref Int32 intValue);

        //Sensorik-Optionen auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetSensoricOptions(Int32 lngPortHdl, ref Int32 intValue);

        //Anzahl Kommunikationszugriffe über RS485-Pollingprotokoll seit letztem PowerUp
        [DllImport(DLLName)]
        public static extern Int32 GetCommCounter(Int32 lngPortHdl, ref Int32 intValue);

        //Hard- und softwareabhängige Sonderoptionen auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetSpecialSoftwareOptions1(Int32 lngPortHdl, ref Int32 intValue);

        //Hard- und softwareabhängige Sonderoptionen auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetSpecialSoftwareOptions2(Int32 lngPortHdl, ref Int32 intValue);

        // Auslesen verschiedener Optionen
        [DllImport(DLLName)]
        public static extern Int32 GetDeviceFunctionOption(Int32 intPortHdl, Int32 intOption, ref Int32 intValue);

        //Sensor-Beschreibung auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetDescription(Int32 intHandle, StringBuilder strValue);

        //Sensor-Beschreibung schreiben
        [DllImport(DLLName)]
        public static extern Int32 SetDescription(Int32 intHandle, StringBuilder strValue);

        //Sensor-Namen auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetDeviceName(Int32 intHandle, StringBuilder strValue);

        //Sensor-Namen schreiben
        [DllImport(DLLName)]
        public static extern Int32 SetDeviceName(Int32 intHandle, StringBuilder strValue);


        //Hardwarefehler
        [DllImport(DLLName)]
        public static extern Int32 GetHwError(Int32 intPortHdl, ref Int32 intValue);

        //Fieldbus-Optionen
        [DllImport(DLLName)]
        public static extern Int32 GetFieldbusType(Int32 intPortHdl, ref Int32 intFieldbusType);

        //TEDS Daten-Aktiv
        [DllImport(DLLName)]
        public static extern Int32 GetTedsActive(Int32 intPortHdl, ref Int32 intTedsActive);



        //TEDS-Messeingang
        [DllImport(DLLName)]
        public static extern Int32 GetMeasurementInput(Int32 intPortHdl, ref Int32 intMeasurementInput);

        //TEDS-Messeingang
        [DllImport(DLLName)]
        public static extern Int32 SetMeasurementInput(Int32 intPortHdl, Int32 intMeasurementInput);


        //Einheit auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetUnit(Int32 intPortHdl, StringBuilder chrUnit);

        //Einheit schreiben
        [DllImport(DLLName)]
        public static extern Int32 SetUnit(Int32 intPortHdl, StringBuilder chrUnit);


        //gleitende Mittelwertbildung
        [DllImport(DLLName)]
        public static extern Int32 GetMovingAverageCalculation(Int32 intPortHdl, ref Int32 intValue);

        //gleitende Mittelwertbildung
        [DllImport(DLLName)]
        public static extern Int32 SetMovingAverageCalculation(Int32 intPortHdl, Int32 intValue);


        //Messsignal-Abtastrate
        [DllImport(DLLName)]
        public static extern Int32 GetMeasurementDatarate(Int32 intPortHdl, ref Int32 intValue);

        //Messsignal-Abtastrate
        [DllImport(DLLName)]
        public static extern Int32 SetMeasurementDatarate(Int32 intPortHdl, Int32 intValue);


        //Sensorversorgung
        [DllImport(DLLName)]
        public static extern Int32 GetExcitation(Int32 intPortHdl, ref Int32 intValue);

        //Sensorversorgung
        [DllImport(DLLName)]
        public static extern Int32 SetExcitation(Int32 intPortHdl, Int32 intValue);



        //Funktion von Digitalein 1
        [DllImport(DLLName)]
        public static extern Int32 GetFunctionDigitalInput1(Int32 intPortHdl, ref Int32 intValue);

        //Funktion von Digitalein 1
        [DllImport(DLLName)]
        public static extern Int32 SetFunctionDigitalInput1(Int32 intPortHdl, Int32 intValue);


        //Funktion von Digitalein 2
        [DllImport(DLLName)]
        public static extern Int32 GetFunctionDigitalInput2(Int32 intPortHdl, ref Int32 intValue);

        //Funktion von Digitalein 2
        [DllImport(DLLName)]
        public static extern Int32 SetFunctionDigitalInput2(Int32 intPortHdl, Int32 intValue);



        //Funktion von Digitalaus 1
        [DllImport(DLLName)]
        public static extern Int32 GetFunctionDigitalOutput1(Int32 intPortHdl, ref Int32 intValue);

        //Funktion von Digitalaus 1
        [DllImport(DLLName)]
        public static extern Int32 SetFunctionDigitalOutput1(Int32 intPortHdl, Int32 intValue);


        //Funktion von Digitalaus 2
        [DllImport(DLLName)]
        public static extern Int32 GetFunctionDigitalOutput2(Int32 intPortHdl, ref Int32 intValue);

        //Funktion von Digitalaus 2
        [DllImport(DLLName)]
        public static extern Int32 SetFunctionDigitalOutput2(Int32 intPortHdl, Int32 intValue);


        //Grenzwerte von Digitalaus 1
        [DllImport(DLLName)]
        public static extern Int32 GetLimitValuesDigitalOutput1(Int32 intPortHdl, ref float fltLowerLimitValueUserUnit, ref float fltUpperLimitValueUserUnit);

        //Grenzwerte von Digitalaus 1
        [DllImport(DLLName)]
        public static extern Int32 SetLimitValuesDigitalOutput1(Int32 intPortHdl, float fltLowerLimitValue, float fltUpperLimitValue);


        //Grenzwerte von Digitalaus 2
        [DllImport(DLLName)]
        public static extern Int32 GetLimitValuesDigitalOutput2(Int32 intPortHdl, ref float fltLowerLimitValueUserUnit, ref float fltUpperLimitValueUserUnit);

        //Grenzwerte von Digitalaus 2
        [DllImport(DLLName)]
        public static extern Int32 SetLimitValuesDigitalOutput2(Int32 intPortHdl, float fltLowerLimitValue, float fltUpperLimitValue);



        //Minimum-Maximumwerte auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetMinimumMaximum(Int32 intPortHdl, ref float fltMinimum, ref float fltMaximum, ref float fltDifference);

        //Minimum- und Maximumwerte zurücksetzen
        [DllImport(DLLName)]
        public static extern Int32 ResetMinimumMaximum(Int32 intPortHdl);


        //Tara-Wert auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetTare(Int32 intPortHdl, ref float fltValueUserUnit);

        //Tara-Wert zurücksetzen
        [DllImport(DLLName)]
        public static extern Int32 ResetTare(Int32 intPortHdl);

        //Tara-Wert messen (Nullabgleich)
        [DllImport(DLLName)]
        public static extern Int32 MeasureTare(Int32 intPortHdl);



        //Nutzerdaten auf Standardwerte zurücksetzen
        [DllImport(DLLName)]
        public static extern Int32 ResetDefaultUserData(Int32 intPortHdl);

        //Einstellungen auf Standardwerte zurück setzen
        [DllImport(DLLName)]
        public static extern Int32 SetDefaultSettings(Int32 intPortHdl);



        //Abgleichswert zum unteren Nachabgleichpunkt auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetCalibrationValueInputLow(Int32 intPortHdl, ref float fltValue);

        //Abgleichswert zum unteren Nachabgleichpunkt setzen
        [DllImport(DLLName)]
        public static extern Int32 SetCalibrationValueInputLow(Int32 intPortHdl, float fltValue);

        //lernt den Abgleichswert zum unteren Nachabgleichpunkt ein
        [DllImport(DLLName)]
        public static extern Int32 TeachInCalibrationValueInputLow(Int32 intPortHdl);

        //Istwert zum unteren Nachabgleichpunkt auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetScaleValueInputLow(Int32 intPortHdl, ref float fltValue);

        //Istwert zum unteren Nachabgleichpunkt setzen
        [DllImport(DLLName)]
        public static extern Int32 SetScaleValueInputLow(Int32 intPortHdl, float fltValue);


        //Abgleichswert zum oberen Nachabgleichpunkt auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetCalibrationValueInputHigh(Int32 intPortHdl, ref float fltValue);

        //Abgleichswert zum oberen Nachabgleichpunkt setzen
        [DllImport(DLLName)]
        public static extern Int32 SetCalibrationValueInputHigh(Int32 intPortHdl, float fltValue);

        //lernt den Abgleichswert zum oberen Nachabgleichpunkt ein
        [DllImport(DLLName)]
        public static extern Int32 TeachInCalibrationValueInputHigh(Int32 intPortHdl);

        //Istwert zum oberen Nachabgleichpunkt auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetScaleValueInputHigh(Int32 intPortHdl, ref float fltValue);

        //Istwert zum oberen Nachabgleichpunkt setzen
        [DllImport(DLLName)]
        public static extern Int32 SetScaleValueInputHigh(Int32 intPortHdl, float fltValue);



        //berechnete Abgleichswerte für den Messeingang auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetCalculatedCalibrationValuesInput(Int32 intPortHdl, ref float fltFactor, ref float fltOffset);

        //berechnet die Abgleichswerte für den Messeingang
        [DllImport(DLLName)]
        public static extern Int32 CalculateCalibrationValuesInput(Int32 intPortHdl);



        //berechnete Abgleichswerte für die Signalausgänge auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetCalculatedCalibrationValuesOutput(Int32 intPortHdl, ref float fltValueUserUnitLow, ref float fltValueOutputUnitLow, ref float fltValueUserUnitHigh, ref float fltValueOutputUnitHigh,
                                                                                                                          ref float fltFactor0_5V, ref float fltOffset0_5V,
                                                                                                                          ref float fltFactor0_10V, ref float fltOffset0_10V,
                                                                                                                          ref float fltFactor0_20mA, ref float fltOffset0_20mA,
                                                                                                                          ref float fltFactor4_20mA, ref float fltOffset4_20mA);

        //berechnet die Abgleichswerte für die Signalausgänge
        [DllImport(DLLName)]
        public static extern Int32 CalculateCalibrationValuesOutput(Int32 intPortHdl, float fltValueUserUnitLow, float fltValueOutputUnitLow, float fltValueUserUnitHigh, float fltValueOutputUnitHigh);


        //Tarawert-Ausgangssignal setzen
        [DllImport(DLLName)]
        public static extern Int32 SetTareOutputValue(Int32 intPortHdl, float fltTareUserUnit, float fltTareOutputUnit);

        //Tarawert-Ausgangssignal auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetTareOutputValue(Int32 intPortHdl, ref float fltTareUserUnit, ref float fltTareOutputUnit);



        //Anzahl Dezimalstellen für Messwerte auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetDecimals(Int32 intPortHdl, ref Int32 intValue);

        //Anzahl Dezimalstellen für Messwerte setzen
        [DllImport(DLLName)]
        public static extern Int32 SetDecimals(Int32 intPortHdl, Int32 intValue);



        //Messwert(e) auslesen
        [DllImport(DLLName)]
        public static extern Int32 GetValue(Int32 intPortHdl, ref float fValBuscoupler, ref int iCountBuscoupler, 
                                                              ref float fValChan0, ref int iCountChan0, 
                                                              ref float fValChan1, ref int iCountChan1, 
                                                              ref float fValChan2, ref int iCountChan2, 
                                                              ref float fValChan3, ref int iCountChan3, 
                                                              ref float fValChan4, ref int iCountChan4, 
                                                              ref float fValChan5, ref int CountChan5, 
                                                              ref float fValChan6, ref int iCountChan6, 
                                                              ref float fValChan7, ref int iCountChan7);

        #endregion


        #region Enums

        /// <summary>
        /// Named status values for comparing with the Int32 results of the imports. Success is the
        /// positive 1 and every listed failure is negative, so a zero test does not detect success.
        /// Because the values are sparse, casting an unlisted integer gives an unnamed member for
        /// which Enum.IsDefined returns false.
        /// </summary>
        public enum ENErrors
        {
            /// <summary>
            /// The only positive member; a check for success should compare against this value or
            /// test the result for being greater than zero.
            /// </summary>
            FUNCTION_OK = 1,
            FUNCTION_ERROR = -1,
            /// <summary>
            /// Parameter errors sit in the -10 range, one member per argument position.
            /// </summary>
            PARAM1_ERROR = -10,
            PARAM2_ERROR = -11,
            PARAM3_ERROR = -13,
            /// <summary>
            /// Members from -100 onward form separate hundred-based ranges, so the range a code
            /// falls in can be read from its magnitude; this pair is the -100 range.
            /// </summary>
            BCC_ERROR = -100,
            BCC_M_ERROR = -101,
            /// <summary>
            /// The -120 to -124 range covers write, read, timeout and receive failures during a
            /// transfer.
            /// </summary>
            WRITE_ERROR = -120,
            READ_ERROR = -121,
            TIMEOUT_ERROR = -122,
            WRITE_COMPLETE_ERROR = -123,
            RECEIVE_ERROR = -124,
            /// <summary>
            /// The -130 range covers port-number and port-state failures, which arise before or
            /// while setting up the port rather than during a transfer.
            /// </summary>
            PORT_NO_ERROR = -130,
            INVALID_PORT_ERROR = -131,
            GET_COM_STATE_ERROR = -132,
            SET_COM_STATE_ERROR = -133,
            OT_IMPLEMENTED_ERROR = -140
        }


        //Datumsformate
        public enum ENDateFormat
        {
            /// <summary>
            /// The member's integer value is what a caller passes as GetTuneDateAsString's Int32
            /// Format argument after a cast. The trailing comments give the text layout each value
            /// selects.
            /// </summary>
            DATE_FORMAT_0 = 0,  //JJJJ-MM-TT
            DATE_FORMAT_1 = 1,  //JJJJ.MM.TT
            DATE_FORMAT_2 = 2,  //JJJJMMTT
            DATE_FORMAT_3 = 3,  //TT-MM-JJJJ
            DATE_FORMAT_4 = 4,  //TT.MM.JJJJ
            DATE_FORMAT_5 = 5,  //TTMMJJJJ
            /// <summary>
            /// Unlike the text layouts above, this member selects a Unix timestamp;
            /// GetTuneDateAsUnixTime returns the same kind of value as a UInt32 through its ref
            /// parameter instead.
            /// </summary>
            DATE_FORMAT_6 = 6,  //UNIX Timestamp
        }


        //Messsignal-Abtastrate
        public enum ENMeasurementDataRates
        {
            /// <summary>
            /// Members are whole numbers so that they can be cast directly to the Int32 arguments
            /// of the data-rate calls.
            /// </summary>
            DATARATE_10   = 10,
            /// <summary>
            /// An int-based enum cannot hold a fraction, so this member carries 17 even though its
            /// name reads 16_6; code that shows or calculates with the numeric value sees 17.
            /// </summary>
            DATARATE_16_6 = 17,
            DATARATE_50   = 50,
            DATARATE_60   = 60,
            DATARATE_400  = 400,
            DATARATE_1200 = 1200,
        }


        //Parametrieren des Messgerätes
        public enum ENMeasurementModes
        {
            // Dehnungsmessstreifen (DMS)
            MEAS_MODE_DMS_15mV_DC  =  0,
            /// <summary>
            /// Mode values are grouped by tens: 0 to 4, 10, 20, 30 and 31, and 40 to 46. Dividing a
            /// shown value by 10 with integer division gives its group; for example, 43 / 10 = 4
            /// lands in the 40 group.
            /// </summary>
            MEAS_MODE_DMS_15mV_AC  =  1,
            MEAS_MODE_DMS_30mV_DC  =  2,
            MEAS_MODE_DMS_30mV_AC  =  3,
            /// <summary>
            /// This is the last member of the first group; values 5 to 9 are unassigned, so casting
            /// one of them yields an unnamed member.
            /// </summary>
            MEAS_MODE_DMS_250mV_DC =  4,

            // Potentiometrische Sensoren (POTI)
            MEAS_MODE_POTI_20V     = 10,

            // Spannung (V)
            MEAS_MODE_U_20V        = 20,

            // Temperatur (TEMP)
            MEAS_MODE_PT100_300_AC = 30,
            /// <summary>
            /// This group ends at 31, leaving 32 to 39 undefined before the next group starts at
            /// 40.
            /// </summary>
            MEAS_MODE_PT100_600_AC = 31,

            // Widerstandsmessung (WID)
            MEAS_MODE_WID_200MOHM_AC =  40,
            /// <summary>
            /// The remaining 40-group members continue in steps of one up to 46.
            /// </summary>
            MEAS_MODE_WID_2OHM_AC    =  41,
            MEAS_MODE_WID_20UOHM_AC  =  42,
            MEAS_MODE_WID_200OHM_AC  =  43,
            MEAS_MODE_WID_2KOHM_AC   =  44,
            MEAS_MODE_WID_20KOHM_AC  =  45,
            MEAS_MODE_WID_200KOHM_AC =  46,
        }

        #endregion


        #region Public Methods


        #region voninternunbenutzt
 
        /// <summary>
        /// Builds one German line per recognised bit in the error value and joins the lines with
        /// "\n". It tests only bits 1, 2, 4, 16, 32 and 64, so bit 8 and every bit above 64 add no
        /// text. For example, error 19 (1 + 2 + 16) yields three lines: factory calibration, user
        /// setup and the 2.5 volt supply. An input of 0 returns an empty string. A negative value
        /// such as -1 has all tested bits set and so yields all six lines. The method reads no
        /// instance state but still needs an API9251 object to call.
        /// </summary>
        public String GetHardwareErrorDescription(Int32 error)
        {
            // Starting empty matters because each later branch checks Length to decide whether a
            // line already precedes its own.
            String strResult = "";

            // Each test masks a single bit and compares the result with that same bit, so the
            // outcome is independent of any other bits that are set.
            if ((error & 1) == 1)
            {
                // The first possible line needs no separator check, since nothing can come before
                // it. The "- {0}" format puts a dash in front of each message.
                strResult += String.Format("- {0}", "Keine gültige Werkskalibrierung gefunden! (EEPROM-Fehler)");
            }

            // Bit 2 is tested the same way and has its own message.
            if ((error & 2) == 2)
            {
                // The separator goes in front of the new line, not after the previous one, so the
                // result never ends with a trailing "\n".
                if (strResult.Length > 0) { strResult += "\n"; }
                strResult += String.Format("- {0}", "Keinen gültigen User Setup gefunden! (EEPROM-Fehler)");
            }

            // Bit 4 is tested the same way.
            if ((error & 4) == 4)
            {
                if (strResult.Length > 0) { strResult += "\n"; }
                // All three EEPROM messages come from the lowest three bits.
                strResult += String.Format("- {0}", "Keinen gültigen Datencontainer gefunden! (EEPROM-Fehler)");
            }

            // The mask jumps from 4 to 16, so a value of 8 alone returns an empty string.
            if ((error & 16) == 16)
            {
                if (strResult.Length > 0) { strResult += "\n"; }
                // The supply-voltage messages use bits 16, 32 and 64, one bit per voltage.
                strResult += String.Format("- {0}", "Speisung 2.5 Volt geprüft und außer Toleranz!");
            }

            // Bit 32 follows the same pattern as bit 16.
            if ((error & 32) == 32)
            {
                if (strResult.Length > 0) { strResult += "\n"; }
                strResult += String.Format("- {0}", "Speisung 5 Volt geprüft und außer Toleranz!");
            }

            // Bit 64 is the highest bit this method examines.
            if ((error & 64) == 64)
            {
                if (strResult.Length > 0) { strResult += "\n"; }
                // This message is the last line whenever bit 64 is set, because the bits are
                // tested in ascending order.
                strResult += String.Format("- {0}", "Speisung 10 Volt geprüft und außer Toleranz!");
            }


            // The string holds the lines in ascending bit order, separated by a bare "\n" with no
            // carriage return.
            return strResult;
        }

        #endregion
        #endregion

    }
}
