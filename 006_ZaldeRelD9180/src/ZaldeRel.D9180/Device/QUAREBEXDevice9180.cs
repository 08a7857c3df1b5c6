/*
 * Represents one 9180 device on an RS port: it reports its capabilities, reads its setup, resets
 * its min/max memory and checks whether it answers. InitMeasData() reads the device's setup and
 * hands it to the parameter object that ParameterFactory9180 returns. The overload
 * InitMeasData(parameter) then fills single-channel arrays with the decimal place, four setpoints
 * with their modes and the scale range. SetOnlineDeviceDatenToAppSettings copies those arrays into
 * the global device list, so it needs InitMeasData(parameter) to have run first. PostMeasFunction
 * sends the reset commands chosen by the user fields, and IsOnline queries the terminal type,
 * which can switch off sending.
 */
using System;
using ZaldeRel.Bases.Devices;
using ZaldeRel.D9180.Communikation;
using ZaldeRel.Contracts;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.D9180.Params;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.Contracts.Attributs;

namespace ZaldeRel.D9180.Device
{
    /// <summary>
    /// Sampling mode chosen by the user; MeasSampleMode returns it cast to int, so Normal gives 0
    /// and Streaming gives 1.
    /// </summary>
    public enum EFASampelModi918X
    {
        Normal = 0,
        Streaming = 1
    }

    /// <summary>Enum SampelChanel918x 
    /// 
    /// </summary>
    public enum SampelChanel918x
    {
        /// <summary>Wert
        /// </summary>
        Value = 0,

        /// <summary>Minimal
        /// </summary>
        Min = 1,

        /// <summary>Maximum
        /// </summary>
        Max  = 2,

        /// <summary>ScpitzeZuSpitze
        /// </summary>
        PeakToPeak = 3
    }
    /// <remarks>
    /// Dieser Kontroll wird nicht von den abgelietetet Klassen überschreiben,
    /// sondern dient als Basis für zukünftige Geräte, wenn es bei den Funktionen
    /// keine Besonderheiten gibt
    /// </remarks>
    public class QUAREBEXDevice9180 : QUAREBEXDeviceBase
    {
        /// <summary>
        /// Passed to the base constructor to fix the device type of every instance of this class.
        /// </summary>
        private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9180;

        /// <summary>
        /// Set by IsOnline to the device's answer to the "TT" command, or to null when that
        /// exchange fails.
        /// </summary>
        internal string OnlineTerminalTyp;
               
        #region Benutzer-Parameter->

        /// <summary>Modus des Sampelns
        /// </summary>
        [FAParamAttribSettingsField("SPEC9180", "Meas9180_Modi", "0")]
        public EFASampelModi918X Meas9180Modi = EFASampelModi918X.Normal;
                
        /// <summary>Resetvorgang der Maximummessung für die Cynkmessung am Gerät
        /// im EEProm gespeichert
        /// </summary>
        [FAParamAttribSettingsField("SPEC9180", "Meas9180Reset_Max", "false")]
        public bool Meas9180Reset_Max = false;

        /// <summary>Resetvorgang der Minimumsmessung für die Cynkmessung am Gerät
        /// im EEProm gespeichert
        /// </summary>
        [FAParamAttribSettingsField("SPEC9180", "Meas9180Reset_Min", "false")]
        public bool Meas9180Reset_Min = false;        
        #endregion

        /// <summary>
        /// Sets the capability flags that the base class reads; MeasOnlineUnit has one entry,
        /// matching the single channel used at index 0 everywhere below.
        /// </summary>
        public QUAREBEXDevice9180()
            : base(DEVICETYP)
        {
            this.IsSupportMeasReadDecimaplace = true;
            this.IsSupportMeasReadSetpointsValues = true;
            this.IsSupportMeasReadSetpointsModis = true;

            this.IsSeriennummerFromDevice = false;

            this.MeasOnlineUnit = new string[1];
            // Index 0 is false and index 1 is true; the values are stored as given.
            this.IsSupportMeasReadScaleValueChanel = new bool[] { false, true };
        }

        /// <summary> Schlüssel für das Hashtable von Controllern
        /// </summary>
        public override string Key
        {
            get
            {
                // Joins SoftwareVersion and DeviceAdress with one space, for example "2.1 7". The
                // key is therefore unique only while no two devices share both values.
                return SoftwareVersion + " " + DeviceAdress;
            }
        }

        /// <summary>Ließt den Modus der Datenerfassung aus
        /// </summary>
        public override int MeasSampleMode
        {
            get
            {
                return (int)this.Meas9180Modi;
            }
        }

