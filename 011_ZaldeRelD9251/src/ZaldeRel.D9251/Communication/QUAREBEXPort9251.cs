using System;
using System.Text;
using System.IO;

using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Contracts;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Bases.CFile;

namespace ZaldeRel.D9251.Communication
{
    /// <summary>
    /// Speziele Portklasse für Command9251 Geräte
    /// </summary>
    public class QUAREBEXPort9251 : QUAREBEXPortRS
    {
        #region Private

        /// <summary>
        /// Port ID des Com-Ports (numerischer Teil von CommName)
        /// </summary>
        private readonly int ComPortId;

        #endregion

        #region Public

        /// <summary>
        /// Information ob ein SOPM angeschlossen ist.
        /// </summary>
        public bool IsSopm;

        /// <summary>
        /// Constructor für QUAREBEXPort9251
        /// </summary>
        /// <param name="Settings">Einstellungen der Schnittstelle</param>
        /// <param name="isComLogger">true, wenn die Kommunikation protokolliert werden soll</param>
        public QUAREBEXPort9251(IFAComInterfaceSettings Settings, bool isComLogger)
            : this((EFAComEnumsTyp)Settings.Typ, (EFAComEnumsMode)Settings.Mode, Settings.Name, Settings.BaudRate, (EFAComEnumsDataFormat)Settings.Para, isComLogger)
        {
        }

        /// <summary>
        /// Initalisieren der IntPort-Variabel
        /// </summary>
        public int IntPort = -1;

        /// <summary>
        /// Constructor für QUAREBEXPort9251
        /// </summary>
        /// <param name="FriendlyName">Windows Bezeichnung (z.B COMX (xxx))</param>
        public QUAREBEXPort9251(EFAComEnumsTyp Typ, EFAComEnumsMode Mode, string FriendlyName, int Baudrate, EFAComEnumsDataFormat DataFormat, bool isComLogger)
            : base(Typ, Mode, FriendlyName, Baudrate, DataFormat, isComLogger)
        {
            // Port bestimmen
            CommName = FriendlyName.Split(new Char[] { ' ' })[0];

            // Update Port-ID simple
            if (QUAREBEXFormat.GetNumericStr(CommName).Length > 0)
            {
                this.ComPortId = (int)QUAREBEXFormat.GetNumeric(CommName);
            }

            this.OnlineSettingsUpdate(Baudrate, DataFormat);
        }

        #endregion

        #region Private-Methoden

        /// <summary>
        /// intern etwas in ComLogger schreiben
        /// </summary>
        /// <param name="text"></param>
        private void LogDataLocal(string text)
        {
            if (IsComLogger)
            {
                LogData(text);
            }
        }

        #endregion

        #region Overrides Methoden

