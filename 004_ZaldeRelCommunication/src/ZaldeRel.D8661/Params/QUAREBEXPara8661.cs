/*
 * Holds the parameter set of an 8661 device and moves it between these fields and the device port.
 * DoReadFromDevice queries each value through QUAREBEXPort8661 properties, and DoWriteToDevice
 * sends the stored values back, with the per-channel settings sent as two grouped calls. Both
 * transfers run as a chain of steps: access the port, check its ErrorCode, report a failure to the
 * shared ProgressDialog, call ResetStatus, advance the progress and test NeedThreadAbort. A read
 * copies its results into the fields only when no step failed, and a successful transfer ends with
 * the device's InitMeasData. The remaining members turn an error bit mask into text, build a print
 * table from the fields and raise two events that the UI can answer.
 */
using System;
using System.Text;
using System.Data;
using System.IO;

using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Print;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Attributs;

using ZaldeRel.Resources.Properties;

using ZaldeRel.D8661.Communication;
using ZaldeRel.D8661.Device;

using System.Windows.Forms;


namespace ZaldeRel.D8661.Params
{
    /// <summary>
    /// Parameter set for the 8661 on top of QUAREBEXParameterBase. The attributed public fields are
    /// the stored values, each tagged with a section, a key and a default text. The two
    /// unattributed flags only steer what DoWriteToDevice does. Port and Device come from the
    /// constructor, and both transfer methods use them.
    /// </summary>
    public class QUAREBEXPara8661 : QUAREBEXParameterBase
    {
        #region Consts
        /// <summary>
        /// Ident passed to the base constructor. After a read with a device present, Info_Ident is
        /// rebuilt as "par" plus the device type name, so the two idents need not match.
        /// </summary>
        public const string PARAMETERIDENT = "par8661";
        #endregion

        #region Felder
        //IST -Werte
        [FAParamAttribSettingsField(EFAParaSec.AllgData, "DeviceType", "8661")]
        public string DEVICETYP;

        /// <summary>
        /// Number of averaged values, read from the device as is. On write it can be replaced by 0
        /// when the device's communication counter is below 1 and IncrementCounterMode is 0.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Average", "0")]
        public int Average;
        /// <summary>
        /// Cycle mode. A read stores the value derived from the device answer, and when the device
        /// returns a negative value it falls back to 0 or 1 depending on Average. On write it goes
        /// out only when the device reports a communication counter of at least 1.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "IncrementCounterMode", "0")]
        public int IncrementCounterMode;

        /// <summary>
        /// Unit texts for the four channels, sent together with conversion factors and decimal
        /// places in the single SetEnza call. GetDataTableForPrint calls ToString on each of them,
        /// so they must hold a non-null value when printing.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Unit_Torque", "")]
        public string Unit_Torque;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Unit_Speed", "")]
        public string Unit_Speed;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Unit_Angle", "")]
        public string Unit_Angle;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Unit_Power", "")]
        public string Unit_Power;

        /// <summary>
        /// Decimal places per channel. A read takes each one from its own port query, while a write
        /// sends them only inside SetEnza.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Decimalplace_Torque", "0")]
        public int Decimalplace_Torque;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Decimalplace_Speed", "0")]
        public int Decimalplace_Speed;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Decimalplace_Angle", "0")]
        public int Decimalplace_Angle;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Decimalplace_Power", "0")]
        public int Decimalplace_Power;