        /// <summary> Datenrate mit der Messart-Filter verschmolzen
        /// </summary>
        public override float MeasDataRate
        {
            get
            {
                // Returns MeasSampleRate unchanged; no filter factor is applied here.
                return this.MeasSampleRate;
            }
        }

        #region Output
        /// <summary>Ausgibt eine definierte Ansicht als Ausgabestring
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // For address 3 this gives "<3> " followed by the Station resource text, the station
            // name and the serial number in brackets.
            return String.Format("<{0}> {1} {2} ({3})", DeviceAdress, Resources.Properties.Resources.Station, Stationsname,Seriennummer);
        }
        #endregion

        #region Funktionen

        public override bool InitMeasData()
        {
            // Cleared first so that every early return leaves it false. The method's final result
            // is this flag, not the success of the exchange.
            this.IsMeasOnlineDataFromDevice = false;
            QUAREBEXPortRS port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPortRS;

            if (port == null)
            {
                return false;
            }

            QUAREBEXPara9180Base paras = null;
            // Picks the parameter object by GeraeteVersion, falling back to SoftwareVersion only
            // when GeraeteVersion is the string "0".
            if (GeraeteVersion != "0")
            {
                paras = ParameterFactory9180.GetNewParameterObject(GeraeteVersion, this, port);
            }
            else 
            { 
                paras = ParameterFactory9180.GetNewParameterObject(SoftwareVersion, this, port); 
            }



            QUAREBEXTelegramm918X comTelegramm = new QUAREBEXTelegramm918X();
            // The device address is cut to a byte for the telegram.
            comTelegramm.DeviceAddress = (byte)this.DeviceAdress;
            comTelegramm.CreateCommand("SC");

            try
            {
                if (!port.Open())
                {
                    return false;
                }

                bool readOK = port.ReadWrite(comTelegramm);

                // The port is closed right after the single exchange, before the response is
                // parsed.
                port.Close();

                if (readOK)
                {
                    char[] values = comTelegramm.ResponseData.ToCharArray();

                    // An empty response skips parsing, so the flag stays false.
                    if (values.Length > 0)
                    {
                        // The cached arrays are filled through the overload only when the
                        // parameter object accepts the response characters.
                        if (paras.InitMeasData(values))
                        {
                            this.InitMeasData(paras);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return this.IsMeasOnlineDataFromDevice;
        }

        /// <summary>
        /// Returns false and leaves every array untouched when the parameter is not a 9180
        /// parameter object.
        /// </summary>
        public override bool InitMeasData(IFADeviceParameter parameter)
        {
            QUAREBEXPara9180Base paras = parameter as QUAREBEXPara9180Base;
            if (paras == null)
            {
                return false;
            }

            // Each array is rebuilt with one entry, so all later reads use index 0; values from an
            // earlier call are replaced.
            this.MeasOnlineDecimalplace = new int[1];
            this.MeasOnlineDecimalplace[0] = paras.MeasDecimalplace;

            this.MeasOnlineSetpointsValues = new float[1][];
            this.MeasOnlineSetpointsValues[0] = new float[4]; 
            // Setpoints 1 to 4 go to indexes 0 to 3 in order; SetOnlineDeviceDatenToAppSettings
            // reads them back in the same order.
            this.MeasOnlineSetpointsValues[0][0] = paras.MeasSetpoint1;
            this.MeasOnlineSetpointsValues[0][1] = paras.MeasSetpoint2;
            this.MeasOnlineSetpointsValues[0][2] = paras.MeasSetpoint3;
            this.MeasOnlineSetpointsValues[0][3] = paras.MeasSetpoint4;

            this.MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[1][];
            this.MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4]; 
            
            this.MeasOnlineSetpointsModis[0][0] = GetMeasOnlineSetpointsModis(paras.MeasSetpointSet1,paras.MeasSetpointHiLo1);
            this.MeasOnlineSetpointsModis[0][1] = GetMeasOnlineSetpointsModis(paras.MeasSetpointSet2, paras.MeasSetpointHiLo2);
            this.MeasOnlineSetpointsModis[0][2] = GetMeasOnlineSetpointsModis(paras.MeasSetpointSet3, paras.MeasSetpointHiLo3);
            this.MeasOnlineSetpointsModis[0][3] = GetMeasOnlineSetpointsModis(paras.MeasSetpointSet4, paras.MeasSetpointHiLo4);

             // The scale range is the lowest and highest of the first MeasCountLinPoints entries
             // of Disp_Out_P, each converted with the decimal place. For example, points 0, 50 and
             // 100 give min 0 and max 100. With a count of 0 the start values stay and are cast to
             // float.
             decimal minValue = decimal.MaxValue;
            decimal maxValue = decimal.MinValue;

            for (int ii = 0; ii < paras.MeasCountLinPoints; ii++)
            {
                if (minValue > paras.Disp_Out_P[ii].ToGUIValue(MeasOnlineDecimalplace[0]))
                {
                    minValue = paras.Disp_Out_P[ii].ToGUIValue(MeasOnlineDecimalplace[0]);
                }
                if (maxValue < paras.Disp_Out_P[ii].ToGUIValue(MeasOnlineDecimalplace[0]))
                {
                    maxValue = paras.Disp_Out_P[ii].ToGUIValue(MeasOnlineDecimalplace[0]);
                }
            }

            this.MeasOnlineScaleValuesMin = new float[1];
            this.MeasOnlineScaleValuesMax = new float[1];

            this.MeasOnlineScaleValuesMin[0] = (float)minValue;
            this.MeasOnlineScaleValuesMax[0] = (float)maxValue;

            // Returns true even for QUAREBEXPara9180_MP, but clears the flag in that case.
            // InitMeasData() therefore returns false for that parameter type although the arrays
            // are filled.
            this.IsMeasOnlineDataFromDevice = true;
            if (paras is QUAREBEXPara9180_MP)
            {
                this.IsMeasOnlineDataFromDevice = false;
            }

            return true;
        }

        /// <summary>Ruft die Parameterbasisklasse auf, um zusätzliche Funktionen (neben dem Messdaten auslesen)
        /// nach der Messung auszuführen. Resets usw.
        /// </summary>
        /// <returns>bool</returns>
        public override bool PostMeasFunction()
        {
            try
            {
                // gleich die Verbindung bestimmen
                QUAREBEXPortRS port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPortRS;
                if (port == null)
                {
                    return false;
                }

                bool foundError = false;
                string errorMsg = string.Empty;
                QUAREBEXTelegramm918X tel = new QUAREBEXTelegramm918X();
                tel.DeviceAddress = (byte)this.DeviceAdress;

                // The result of Open is not checked. Both commands reuse one telegram object,
                // because CreateCommand replaces the command before each exchange.
                port.Open();

                // Rest der MInimumsmessung in der Kynkmessung
                if (this.Meas9180Reset_Min)
                {
                    tel.CreateCommand("0v");

                    if (!port.ReadWrite(tel))
                    {
                        // Each failed exchange adds one line to the message, so both failures
                        // appear together in a single dialog.
                        errorMsg += QUAREBEXComErrorStringProvider.GetErrorString(port, tel) + Environment.NewLine;
                        foundError = true;
                    }


                }

                // Rest der Maximummessung in der Kynkmessung
                if (this.Meas9180Reset_Max)
                {
                    tel.CreateCommand("0p");

                    if (!port.ReadWrite(tel))
                    {
                        errorMsg += QUAREBEXComErrorStringProvider.GetErrorString(port, tel) + Environment.NewLine;
                        foundError = true;
                    }

                }

                port.Close();

                // The dialog is shown only after the port is closed; the method then returns
                // false.
                if (foundError)
                {
                    MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.RESETT_DLG_ERR, errorMsg),
                                ZaldeRel.Resources.Properties.Resources.RESETT_DLG_Titel, MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                }

                return !foundError;
            }
            catch { }

            // Reached only when an exception was thrown, which is swallowed, so the method reports
            // true in that case.
            return true;
        }

         /// <summary>
         /// Maps the setpoint flags to a mode: set 1 with hiLo 0 gives SetpointsMin, and set 1 with
         /// any other hiLo gives SetpointsMax. Any set value other than 1 gives SetpointsOff,
         /// whatever hiLo holds.
         /// </summary>
         private EFAChanelSetPointsModi GetMeasOnlineSetpointsModis(int set, int hiLo)
        {
            if (set == 1)
            {
                if (hiLo == 0)
                {
                    return EFAChanelSetPointsModi.SetpointsMin;
                }
                else
                {
                    return EFAChanelSetPointsModi.SetpointsMax;
                }
            }
            else
            {
                return EFAChanelSetPointsModi.SetpointsOff;
            }
        }


        /// <summary>Schreibel die Onlinedevicedaten in den Messdatenpuffer
        /// </summary>
        /// <returns>bool</returns>
        public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            // Writes the cached online values into the global list at the mapped output channel.
            // The arrays must have been filled by InitMeasData(parameter) beforehand.
            IFADeviceList deviceListe = AppGlobal.DeviceList;

            int outputChanel = chanelMapping.OutputChanel;

            // Setpoints are copied only when that channel's mode is DigiToDevice. Zoom is copied
            // only when the channel asks for it, while the decimal place is always written.
            if (deviceListe.MeasChanelSetpointsModi[outputChanel].Modi == EFAChanelSetPointModi.DigiToDevice)
            {
                deviceListe.MeasChanelSetpoints[outputChanel][0].Value = this.MeasOnlineSetpointsValues[0][0];
                deviceListe.MeasChanelSetpoints[outputChanel][1].Value = this.MeasOnlineSetpointsValues[0][1];
                deviceListe.MeasChanelSetpoints[outputChanel][2].Value = this.MeasOnlineSetpointsValues[0][2];
                deviceListe.MeasChanelSetpoints[outputChanel][3].Value = this.MeasOnlineSetpointsValues[0][3];

                deviceListe.MeasChanelSetpoints[outputChanel][0].Decimalplace = this.MeasOnlineDecimalplace[0];
                deviceListe.MeasChanelSetpoints[outputChanel][1].Decimalplace = this.MeasOnlineDecimalplace[0];
                deviceListe.MeasChanelSetpoints[outputChanel][2].Decimalplace = this.MeasOnlineDecimalplace[0];
                deviceListe.MeasChanelSetpoints[outputChanel][3].Decimalplace = this.MeasOnlineDecimalplace[0];

                deviceListe.MeasChanelSetpoints[outputChanel][0].Modi = this.MeasOnlineSetpointsModis[0][0];
                deviceListe.MeasChanelSetpoints[outputChanel][1].Modi = this.MeasOnlineSetpointsModis[0][1];
                deviceListe.MeasChanelSetpoints[outputChanel][2].Modi = this.MeasOnlineSetpointsModis[0][2];
                deviceListe.MeasChanelSetpoints[outputChanel][3].Modi = this.MeasOnlineSetpointsModis[0][3];
            }

            // nullZoom
            if (deviceListe.MeasGraphChanelZoom[outputChanel].IsHasToReadFromDevice)
            {
                deviceListe.MeasGraphChanelZoom[outputChanel].ZoomMin = this.MeasOnlineScaleValuesMin[0];
                deviceListe.MeasGraphChanelZoom[outputChanel].ZoomMax = this.MeasOnlineScaleValuesMax[0];
            }

            // Nachkommastelle
            deviceListe.MeasGraphChanelDecimalplace[outputChanel] = (int)this.MeasOnlineDecimalplace[0];

            return true;
        }

        /// <summary>
        /// Prüft ob jeder Kanal hier möglich ist? 
        /// Es gibt auch Geräte, die nur mit einem bestimmten Kanal of verbundne werden können, wie
        /// solche mit Messanfangsfunktiuon.
        /// </summary>
        /// <param name="kanalNr">Kanalnr</param>
        /// <returns>bool</returns>
        public override bool IsChanelPossible(int kanalNr)
        {
            // Only channel number 1 is accepted; any other number, including 0, returns false.
            if (kanalNr == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>Prüft des Setup, die PArameter und die Verbindung und
        /// </summary>
        /// <returns>bool</returns>
        public override bool IsOnline()
        {
            // Stays false unless the "TT" exchange succeeds.
            bool read = false;     // Alles OK ?

            QUAREBEXPortRS port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPortRS;

            QUAREBEXTelegramm918X telegramm = new QUAREBEXTelegramm918X();

            // A missing port or a port of another type skips the query, and the method returns
            // false.
            if (port is QUAREBEXPortRS)
            {
                try
                {
                    if (port.Open())
                    {
                        telegramm.DeviceAddress = (byte)this.DeviceAdress;
                        telegramm.CreateCommand("TT");

                        bool erfolgreicheOperation = port.ReadWrite(telegramm);
                        // Cleared before the result is checked, so a failed exchange leaves the
                        // terminal type null.
                        OnlineTerminalTyp = null;
                        if (erfolgreicheOperation)
                        {
                            this.OnlineTerminalTyp = telegramm.ResponseData;

                            // An "MP200" answer switches off IsSendFeasible; nothing here sets it
                            // back to true.
                            if (this.OnlineTerminalTyp == "MP200")
                            {
                                this.IsSendFeasible = false;
                            }
                        }

                        port.Close();

                        if (erfolgreicheOperation)
                        {
                            read = true;
                        }
                        else
                        {
                            // A timeout sets the value false, as does any other failure, so only a
                            // successful exchange makes the device online.
                            if (port.ErrorCode == EFAComEnumsError.eTimeOut)
                            {
                                read = false;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception during the query counts as offline.
                    return false;
                }
            }

            return read;
        }


        /// <summary>Procedure IsDemo prüft ob Geräte im D9xxx Verbund Demogeräte sind
        /// </summary>
        /// <returns>bool</returns>
        public override bool IsDemo()
        {
            // Counts as a demo device only when the license state is DeviceMissing.
            if (this.MeasLicens.License == EFALicensState.DeviceMissing)
            {
                return true;
            }

            return false;
        }
        #endregion

    }
}