        /// <summary>
        /// Flag um genau abzufragen, ob ein Port offen ist. Also den Port verwendet 9x interfaces
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                if (IntPort > -1)
                { return true; }
                return false;
            }
        }

        /// <summary>
        /// Öffnet die serielle Schnittstelle für die Verwendung der 91xx Geräte
        /// </summary>
        /// <returns>true, wenn der Port korrekt geöffnet werden konnte;</returns>
        public override bool Open()
        {
            this.ResetStatus();

            {
                try
                {
                    // Prüfen ob wir den Port bereits gefunden haben
                    if (IsOpen)
                    {
                        return true;
                    }

                    string TimeNow = DateTime.Now.ToString("yyyy-MM-dd");
                    string TempPath = System.Environment.GetEnvironmentVariable("TEMP") + "\\LORDANO_9251_" + TimeNow;

                    // Logger bilden
                    if (this.IsComLogger)
                    {
                        // Logging Pfad im TEMP-Ordner erstellen
                        if (this.ComLogger == null)
                        {
                            string filename = String.Format("{0}{1}{2}{3}", TempPath, "_COM", this.ComPortId, ".log");
                            filename = QUAREBEXFile.GetValidFilenameLfdNr(filename);
                            this.ComLogger = new System.IO.StreamWriter(filename);
                        }

                        this.LogDataLocal(String.Format("9251 OpenInterface Port {0} ({1})", this.ComPortId, this.IntPort));
                    }

                    //Timeout auf x Millisekunden setzen
                    API9251.SetResponseTimeoutMs(2000);

                    //Schnittstelle öffnen
                    this.IntPort = API9251.OpenInterface(this.ComPortId);
                    this.LogDataLocal(String.Format("\t\tBack Port {0} == {1}", this.ComPortId, this.IntPort));

                    if (this.IntPort < 0)
                    {
                        this._ErrorCode = Get9251ErrorCode(IntPort);
                        this.LogDataLocal(String.Format("OpenInterface Error {0})", this._ErrorCode));
                    }

                    return (this._ErrorCode == EFAComEnumsError.NONE);
                }
                catch (System.DllNotFoundException)
                {
                    this._ErrorCode |= EFAComEnumsError.DEVICE_ACTION_REQUIRED;
                    return false;
                }
                catch (System.Exception)
                {
                    this._ErrorCode |= EFAComEnumsError.INT_ERROR;
                    return false;
                }
            }
        }

        /// <summary>
        /// Schliesst die serielle Schnittstelle
        /// </summary>
        /// <returns>true, wenn der Port korrekt geschlossen werden konnte;</returns>
        public override bool Close()
        {
            int IntPort = this.IntPort;
            int back = 0;

            this.LogDataLocal(String.Format("9206 CloseInterface Port {0} ({1})", this.ComPortId, this.IntPort));

            // Port geschlossen?
            if (IntPort > -1)
            {
                back = API9251.CloseInterface(IntPort);
                this.LogDataLocal(String.Format("\t\t\tBack =  Port {0} ({1})", this.ComPortId, back));

                // Prüfen ob Port geschlossen --> dann ist Back == 1
                if (back == 1)
                {
                    this.IntPort = -1;
                }
            }

            return (back == 1);
        }

        #endregion

        #region Serielle-Kommandos analog API 9x interface
        /// <summary>
        /// WriteCommand is the basic function to send commands to the 9x interface. The function sends the
        /// string from the string variable CommandReq to the 9x interface connected at the COM port of the computer.
        /// </summary>
        /// <param name="command">String variable to command.</param>
        /// <returns>true, wenn der string erfolgreich gesendet wurde</returns>
        public bool WriteCommand(string command)
        {
            StringBuilder intCommand = new StringBuilder(command);

            int back = API9251.WriteCommand(this.IntPort, intCommand);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("WriteCommand Error {0})", back));
                return false;
            }
            return true;
        }

        /// <summary>
        /// WriteReadCommand is the basic function to send commands to and read the answer from the 9x interface.
        /// The function sends the string from the string variable CommandReq to the 9x interface connected at the COM port of the computer.
        /// </summary>
        /// <param name="command">String variable to command.</param>
        /// <param name="answer">Der Rückgabestring</param>
        /// <returns>true, wenn der string erfolgreich gesendet wurde</returns>
        public bool WriteReadCommand(string command, ref string answer)
        {
            StringBuilder intCommand = new StringBuilder(command);
            StringBuilder responseCommand = new StringBuilder(1024);

            int back = API9251.WriteReadCommand(this.IntPort, intCommand, responseCommand);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("WriteReadCommand Error {0})", back));
                return false;
            }

            answer = responseCommand.ToString();
            return true;
        }

        /// <summary>
        /// Returns the value of FieldbusType
        /// </summary>
        public int FieldbusType
        {
            get
            {
                int i = -1;
                int back = API9251.GetFieldbusType(this.IntPort, ref i);

                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("GetFieldbusType Error {0})", back));
                }

                return i;
            }
        }

        /// <summary>
        /// Returns the state of TEDS
        /// </summary>
        public int GetTedsActive
        {
            get
            {
                int i = 0;
                int back = API9251.GetTedsActive(this.IntPort, ref i);

                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("GetTedsActive Error {0})", back));
                }

                return i;
            }
        }

        /// <summary>
        /// Returns or sets sensor input. 0 = Sensor input, 2 = Teach Pads, 3 = SOPM (90xx and 93xx only).
        /// </summary>
        public int MeasurementInput
        {
            get
            {
                int i = 0;
                int back = API9251.GetMeasurementInput(this.IntPort, ref i);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("Measurement Input {0})", back));
                }

                return i;
            }
            set
            {
                int back = API9251.SetMeasurementInput(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets the unit.
        /// </summary>
        public string Unit
        {
            get
            {
                StringBuilder SbUnit = new StringBuilder(13);
                int back = API9251.GetUnit(this.IntPort, SbUnit);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("Unit Error {0})", back));
                }
                return (SbUnit.ToString().Trim());
            }
            set
            {
                StringBuilder Unit = new StringBuilder(13);

                Unit.Append(value); // setzt immer die passende Länge

                int back = API9251.SetUnit(this.IntPort, Unit);

                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets mean value calculation
        /// </summary>
        public int MovingAverageCalculation
        {
            get
            {
                int i = 0;
                int back = API9251.GetMovingAverageCalculation(this.IntPort, ref i);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("MovingAverageCalculation Error {0})", back));
                }
                return i;
            }
            set
            {
                int back = API9251.SetMovingAverageCalculation(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets sampling value
        /// </summary>
        public int MeasurementDatarate
        {
            get
            {
                int i = 0;
                int back = API9251.GetMeasurementDatarate(this.IntPort, ref i);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("MeasurementDatarate Error {0})", back));
                }
                return i;
            }
            set
            {
                int back = API9251.SetMeasurementDatarate(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets the excitation
        /// </summary>
        public int Excitation
        {
            get
            {
                int i = 0;
                int back = API9251.GetExcitation(this.IntPort, ref i);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("Excitation Error {0})", back));
                }
                return i;
            }
            set
            {
                int back = API9251.SetExcitation(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }


        /// <summary>
        /// Returns or sets function of digital input 1
        /// </summary>
        public int FunctionDigitalInput1
        {
            get
            {
                int fdi = 0;
                int back = API9251.GetFunctionDigitalInput1(this.IntPort, ref fdi);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("FunctionDigitalInput1 Error {0})", back));
                }
                return fdi;
            }
            set
            {
                int back = API9251.SetFunctionDigitalInput1(this.IntPort, value);

                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets function of digital input 2
        /// </summary>
        public int FunctionDigitalInput2
        {
            get
            {
                int fdi = 0;
                int back = API9251.GetFunctionDigitalInput2(this.IntPort, ref fdi);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("FunctionDigitalInput2 Error {0})", back));
                }
                return fdi;
            }
            set
            {
                int back = API9251.SetFunctionDigitalInput2(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets function of digital output 1
        /// </summary>
        public int FunctionDigitalOutput1
        {
            get
            {
                int fdo = 0;
                int back = API9251.GetFunctionDigitalOutput1(this.IntPort, ref fdo);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("FunctionDigitalOutput1 Error {0})", back));
                }
                return fdo;
            }
            set
            {
                int back = API9251.SetFunctionDigitalOutput1(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets function of digital output 2
        /// </summary>
        public int FunctionDigitalOutput2
        {
            get
            {
                int fdo = 0;
                int back = API9251.GetFunctionDigitalOutput2(this.IntPort, ref fdo);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("FunctionDigitalOutput2 Error {0})", back));
                }
                return fdo;
            }
            set
            {
                int back = API9251.SetFunctionDigitalOutput2(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// The function returns the limit values of digital output 1.
        /// </summary>
        public virtual int GetLimitValuesDigitalOutput1(ref float fltLowerLimitValueUserUnit, ref float fltUpperLimitValueUserUnit)
        {
            int back = API9251.GetLimitValuesDigitalOutput1(this.IntPort, ref fltLowerLimitValueUserUnit, ref fltUpperLimitValueUserUnit);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("GetLimitValuesDigitalOutput1 Error {0})", back));
            }

            return back;
        }

        /// <summary>
        /// The command sets the limit values of digital output 1.
        /// </summary>
        public virtual int SetLimitValuesDigitalOutput1(float fltLowerLimitValueUserUnit, float fltUpperLimitValueUserUnit)
        {
            int back = -1;

            back = API9251.SetLimitValuesDigitalOutput1(this.IntPort, fltLowerLimitValueUserUnit, fltUpperLimitValueUserUnit);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("SetLimitValuesDigitalOutput1 Error {0})", back));
            }

            return back;
        }

        /// <summary>
        /// The function returns the limit values of digital output 2.
        /// </summary>
        public virtual int GetLimitValuesDigitalOutput2(ref float fltLowerLimitValueUserUnit, ref float fltUpperLimitValueUserUnit)
        {
            int back = API9251.GetLimitValuesDigitalOutput2(this.IntPort, ref fltLowerLimitValueUserUnit, ref fltUpperLimitValueUserUnit);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("GetLimitValuesDigitalOutput2 Error {0})", back));
            }

            return back;
        }

        /// <summary>
        /// The command sets the limit values of digital output 2.
        /// </summary>
        public virtual int SetLimitValuesDigitalOutput2(float fltLowerLimitValueUserUnit, float fltUpperLimitValueUserUnit)
        {
            int back = -1;

            back = API9251.SetLimitValuesDigitalOutput2(this.IntPort, fltLowerLimitValueUserUnit, fltUpperLimitValueUserUnit);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("SetLimitValuesDigitalOutput2 Error {0})", back));
            }

            return back;
        }

        /// <summary>
        /// The function returns the mmnimum, maximum and AD value of the measurement.
        /// </summary>
        public virtual float[] GetMinimumMaximum
        {
            get
            {
                float[] floatValues = new float[3];
                int back = API9251.GetMinimumMaximum(IntPort, ref floatValues[0], ref floatValues[1], ref floatValues[2]);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("GetMinimumMaximum Error {0})", back));
                }
                return floatValues;
            }
        }

        /// <summary>
        /// The command sets the minimum and maximum values of the measured value acquisition to (0,0).
        /// </summary>
        public virtual bool ResetMinimumMaximum()
        {
            int back = API9251.ResetMinimumMaximum(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("ResetMinimumMaximum Error {0})", back));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The function returns the tare value of the measurement.
        /// </summary>
        public virtual float GetTare
        {
            get
            {
                float floatValue = 0.0f;
                int back = API9251.GetTare(this.IntPort, ref floatValue);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("GetTare Error {0})", back));
                }
                return floatValue;
            }
        }

        /// <summary>
        /// The command sets the tare value of the measurement to zero.
        /// </summary>
        public virtual bool ResetTare()
        {
            int back = API9251.ResetTare(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("ResetTare Error {0})", back));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The command sets the measured value as tare value.
        /// </summary>
        public virtual bool MeasureTare()
        {
            int back = API9251.MeasureTare(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("MeasureTare Error {0})", back));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The function returns or sets the decimal places of the measurement.
        /// </summary>
        public int Decimalplace
        {
            get
            {
                int i = 0;
                int back = API9251.GetDecimals(IntPort, ref i);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("Decimalplace Error {0})", back));
                }
                return i;
            }
            set
            {
                int back = API9251.SetDecimals(IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }


        /// <summary>
        /// Load the default settings of the 9251interface.
        /// </summary>
        public virtual bool SetDefaultSettings()
        {
            int back = API9251.SetDefaultSettings(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("SetDefaultSettings Error {0})", back));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The function returns or sets the sensor calibration value low of the input channel.
        /// </summary>
        public float CalibrationValueInputLow
        {
            get
            {
                float fltValue = 0.0f;
                int back = API9251.GetCalibrationValueInputLow(this.IntPort, ref fltValue);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("CalibrationValueInputLow Error {0})", back));
                }
                return fltValue;
            }
            set
            {
                int back = API9251.SetCalibrationValueInputLow(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// The function returns or sets the sensor calibration value high of the input channel.
        /// </summary>
        public float CalibrationValueInputHigh
        {
            get
            {
                float fltValue = 0.0f;
                int back = API9251.GetCalibrationValueInputHigh(this.IntPort, ref fltValue);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("CalibrationValueInputHigh Error {0})", back));
                }
                return fltValue;
            }
            set
            {
                int back = API9251.SetCalibrationValueInputHigh(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// The function returns or sets tthe value low of the calibration on the input channel in user units.
        /// Remark: if this value is changed, the datas written in the sensor eeprom changes to!!!! Pls note only written settings if wanted
        /// </summary>
        public float ScaleValueInputLow
        {
            get
            {
                float fltValue = 0.0f;
                int back = API9251.GetScaleValueInputLow(this.IntPort, ref fltValue);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("ScaleValueInputLow Error {0})", back));
                }
                return fltValue;
            }
            set
            {
                int back = API9251.SetScaleValueInputLow(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// The function returns or sets the value high of the calibration on the input channel in user units.
        /// </summary>
        public float ScaleValueInputHigh
        {
            get
            {
                float fltValue = 0.0f;
                int back = API9251.GetScaleValueInputHigh(this.IntPort, ref fltValue);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("ScaleValueInputHigh Error {0})", back));
                }
                return fltValue;
            }
            set
            {
                int back = API9251.SetScaleValueInputHigh(this.IntPort, value);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Calculating the two values for the computation by evaluation of the values 'scale value low', 'sensor calibration value low', 'scale value high' and 'sensor calibration value high'
        /// </summary>
        public virtual float[] GetCalculatedCalibrationValuesInput()
        {
            float[] floatValues = new float[2];
            int back = API9251.GetCalculatedCalibrationValuesInput(this.IntPort, ref floatValues[0], ref floatValues[1]);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("GetCalculatedCalibrationValuesInput Error {0})", back));
            }

            return floatValues;
        }

        /// <summary>
        /// Calculating the two values for the computation by evaluation of the values 'scale value low', 'sensor calibration value low', 'scale value high' and 'sensor calibration value high'.
        /// </summary>
        public virtual bool CalculateCalibrationValuesInput()
        {
            int back = API9251.CalculateCalibrationValuesInput(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("CalculateCalibrationValuesInput Error {0})", back));
                return false;
            }
            return true;
        }

        /// <summary>
        /// teach the input values, wich are measured, to member CalibrationValueInputLow
        /// </summary>
        /// <returns></returns>
        public virtual bool TeachInCalibrationValueInputLow()
        {
            int back = API9251.TeachInCalibrationValueInputLow(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("TeachInCalibrationValueInputLow Error {0})", back));
                return false;
            }
            return true;
        }

        /// <summary>
        /// teach the input values, wich are measured, to member CalibrationValueInputHigh
        /// </summary>
        /// <returns></returns>
        public virtual bool TeachInCalibrationValueInputHigh()
        {
            int back = API9251.TeachInCalibrationValueInputHigh(this.IntPort);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("TeachInCalibrationValueInputHigh Error {0})", back));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The function returns the current measured value as integer value and as a floating-point value in
        /// user units, the AD value, the status registers of each function for input and output status and the
        /// status of the digital output
        /// </summary>
        public float GetValue9251
        {
            get
            {
                float fltUserValue = 0.0f, fltMinValue = 0.0f, fltMaxValue = 0.0f, fltTareValue = 0.0f,
                    fltEmaValue = 0.0f, fltSynValue = 0.0f, fltDeltaValue = 0.0f, fltPer10Value = 0.0f,
                    fltAnaValue = 0.0f;

                int intRawValue = 0, intAdValue = 0, intState = 0, intInputState = 0, intStateDmsOutputs = 0,
                    intStateRecognition = 0, intStateIncoming = 0, intStateInMotion = 0,
                    intStateParameterEnum = 0;

                int back = API9251.GetValue(this.IntPort, ref fltUserValue, ref intRawValue, ref fltMinValue, ref intAdValue, ref fltMaxValue,
                    ref intState, ref fltTareValue, ref intInputState, ref fltEmaValue, ref intStateDmsOutputs,
                    ref fltSynValue, ref intStateRecognition, ref fltDeltaValue, ref intStateIncoming, ref fltPer10Value,
                    ref intStateInMotion, ref fltAnaValue, ref intStateParameterEnum);

                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("GetValue9251 {0})", back));
                }

                return fltUserValue;
            }
        }

        /// <summary>
        /// Returns the sensor type (sensor information).
        /// </summary>
        public string SensorType
        {
            get
            {
                StringBuilder SbSensorType = new StringBuilder(21);
                int back = API9251.GetSensorType(this.IntPort, SbSensorType);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("SensorType Error {0})", back));
                }
                return (SbSensorType.ToString().Trim());
            }
        }

        /// <summary>
        /// Returns the serial number of the sensor as string.
        /// </summary>
        public string SerialNr
        {
            get
            {
                StringBuilder SensorSerial = new StringBuilder(21);
                int back = API9251.GetSerialNr(IntPort, SensorSerial);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("SerialNr Error {0})", back));
                }
                return (SensorSerial.ToString().Trim());
            }
        }

        /// <summary>
        /// The function returns the date and time of the last tune as an UNIX time.
        /// </summary>
        public DateTime TuneDate
        {
            get
            {
                uint unixTime = 0;
                int back = API9251.GetTuneDateAsUnixTime(IntPort, ref unixTime);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("TuneDate Error {0})", back));
                }
                DateTime dt = new DateTime(1970, 1, 1);
                return dt.AddSeconds(unixTime);
            }
        }

        /// <summary>
        /// The function returns the number of tunes.
        /// </summary>
        public int TuneCounter
        {
            get
            {
                int tuneCounter = 0;
                int back = API9251.GetTuneCounter(IntPort, ref tuneCounter);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("TuneCounter Error {0})", back));
                }
                return tuneCounter;
            }
        }

        /// <summary>
        /// Returns or sets the device description.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder string129 = new StringBuilder(151);
                int back = API9251.GetDescription(IntPort, string129);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("Description Error {0})", back));
                }
                return (string129.ToString().Trim());
            }
            set
            {
                StringBuilder string129 = new StringBuilder(151);
                string129.Append(value);
                if (string129.Length == 0)
                {
                    string129.Append(" ");
                }
                int back = API9251.SetDescription(IntPort, string129);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns or sets the device name.
        /// </summary>
        public string DeviceName
        {
            get
            {
                StringBuilder string50 = new StringBuilder(51);
                int back = API9251.GetDeviceName(IntPort, string50);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("DeviceName Error {0})", back));
                }
                return (string50.ToString().Trim());
            }
            set
            {
                StringBuilder string50 = new StringBuilder(51);
                string50.Append(value);
                if (string50.Length == 0)
                {
                    string50.Append(" ");
                }
                int back = API9251.SetDeviceName(IntPort, string50);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                }
            }
        }

        /// <summary>
        /// Returns special software options.
        /// </summary>
        public int SpecialSoftwareOptions1
        {
            get
            {
                int intRetval = 0;
                int back = API9251.GetSpecialSoftwareOptions1(IntPort, ref intRetval);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("SpecialSoftwareOptions1 Error {0})", back));
                }

                return intRetval;
            }
        }

        /// <summary>
        /// true, wenn SpecialSoftwareOptions2 gesetzt ist (Gerät mit Poti/DMS)
        /// </summary>
        public bool DeviceWithPotiDms
        {
            get
            {
                return (this.SpecialSoftwareOptions2 >= 1);
            }
        }

        /// <summary>
        /// Returns special software options.
        /// </summary>
        public int SpecialSoftwareOptions2
        {
            get
            {
                int intRetval = 0;
                int back = API9251.GetSpecialSoftwareOptions2(IntPort, ref intRetval);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("SpecialSoftwareOptions2 Error {0})", back));
                }

                return intRetval;
            }
        }

        /// <summary>
        /// Returns the software version of the device.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                StringBuilder string20 = new StringBuilder(21);
                int back = API9251.GetSoftwareVersion(IntPort, string20);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("SoftwareVersion Error {0})", back));
                }
                return (string20.ToString().Trim());
            }
        }

        /// <summary>
        /// Gets the commoption.
        /// </summary>
        public KommOptionen9251 CommOption
        {
            get
            {
                int intRetval = 0;
                int back = API9251.GetComOptions(IntPort, ref intRetval);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("CommOption Error {0})", back));
                }

                return (KommOptionen9251)intRetval;
            }
        }

        /// <summary>
        /// Returns sensoric options
        /// </summary>
        public int SensoricOption
        {
            get
            {
                int intRetval = 0;
                int back = API9251.GetSensoricOptions(IntPort, ref intRetval);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("SensoricOption Error {0})", back));
                }

                return intRetval;
            }
        }

        /// <summary>
        /// Returns actual update rate of the communication
        /// </summary>
        public int CommCounter
        {
            get
            {
                int intRetval = 0;
                int back = API9251.GetCommCounter(IntPort, ref intRetval);
                if (back != 1)
                {
                    this._ErrorCode |= this.Get9251ErrorCode(back);
                    this.LogDataLocal(String.Format("CommCounter Error {0})", back));
                }

                return intRetval;
            }
        }

        /// <summary>
        /// Returns special hardware options
        /// </summary>
        public int DeviceFunctionOption(int intOption)
        {
            int intRetval = 0;
            int back = API9251.GetDeviceFunctionOption(IntPort, intOption, ref intRetval);
            if (back != 1)
            {
                this._ErrorCode |= this.Get9251ErrorCode(back);
                this.LogDataLocal(String.Format("DeviceFunctionOption Error {0})", back));
            }

            return intRetval;
        }

        /// <summary>
        /// Überprüfung des DLLErrorCodes. Passe die Error-Codes der DLL auf Lordano Codes an.
        /// </summary>
        /// <param name="dllError">Error code der DLL errFuncCallOK = 1</param>
        /// <returns></returns>
        private EFAComEnumsError Get9251ErrorCode(int dllError)
        {
            API9251.ENErrors e = (API9251.ENErrors)dllError;

            switch (e)
            {
                case API9251.ENErrors.PORT_NO_ERROR:
                    return EFAComEnumsError.PORT_ERROR;
                case API9251.ENErrors.INVALID_PORT_ERROR:
                    return EFAComEnumsError.INVALID_PORT;
                case API9251.ENErrors.GET_COM_STATE_ERROR:
                    return EFAComEnumsError.PORT_NOT_FOUND;
                case API9251.ENErrors.SET_COM_STATE_ERROR:
                    return EFAComEnumsError.PORT_SETTINGS_ERROR;
                case API9251.ENErrors.READ_ERROR:
                    return EFAComEnumsError.DEVICE_TIMEOUT;
                case API9251.ENErrors.WRITE_ERROR:
                    return EFAComEnumsError.DEVICE_ANSWER_ERROR;
                case API9251.ENErrors.RECEIVE_ERROR:
                    return EFAComEnumsError.DEVICE_CONRERROR;
                case API9251.ENErrors.TIMEOUT_ERROR:
                    return EFAComEnumsError.DEVICE_CON_TIMEOUT;
                case API9251.ENErrors.WRITE_COMPLETE_ERROR:
                    return EFAComEnumsError.WRITE_COMPLETE_ERROR;

                case API9251.ENErrors.FUNCTION_ERROR:
                    return EFAComEnumsError.FUNCTION_ERROR;
                case API9251.ENErrors.PARAM1_ERROR:
                    return EFAComEnumsError.PARAM1_ERROR;
                case API9251.ENErrors.PARAM2_ERROR:
                    return EFAComEnumsError.PARAM2_ERROR;
                case API9251.ENErrors.PARAM3_ERROR:
                    return EFAComEnumsError.PARAM3_ERROR;

                case API9251.ENErrors.BCC_M_ERROR:
                    return EFAComEnumsError.DEVICE_CHECKSUM_ERROR;
                case API9251.ENErrors.BCC_ERROR:
                    return EFAComEnumsError.CHECKSUM_ERROR;

                default:
                    return EFAComEnumsError.INT_ERROR;
            }
        }
        #endregion

        #region Enum

        /// <summary>
        /// ENUM für Kommunikationsoptionen des Gerätes
        /// </summary>
        public enum KommOptionen9251
        {
            /// <summary>
            /// Port USB
            /// </summary>
            USB = 0
        }

        #endregion

    }//Klasse
}//NS