        /// <summary>
        /// Conversion factors per channel, defaulting to 1 in the attribute. A read stores what the
        /// device reports, and a write passes them to SetEnza in the order torque, speed, angle,
        /// power.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "ConversionFactor_Torque", "1")]
        public float ConversionFactor_Torque;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "ConversionFactor_Speed", "1")]
        public float ConversionFactor_Speed;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "ConversionFactor_Angle", "1")]
        public float ConversionFactor_Angle;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "ConversionFactor_Power", "1")]
        public float ConversionFactor_Power;

        /// <summary>
        /// After a read this holds the device type text with " 1/" and the splay value appended.
        /// For example, a type text "ABCD" and a splay value of 5 give "ABCD 1/5".
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "SensorType", "")]
        public string SensorType;
        /// <summary>
        /// Serial number kept as text, taken unchanged from the port and printed in the device
        /// section.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Serial_No", "0")]
        public string Serial_No;
        /// <summary>
        /// Calibration date from the device. It is printed through DateTime.ToString, so its format
        /// follows the current culture.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "CalibrationDate", "1.1.0001")]
        public DateTime CalibrationDate;

        /// <summary>
        /// Four limit slots. Each slot has its value here, a reference quantity in RelationLimit_n
        /// and a mode in TypeLimit_n, and all twelve reach the device together through SetEnzb.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Limit_1", "0")]
        public float Limit_1;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Limit_2", "0")]
        public float Limit_2;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Limit_3", "0")]
        public float Limit_3;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Limit_4", "0")]
        public float Limit_4;

        /// <summary>
        /// Reference quantity per limit slot. GetDataTableForPrint uses it as an index into five
        /// reference texts, so printing needs a value from 0 to 4.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "RelationLimit_1", "0")]
        public int RelationLimit_1;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "RelationLimit_2", "0")]
        public int RelationLimit_2;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "RelationLimit_3", "0")]
        public int RelationLimit_3;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "RelationLimit_4", "0")]
        public int RelationLimit_4;

        /// <summary>
        /// Mode per limit slot. For printing it indexes a three-entry text array, so it must lie in
        /// 0 to 2.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "TypeLimit_1", "0")]
        public int TypeLimit_1;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "TypeLimit_2", "0")]
        public int TypeLimit_2;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "TypeLimit_3", "0")]
        public int TypeLimit_3;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "TypeLimit_4", "0")]
        public int TypeLimit_4;

        /// <summary>
        /// Splay divisor, default 1. DoWriteToDevice sends MeasurementRange only when this differs
        /// from 1, and the print shows it as the "1/n" part of the small range.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "SplayValue", "1")]
        public float SplayValue;
        /// <summary>
        /// Range selector. A value of 0 prints as the large range with "1/1", and any other value
        /// prints as the small range with the splay divisor.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "MeasurementRange", "1")]
        public int MeasurementRange;
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "LowerScaleValue", "0")]
        public int LowerScaleValue;
        /// <summary>
        /// End of the measuring range, taken from the port's MesbereichEnde after a read and again
        /// after a write. It is cast to int, so a fractional value such as 12.7 becomes 12.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "UpperScaleValue", "10")]
        public int UpperScaleValue;

        /// <summary>
        /// Integrated options as reported by the port, stored unchanged.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "IntegratedOptions", "0")]
        public QUAREBEXPort8661.IntegrierteOptionen8661 IntegratedOptions;
        /// <summary>
        /// Firmware text from the device. The print shows it as the software version at the head of
        /// the device section.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "Firmwareversion", "0")]
        public string FirmwareVersion;
        /// <summary>
        /// Communication counter read as an int and stored here as its decimal text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Charakteristika, "KommunikationsZaehler", "0")]
        public string KommunikationsZaehler;


        /// <summary>
        /// Has no settings attribute, so it is not persisted with the others. When true,
        /// DoWriteToDevice asks the port to reset the device error status after the single-value
        /// steps.
        /// </summary>
        public bool IsErrorReset;
        /// <summary>
        /// Has no settings attribute either. When true, DoWriteToDevice calls the port's
        /// ResetOverloadTorque right after the optional error reset.
        /// </summary>
        public bool IsOverloadReset;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Needs the port used for every transfer, which the transfer methods cast to
        /// QUAREBEXPort8661. Device may be null, and each use of it in this class is guarded.
        /// </summary>
        public QUAREBEXPara8661(QUAREBEXPortBase Port, IFADevice Device)
            : base(PARAMETERIDENT)
        {
            // The device type is set before New() runs, so New already sees the 8661 type.
            this.DeviceTyp = EFASupportetDevice91xx.D8661;
            // Called before Port and Device are assigned below, so it runs without the port and
            // device given here.
            this.New();
        
          
            // Stored for the transfer methods, which cast it to QUAREBEXPort8661.
            this.Port = Port;
            this.Device = Device;

            // Records the running application's product version in the parameter info.
            this.Info_Version_SW = Application.ProductVersion;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Reads every parameter from the device into local variables, in a fixed order, reporting
        /// each failed query to the progress dialog without stopping. Only when every step
        /// succeeded are the locals copied into the fields. Info fields are then updated, and the
        /// device re-initialises its measurement data from this object. On failure the fields keep
        /// their previous values.
        /// </summary>
        protected override void DoReadFromDevice()
        {
            // Receives the message for whichever step failed last. It is handed to the dialog
            // right away, so earlier messages are not collected here.
            string strErrorAnzahl;

            // Port must be a QUAREBEXPort8661. With any other type p is null and the first
            // ErrorCode access throws.
            QUAREBEXPort8661 p = Port as QUAREBEXPort8661;

            // Starts the progress display for this read under the "8661Read" key. Each completed
            // step calls DoIncrementNextSafe.
            ProgressDialog.DoBeginSafe(0, 37, "8661Read");
            // Set by any failed step. It decides at the end whether the read values are committed.
            bool hasError = false;

            // A pending abort request is honoured before any query, and again between each pair of
            // steps below.
            if (NeedThreadAbort)
                thrRead.Abort();
            //Interface offnen
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                // No query has run yet, so ErrorCode here reflects the state the port was left in
                // by opening. In that case the dialog is closed and the read thread is aborted
                // instead of querying further.
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "Open");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
                // Marks the transmission as finished before the dialog is ended and the thread is
                // aborted.
                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();
                this.thrRead.Abort();
            }
            //Kommunikationszähler
            int kommunikationsZaehler = p.KommunikationZaehler;
            // Each property access on p runs one device query, and its result shows up in
            // p.ErrorCode. That code is checked immediately after the access.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetCommCounter");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            // Clears the port status so the next check reflects only the next query. Without it,
            // one failure would be reported again under every later step.
            p.ResetStatus();
            // Advances the progress by one step whether or not this query failed.
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Mittelwert
            int average = p.Average;
            // The average read here also decides the cycle mode fallback a few steps later.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetAverage");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            
            //Zyklusmodus/IncrementCounter
            int IncrementCounterModeTemp = p.IncrementCounterMode;//Ausgelesene Wert wird lokal gehalten        
            // The derived value goes into a separate local so the raw device answer stays
            // available. For example, a raw -1 with an average of 0 gives 0, and a raw -1 with an
            // average of 10 gives 1. A raw value of 0 or more is kept unchanged.
            int incrementCounter = IncrementCounterModeTemp;
            
            //IncrementCounter ist nur bei 8661 vorhanden (38: Kommando nicht verfügbar)
            if (incrementCounter < 0)
                incrementCounter = (average == 0) ? 0 : 1;
            
            // ModusNichtVerfuegbar is not counted as a failure here, so a device without this
            // command still completes the read with the derived mode.
            if (p.ErrorCode != EFAComEnumsError.NoError && p.ErrorCode != EFAComEnumsError.ModusNichtVerfuegbar)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetIncrementCounterMode");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Nachkommastellen des Drehmoments  
            int decimalplaceTorque = p.DecimalplaceTorque;
            // The four decimal-place queries follow the same step pattern, one channel each:
            // torque, speed, angle, power.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetDecimalplaceTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Nachkommastellen der Drehzahl
            int decimalplaceSpeed = p.Decimalplace_Speed;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetDecimalplaceSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Nachkommastellen des Drehwinkels
            int decimalplaceAngle = p.DecimalplaceAngel;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetDecimalplaceAngel");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Nachkommastellen der Leistung         
            int decimalplacePower = p.Decimalplace_Power;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetDecimalplacePower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Einheit-Drehmoment
            string unitTorque = p.Unit_Torque;
            // The four unit texts are read in the same channel order as the decimal places.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetUnitTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            
            //Einheit-Drehzahl
            string unitSpeed = p.Unit_Speed;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetUnitSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            
            //Einheit-Drehwinkel
            string unitAngle = p.Unit_Angle;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetUnitAngle");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            
            //Einheit-Leistung
            string unitPower = p.Unit_Power;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetUnitPower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            
            //Grenzwert 1                    
            float limit1 = p.Limit_1;
            // The four limit values are read in slot order. Their error keys name torque, speed,
            // angle and power for slots 1 to 4.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetLimitTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Grenzwert 2                   
            float limit2 = p.Limit_2;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetLimitSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Grenzwert 3                    
            float limit3 = p.Limit_3;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetLimitAngle");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Grenzwert 4              
            float limit4 = p.Limit_4;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetLimitPower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Geräte-Typ              
            string sensorType = p.SensorType;
            // The raw sensor type text is kept for now. The commit step appends the splay divisor
            // and also uses its first four characters.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetSensorType");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Integrierte Optionen               
            QUAREBEXPort8661.IntegrierteOptionen8661 integratedOptions = p.IntegratedOptions;
            // Integrated options come back as the port's own IntegrierteOptionen8661 type and are
            // stored as is.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetIntegratedOptions");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Seriennummer              
            string serial = p.Serial;
            // The serial number query, stored later in Serial_No.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetSerial");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            
            //Verhältnis Grenzwert 1
            int relationLimit1 = p.RelationLimit_1;
            // Reference quantities for the four limit slots are queried one slot at a time.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetRelationLimit1");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Verhältnis Grenzwert 2
            int relationLimit2 = p.RelationLimit_2;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetRelationLimit2");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Verhältnis Grenzwert 3
            int relationLimit3 = p.RelationLimit_3;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetRelationLimit3");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Verhältnis Grenzwert 4
            int relationLimit4 = p.RelationLimit_4;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetRelationLimit4");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Kalibrierdatum
            DateTime Dateintemp = p.CalibrationDate;
            // The calibration date arrives as a DateTime from the port and is kept as is.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetCalibrationDate");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Gerätename
            string DeviceName = p.GeraeteName;
            // The device name read here becomes Info_Name on commit. DoWriteToDevice later writes
            // Info_Name back under the same port property.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetCalibrationDate");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Gerätebeschreibung
            string DeviceDescription = p.GeraeteBeschreibung;
            // The device description becomes Info_Description on commit and is likewise written
            // back by DoWriteToDevice.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetDescription");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Firmwareversion
            string firmware = p.FirmwareVersion;
            // The firmware text is stored in FirmwareVersion and printed as the software version.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetFirmware");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Spreizung
            float spreizwert = p.Spreizung;
            // The splay value feeds both SplayValue and the " 1/n" suffix of SensorType.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetSplayValue");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Messbereich
            int messbereich = p.Messbereich;
            // The range selector read here is stored in MeasurementRange. The print uses it to
            // choose between the large and the small range.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetSplayValue");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //TypeLimit_1        
            int typeLimit1 = p.TypeOfLimit_1;
            // Mode of each limit slot, read in slot order like the limits and their references.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetTypeLimit1");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //TypeLimit_2        
            int typeLimit2 = p.TypeOfLimit_2;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetTypeLimit2");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //TypeLimit_3                
            int typeLimit3 = p.TypeOfLimit_3;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetTypeLimit3");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //TypeLimit_4           
            int typeLimit4 = p.TypeOfLimit_4;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetTypeLimit4");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //MesbereichEnde        
            int upperScaleValue = (int)p.MesbereichEnde;
            // The port value is cast to int before storing, which drops any fractional part.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetMeasurementRange");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Umrechnungsfaktor Drehmoment
            float conversionFactorTorque = p.ConversionFactorTorque;
            // The conversion factors are read last, in the order torque, speed, angle, power.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetConversionFactorTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Umrechnungsfaktor Drehzahl
            float conversionFactorSpeed = p.ConversionFactorSpeed;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetConversionFactorSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Umrechnungsfaktor Drehwinkel
            float conversionFactorAngle = p.ConversionFactorAngle;
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetConversionFactorAngle");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Umrechnungsfaktor Leistung
            float conversionFactorPower = p.ConversionFactorPower;
            // The last query. Its check is followed directly by the commit decision below.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "GetConversionFactorPower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }

            //Ende des Einlesens
            if (!hasError)
            {
                // This branch is the only place the fields change. With any failed step the locals
                // are dropped, so a partial read never mixes device values with the previous
                // contents.
                if (NeedThreadAbort)
                    thrRead.Abort();

                // One more progress step for the commit itself.
                ProgressDialog.DoIncrementNextSafe();
                //Alle Werte ins File speichern
                this.Average = average;
                // Stores the derived cycle mode, not the raw device answer.
                this.IncrementCounterMode = incrementCounter;
                this.CalibrationDate = Dateintemp;
                //Dezimalstellen
                this.Decimalplace_Torque = decimalplaceTorque;
                this.Decimalplace_Speed = decimalplaceSpeed;
                this.Decimalplace_Angle = decimalplaceAngle;
                this.Decimalplace_Power = decimalplacePower;
                //Einheiten
                this.Unit_Torque = unitTorque;
                this.Unit_Speed = unitSpeed;
                this.Unit_Angle = unitAngle;
                this.Unit_Power = unitPower;
                //Umrechnungsfaktoren
                this.ConversionFactor_Torque = conversionFactorTorque;
                this.ConversionFactor_Speed = conversionFactorSpeed;
                this.ConversionFactor_Angle = conversionFactorAngle;
                this.ConversionFactor_Power = conversionFactorPower;
                //Grenzwerte
                this.Limit_1 = limit1;
                this.Limit_2 = limit2;
                this.Limit_3 = limit3;
                this.Limit_4 = limit4;
                //Typlimit
                this.TypeLimit_1 = typeLimit1;
                this.TypeLimit_2 = typeLimit2;
                this.TypeLimit_3 = typeLimit3;
                this.TypeLimit_4 = typeLimit4;
                //Geräte-Typ                
                this.SensorType = sensorType + String.Format(" 1/{0}", spreizwert);
                // DEVICETYP takes the first four characters of the raw type, so "ABCDE" gives
                // "ABCD". A type shorter than four characters leaves DEVICETYP unchanged.
                if (sensorType.Length >= 4)
                    this.DEVICETYP = sensorType.Substring(0, 4);
                //Integrierte Optionen
                this.IntegratedOptions = integratedOptions;
                //Seriennummer
                this.Serial_No = serial;
                this.FirmwareVersion = firmware;
                // The int counter is stored as its decimal text, for example 3 becomes "3".
                this.KommunikationsZaehler = kommunikationsZaehler.ToString();
                //RelationLimit
                this.RelationLimit_1 = relationLimit1;
                this.RelationLimit_2 = relationLimit2;
                this.RelationLimit_3 = relationLimit3;
                this.RelationLimit_4 = relationLimit4;
                //Spreizung
                this.SplayValue = spreizwert;
                // Messbereich
                this.MeasurementRange = messbereich;        

                //Dateinfos aktualisieren
                this.Info_Date = DateTime.Now;
                // Marks the values as coming from the device. GetDataTableForPrint prints the
                // device section only for this source.
                this.Info_Source_Current = EFAParaSource.Device;
                // Name and description from the device replace the info texts of the parameter
                // set.
                this.Info_Name = DeviceName;
                this.Info_Description = DeviceDescription;

                // Set inside the commit block like the rest, so a failed read keeps the previous
                // end of range.
                this.UpperScaleValue = upperScaleValue;

                // Without a device the values stay committed, but neither the ident nor the
                // measurement data is updated.
                if (Device != null)
                {
                    // The ident is built from the device type name. For example, a name "X" gives
                    // "parX".
                    this.Info_Ident = string.Format("par{0}", this.Device.DeviceTypeName);
                    // Called after every field is set, so the device initialises from the complete
                    // new parameter set.
                    this.Device.InitMeasData(this);
                }
            }
            //Ende        
            ProgressDialog.SetTransmitionState(false);
            // Reached after both a successful and a failed read, so the progress dialog is closed
            // in either case.
            ProgressDialog.DoEndSafe();            
        }

        /// <summary>
        /// Sends the stored parameters to the device. Average, cycle mode, range, name and
        /// description are written one by one. The per-channel units, factors and decimal places
        /// are then sent in SetEnza, and the limit settings in SetEnzb. Optional error and overload
        /// resets run in between, and the end of range is read back. Failures are reported and the
        /// remaining steps still run. The device re-initialises its measurement data only after a
        /// clean run.
        /// </summary>
        protected override void DoWriteToDevice()
        {
            string strErrorAnzahl;
            QUAREBEXPort8661 p = Port as QUAREBEXPort8661;
            QUAREBEXComErrorStringProvider errorStrings = new QUAREBEXComErrorStringProvider();

            // Starts the progress display for this write under the "8661Write" key.
            ProgressDialog.DoBeginSafe(0, 27, "8661Write");
            // Set by any failed step. It blocks the final InitMeasData call.
            bool hasError = false;

            // Online data from the device is switched off before the first write to the port.
            if (Device != null)// nur wenn ein Ger?t vorhanden ist
                Device.IsMeasOnlineDataFromDevice = false;//an dieser Stelle nur bei Serienger?t interessant


            // Clears any status left from earlier port use, so the first check here sees only this
            // method's own write.
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            // The value sent defaults to the stored Average. For a device reporting a
            // communication counter below 1 it follows the cycle mode instead. Mode 0 with Average
            // 16 sends 0, and mode 1 with Average 16 sends 16. Without a device the stored Average
            // is sent unchanged.
            int average = Average;
            if (Device != null && Device.KommunikationsZaehler < 1)//bei den niedrigeren Versionen  KommunikationsZaehler<1 gibt es den Zyklusmodus=0 als Mittelwert nicht
                average = (IncrementCounterMode == 0) ? 0 : Average;//IncrementCounterMode=0 Zyklusmodus aus dropdownbox
            //Average
            p.Average = average;
            // This check also covers the ResetStatus state set before the write, so it reports
            // only the Average write.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetAverage");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            //IncrementCounterMode  gibt es ab KommunikationsZaehler>=1
            if (Device != null && Device.KommunikationsZaehler >= 1)
            {
                // Runs only for a device with a communication counter of at least 1. Lower
                // counters rely on the Average substitution above instead.
                p.ResetStatus();
                ProgressDialog.DoIncrementNextSafe();
                if (NeedThreadAbort)
                    thrRead.Abort();
                p.IncrementCounterMode = IncrementCounterMode;//IncrementCounterMode=0 Zyklusmodus aus dropdownbox
                // As in the read, ModusNichtVerfuegbar is accepted, so a device that lacks the
                // cycle mode still completes the write.
                if (p.ErrorCode != EFAComEnumsError.NoError && p.ErrorCode != EFAComEnumsError.ModusNichtVerfuegbar)
                {
                    strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetIncrementCounterMode");
                    ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                    hasError = true;
                }
            }
            // Clears the status after the optional cycle mode step, whether or not that step ran.
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Decimalplace_Torque
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetDecimalplaceTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            // Decimal places, units, conversion factors and limit settings are sent later in the
            // grouped SetEnza and SetEnzb calls. Each step in this chain advances the progress and
            // gives the abort check a chance.
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Decimalplace_Speed
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetDecimalplaceSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Decimalplace_Angle
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetDecimalplaceAngel");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Decimalplace_Power
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetDecimalplacePower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Unit_Torque
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetUnitTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Unit_Speed          
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetUnitSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Unit_Angle
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetUnitAngle");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Unit_Power
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetUnitPower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }

            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Limit_1
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetLimit_1");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            // The limit, reference and mode steps keep the same slot order as the read: slot 1
            // first, slot 4 last.
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Limit_2
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetLimit_2");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Limit_3
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetLimit_3");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Limit_4
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetLimit_4");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //RelationLimit:1
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetRelationLimit1");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //RelationLimit2
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetRelationLimit2");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //RelationLimit3
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetRelationLimit3");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //RelationLimit4
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetRelationLimit4");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //TypeLimit_1
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetTypeLimit1");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //TypeLimit_2
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetTypeLimit2");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //TypeLimit_3
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetTypeLimit3");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //TypeLimit_4
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetTypeLimit4");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            // Exact float comparison against 1, the attribute default. With SplayValue 1 the range
            // is not written at all, while a value such as 5 writes MeasurementRange.
            if (SplayValue != 1)
            {
                // Status, progress and abort are handled inside the branch, so these happen only
                // when the range is actually written.
                p.ResetStatus();
                ProgressDialog.DoIncrementNextSafe();
                if (NeedThreadAbort)
                    thrRead.Abort();

                //Messbereich
                p.Messbereich = MeasurementRange;
                // A failure in the range write is reported under its own key and marks the write
                // as failed.
                if (p.ErrorCode != EFAComEnumsError.NoError)
                {
                    strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetMeasurementRange");
                    ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                    hasError = true;
                }
            }
            // This reset runs whether or not the range branch was taken.
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Messgerätebezeichnung
            p.GeraeteName = base.Info_Name;
            // Writes the info name as the device name, the reverse of the read path, which fills
            // Info_Name from the device.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetDeviceName");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Messbeschreibung
            p.GeraeteBeschreibung = base.Info_Description;
            // The info description goes to the device description in the same way.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetDeviceDescription");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Umrechnungsfaktor Drehmoment
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetConversionFactorTorque");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Umrechnungsfaktor Drehzahl
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetConversionFactorSpeed");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();

            //Umrechnungsfaktor Drehwinkel
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetConversionFactorAngle");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }
            p.ResetStatus();
            ProgressDialog.DoIncrementNextSafe();
            if (NeedThreadAbort)
                thrRead.Abort();
            //Umrechnungsfaktor Leistung
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetConversionFactorPower");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }

            // The error reset runs only when requested by the flag, after the single-value steps
            // and before the grouped writes.
            if(IsErrorReset)
            {
                p.ResetErrorStatus();
            }

            // The overload reset follows the error reset when IsOverloadReset is set.
            if (IsOverloadReset)
            {
                p.ResetOverloadTorque();
            }


            //ENZA Messgröße 
            p.SetEnza(
                this.ConversionFactor_Torque,
                this.ConversionFactor_Speed,
                this.ConversionFactor_Angle,
                this.ConversionFactor_Power,
                this.Unit_Torque,
                this.Unit_Speed,
                this.Unit_Angle,
                this.Unit_Power,
                this.Decimalplace_Torque,
                this.Decimalplace_Speed,
                this.Decimalplace_Angle,
                this.Decimalplace_Power);

            // SetEnza carries all four channels at once, as factors, then units, then decimal
            // places, each in the order torque, speed, angle, power. A failure here is reported
            // once for the whole group.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetENZA");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }

            //ENZB Grenzbezug
            
            p.SetEnzb(
                this.Limit_1,
                this.Limit_2,
                this.Limit_3,
                this.Limit_4,
                this.RelationLimit_1,
                this.RelationLimit_2,
                this.RelationLimit_3,
                this.RelationLimit_4,
                this.TypeLimit_1,
                this.TypeLimit_2,
                this.TypeLimit_3,
                this.TypeLimit_4);

            // SetEnzb sends the limit values, their reference quantities and their modes for slots
            // 1 to 4 in one call, and one error covers all twelve values.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "SetENZB");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;                
            }

            // Messbereichende
            this.UpperScaleValue = (int)p.MesbereichEnde;
            // The end of range is read back after the new settings were sent, cast to int, and its
            // status is checked like a write.
            if (p.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrorAnzahl = QUAREBEXComErrorStringProvider.GetErrorString(p, "ReadMessberichsende");
                ProgressDialog.DoSetErrorTextSafe(strErrorAnzahl);
                hasError = true;
            }

            //Werte im Gerät aktualisieren
            if (Device != null && !NeedThreadAbort && !hasError)
                Device.InitMeasData(this);

            // Reached in every case, so the transmission state is cleared and the dialog closed
            // even after failures.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }

        #region Statische Methoden

        /// <summary>
        /// Turns a device error mask into text, one line per set bit among bits 0 to 15, in
        /// ascending bit order. For example, an errorStatus of 5 has bits 0 and 2 set and yields
        /// messages 0 and 2. When no low bit is set, the Ok text is returned instead.
        /// </summary>
        public static string GetTextToErrorStatus(int errorStatus)
        {
            // Holds the bit mask for each position, from 1 for bit 0 up to 32768 for bit 15.
            int[] hexvalue = new int[16];
            StringBuilder output = new StringBuilder();

            // One resource text per bit position, indexed like hexvalue.
            string[] strErrorMessages = new string[16];

            // Only bits 0 to 15 are tested, so higher bits of errorStatus never produce text.
            for (int i = 0; i < 16; i++)
            {
                // Math.Pow returns exact powers of two in this range, so the cast to int loses
                // nothing.
                hexvalue[i] = (int)Math.Pow(2.0, (double)i);

                // All sixteen texts are assigned on every pass, so strErrorMessages[i] is set by
                // the time it is read below.
                strErrorMessages[0] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_0;
                strErrorMessages[1] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_1;
                strErrorMessages[2] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_2;
                strErrorMessages[3] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_3;
                strErrorMessages[4] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_4;
                strErrorMessages[5] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_5;
                strErrorMessages[6] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_6;
                strErrorMessages[7] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_7;
                strErrorMessages[8] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_8;
                strErrorMessages[9] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_9;
                strErrorMessages[10] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_10;
                strErrorMessages[11] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_11;
                strErrorMessages[12] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_12;
                strErrorMessages[13] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_13;
                strErrorMessages[14] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_14;
                strErrorMessages[15] = ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_15;

                // The bit is set when masking keeps the whole mask value. For example, errorStatus
                // 6 passes for i = 1 and i = 2. A negative errorStatus such as -1 has all sixteen
                // low bits set and lists every message.
                if ((errorStatus & hexvalue[i]) == hexvalue[i])
                    output.AppendLine(strErrorMessages[i]);
            }

            // Empty output means no tested bit was set, as for 0 or for a mask with only bits
            // above 15. The Ok text then stands alone.
            if (output.ToString() == "")
                output.AppendLine(ZaldeRel.Resources.Properties.Resources.PARA8661_Service_ErrorText_Item_Ok);

            // Every message, including the Ok text, ends with a line break from AppendLine.
            return output.ToString();

        }
        #endregion

        #region Reports
        /// <summary>
        /// Builds the print table through QUAREBEXPrintDeviceParameterHelper in a fixed order. The
        /// order is: device section (only for device-sourced values), name and description, average
        /// and range, one category per channel, then one category per limit slot. The limit rows
        /// index text arrays, so RelationLimit_n must be 0 to 4 and TypeLimit_n 0 to 2.
        /// </summary>
        public override System.Data.DataTable GetDataTableForPrint()
        {
            // The helper receives this parameter set and collects the rows added below.
            QUAREBEXPrintDeviceParameterHelper ph = new QUAREBEXPrintDeviceParameterHelper(this);
            // Info_Source_Current is set to Device by a successful read, so the device section
            // appears only for values taken from the device.
            switch (Info_Source_Current)
            {
                case EFAParaSource.Device:
                    // Opens the device category, titled with DEVICETYP, with the firmware text as
                    // its first row.
                    ph.AddKategorieParameter(DEVICETYP + " " + Resources.Properties.Resources.Spec9205Interfaceinfo, Resources.Properties.Resources.Softwareversion, FirmwareVersion);
                    ph.AddParameter(Resources.Properties.Resources.Typ, SensorType);
                    ph.AddParameter(Resources.Properties.Resources.Seriennummer, Serial_No);
                    ph.AddParameter(Resources.Properties.Resources.Kalibrierdatum, CalibrationDate.ToString());
                    break;
                // Values from any other source skip the device rows entirely.
                default:
                    break;
            }
            // Name and description rows are added only when set. A null text skips its row, while
            // an empty text still prints one.
            if (Info_Name != null)
                ph.AddParameter(Resources.Properties.Resources.Geraetebezeichnung, Info_Name);
            if (Info_Description != null)
                ph.AddParameter(Resources.Properties.Resources.ReportBeschreibungParameter, Info_Description);

            // Opens the general category, with the average as its first row.
            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9205_Para_tp, Resources.Properties.Resources.PARA8661_lbl_AnzahlMittelwerte, Average.ToString());
            // A MeasurementRange of 0 prints the large range as "1/1". Any other value prints the
            // small range with the splay divisor, so SplayValue 4 gives "... 1/4".
            if (this.MeasurementRange == 0)
            {
                ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Bereich, string.Format("{0} 1/1", Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Gross));
            }
            else
            {
                ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Bereich, string.Format("{0} 1/{1}", Resources.Properties.Resources.PARA8661_Einstellungeng_Breich_Klein, SplayValue));
            }

            // Each channel gets its own category with decimal places, unit and conversion factor.
            // The unit ToString calls need non-null units.
            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9205_Para_tp + " " + Resources.Properties.Resources.PARA8661_lbl_Drehmoment,
                Resources.Properties.Resources.PARA8661_lbl_NachkommaStellen, Decimalplace_Torque.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Einheit, Unit_Torque.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Umrechnungsfaktor, ConversionFactor_Torque.ToString());

            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9205_Para_tp + " " + Resources.Properties.Resources.PARA8661_lbl_Drehzahl,
                Resources.Properties.Resources.PARA8661_lbl_NachkommaStellen, Decimalplace_Speed.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Einheit, Unit_Speed.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Umrechnungsfaktor, ConversionFactor_Speed.ToString());

            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9205_Para_tp + " " + Resources.Properties.Resources.PARA8661_lbl_Drehwinkel,
                Resources.Properties.Resources.PARA8661_lbl_NachkommaStellen, Decimalplace_Angle.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Einheit, Unit_Angle.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Umrechnungsfaktor, ConversionFactor_Angle.ToString());

            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9205_Para_tp + " " + Resources.Properties.Resources.PARA8661_lbl_Leistung,
                Resources.Properties.Resources.PARA8661_lbl_NachkommaStellen, Decimalplace_Power.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Einheit, Unit_Power.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_lbl_Umrechnungsfaktor, ConversionFactor_Power.ToString());

            // Five reference texts. RelationLimit_n picks one, and a value outside 0 to 4 throws
            // IndexOutOfRangeException.
            string[] RelationItems  =    {
                Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0,
                Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_1,
                Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_2,
                Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_3,
                Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_4
                                            };

            // Three mode texts. TypeLimit_n picks one, and a value outside 0 to 2 throws
            // IndexOutOfRangeException.
            string[] TypeItems =    {
                Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_0,
                Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_1,
                Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_2
                                        };


            // Each limit slot prints as its own category: reference quantity first, then the limit
            // value, then the mode.
            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_1,
                Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, RelationItems[RelationLimit_1]);
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_1.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Modus, TypeItems[TypeLimit_1]);

            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_2,
                Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, RelationItems[RelationLimit_2]);
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_2.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Modus, TypeItems[TypeLimit_2]);

            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_3,
                Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, RelationItems[RelationLimit_3]);
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_3.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Modus, TypeItems[TypeLimit_3]);

            ph.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_4,
                Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, RelationItems[RelationLimit_4]);
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Grenzwert, Limit_4.ToString());
            ph.AddParameter(Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Modus, TypeItems[TypeLimit_4]);

            // Appends an empty row after the last limit slot.
            ph.AddParameter(string.Empty, string.Empty);
           
            // Returns the table the helper has collected from all the rows above.
            return ph.GetTable();
        }

        #endregion
        #region Events
        /// <summary>
        /// Raised with a channel number and its new decimal places so listeners can update the
        /// display.
        /// </summary>
        public event EventHandler<DezimastellenGeaendertEventArgs> DezimastellenGeaendert;
        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it hands the channel and decimal
        /// places to every subscriber.
        /// </summary>
        public void DezimastellenGeaendertFuern(int kanal, int nachkommastellen)
        {
            // The null check keeps the call from throwing when nobody has subscribed.
            if (DezimastellenGeaendert != null)
                DezimastellenGeaendert(this, new DezimastellenGeaendertEventArgs(kanal, nachkommastellen));
        }
               
        /// <summary>
        /// Asks listeners whether a change of the angle mode may go ahead. Handlers answer through
        /// IsUserCancle on the event arguments.
        /// </summary>
        public event EventHandler<AverageGeaendertEventArgs> WinkelModeAenderung;
        /// <summary>
        /// Returns false for an uninitialised parameter set without raising the event. Otherwise it
        /// raises the event and returns true unless a handler set IsUserCancle.
        /// </summary>
        public bool WinkelModeAenderungFragen(bool isWinkelMode)
        {
            // Before initialisation no change is allowed and no listener is asked.
            if (this.IsInitialized == false)
                return false;

            // The arguments carry the requested mode, and handlers can set IsUserCancle on them.
            AverageGeaendertEventArgs e = new AverageGeaendertEventArgs(isWinkelMode);

            // Handlers run synchronously here, so their answer is already in e when the result is
            // taken.
            if (WinkelModeAenderung != null)
                WinkelModeAenderung(this, e);

            // Inverts the cancel flag, so a handler that sets IsUserCancle vetoes the change.
            return (!e.IsUserCancle);
        }
        #endregion

        
        #endregion

    }
}
