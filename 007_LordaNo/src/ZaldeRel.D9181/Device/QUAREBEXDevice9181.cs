/*
 * Drives a single-channel 9181 device over its RS port by exchanging short two-letter command
 * telegrams. InitMeasData sends "SC", parses the answer into a QUAREBEXPara9181 and hands it to
 * its overload. The overload fills the one-element MeasOnline arrays with the decimal place, four
 * setpoint values and modes, and the output scale range. SetOnlineDeviceDatenToAppSettings copies
 * those arrays into the global device list, so it relies on InitMeasData having filled them first.
 * PostMeasFunction sends the reset commands chosen by the three reset flags, and IsOnline probes
 * the device with "TT", each exchange opening and closing the port around its ReadWrite calls.
 */
using System;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.License;

using ZaldeRel.Resources.Properties;

using ZaldeRel.D9181.Params;

using ZaldeRel.D9180.Device;
using ZaldeRel.D9180.Communikation;

namespace ZaldeRel.D9181.Device
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    /// <summary>
    /// Stellt eine reale 9181 dar
    /// </summary>
    public class QUAREBEXDevice9181 : QUAREBEXDeviceBase
    {
        /// <summary>
        /// EFASupportetDevice9181 = 1
        /// </summary>
        private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9181;

        /// <summary>
        /// Sampelmodi des 9181 in Messgerät
        /// </summary>
        [FAParamAttribSettingsField("SPEC9181", "Meas9181_Modi", "0")]
        public EFASampelModi918X Meas9181Modi;

        /// <summary>
        /// Reset des Max Wertes, 9181 Befehl '0p'
        /// </summary>
        [FAParamAttribSettingsField("SPEC9181", "MeasReset_Max", "false")]
        public bool Meas9181Reset_Max = false;

        /// <summary>
        /// Reset des Min Wertes, 9181 Befehl '0v'
        /// </summary>
        [FAParamAttribSettingsField("SPEC9181", "MeasReset_Min", "false")]
        public bool Meas9181Reset_Min = false;

        /// <summary>
        /// Reset des Peak-To-Peak Wertes, 9181 Befehl '0y'
        /// </summary>
        [FAParamAttribSettingsField("SPEC9181", "MeasReset_PeakToPeak", "false")]
        public bool Meas9181Reset_PeakToPeak = false;

        /// <summary>
        /// QUAREBEXDevice9181
        /// </summary>
        public QUAREBEXDevice9181():base(DEVICETYP)
        {
            // The device reports decimal places, setpoint values and setpoint modes, which
            // InitMeasData(IFADeviceParameter) fills in; the serial number is not taken from the
            // device.
            IsSupportMeasReadDecimaplace      =   true;
            IsSupportMeasReadSetpointsValues  =   true;
            IsSupportMeasReadSetpointsModis   =   true;
            this.IsSeriennummerFromDevice     =   false;

            // nicht auf grafisches Zoomfenster zugreifen, is ein Temperatur wird keine Kennlinie dargestellt
            this.IsSupportMeasReadScaleValueChanel = new bool[] { false, true};

            // nur einkanaliges Device in UI Online Edit SpezialTab behandeln
            this.MeasOnlineUnit = new string[1];
        }

        /// <summary>
        /// "Version + Adresse"
        /// </summary>
        public override string Key { get { return SoftwareVersion + " " + DeviceAdress; } }

        /// <summary>
        /// gibt meas Sampelmodi zurück, for e.g. 9181
        /// </summary>
        public override int MeasSampleMode
        {
            // Exposes the configured Meas9181Modi as its underlying integer value.
            get { return (int)Meas9181Modi; }
        }

        /// <summary>
        /// gibt die Anzahl Messdaten pro Sekunde zurück
        /// </summary>
        public override float MeasDataRate
        {
            get
            {
                // The data rate is the base class's MeasSampleRate, unchanged.
                return MeasSampleRate;
            }
        }

        #region InitMeasData

        /// <summary>
        /// liest die Settings Meas Parameter aus den Device
        /// </summary>
        public override bool InitMeasData()
        {
            // Cleared first, so an early return or a failed exchange leaves the device marked as
            // having no online data.
            IsMeasOnlineDataFromDevice = false;

            //Port Device gehört
            QUAREBEXPortRS port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPortRS;
            // Without an RS port assigned to this device nothing can be read, so false is
            // returned.
            if (port == null)
                return false;

            // Befehl Parameter
            QUAREBEXPara9181 parameter = new QUAREBEXPara9181(null, null);

            // init telegramm für GUI Refresh 
            QUAREBEXTelegramm918X telegramm = new QUAREBEXTelegramm918X();
            // The telegram carries this device's address, so only this device on the port answers
            // the "SC" request.
            telegramm.DeviceAddress = ((byte)this.DeviceAdress);
            telegramm.CreateCommand("SC");

            bool result = false;

            try
            {
                port.Open();
                // The port is opened and closed around this single exchange instead of staying
                // open between calls.
                result = port.ReadWrite(telegramm);
                port.Close();

                // Parsing happens only after a successful exchange with a non-empty answer;
                // otherwise IsMeasOnlineDataFromDevice stays false although the method still
                // returns true.
                if (result == true)
                {
                    // Antwort Wert des 'SC' Befehl
                    char[] array = telegramm.ResponseData.ToCharArray();
                    if (array.Length > 0)
                    {
                        // The raw characters must parse into the parameter object before the
                        // overload copies any values.
                        if (parameter.InitMeasData(array) == true)
                        {
                            IsMeasOnlineDataFromDevice = InitMeasData(parameter);
                        }
                    }
                }
            }
            catch
            {
                // Any exception, from Open, ReadWrite or parsing, yields false.
                return false;
            }
            // True means only that a port was found and nothing threw; whether data was actually
            // loaded is shown by IsMeasOnlineDataFromDevice.
            return true;
        }

        /// <summary>
        /// nimmt die übergebenen auf Parameter in Online Gerätedaten auf
        /// </summary>
        /// <param name="parameter">IFADeviceParameter</param>
        public override bool InitMeasData(IFADeviceParameter parameter)
        {
            // Only QUAREBEXPara9181 is accepted; any other parameter type returns false and leaves
            // every online array untouched.
            QUAREBEXPara9181 parameters = parameter as QUAREBEXPara9181;
            if (parameters == null)
                return false;

            // load in DeviceList
            this.MeasOnlineDecimalplace = new int[1];
            // Each array has a single slot at index 0 because the device has one channel; this
            // decimal place is reused to scale every setpoint and output point below.
            this.MeasOnlineDecimalplace[0] = parameters.Disp_Decimalpoint.Value;

            // Setpoints Values
            this.MeasOnlineSetpointsValues = new float[1][];
            this.MeasOnlineSetpointsValues[0] = new float[4];
            // All four setpoints are converted with the same decimal place, so their values match
            // the device display.
            this.MeasOnlineSetpointsValues[0][0] = (float)parameters.Setpoint_1.ToGUIValue(this.MeasOnlineDecimalplace[0]);
            this.MeasOnlineSetpointsValues[0][1] = (float)parameters.Setpoint_2.ToGUIValue(this.MeasOnlineDecimalplace[0]);
            this.MeasOnlineSetpointsValues[0][2] = (float)parameters.Setpoint_3.ToGUIValue(this.MeasOnlineDecimalplace[0]);
            this.MeasOnlineSetpointsValues[0][3] = (float)parameters.Setpoint_4.ToGUIValue(this.MeasOnlineDecimalplace[0]);

            // Setpoints Modis
            this.MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[1][];
            this.MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];
            // Each mode is decoded from that setpoint's digit array by
            // GetMeasOnlineSetpointsModis.
            this.MeasOnlineSetpointsModis[0][0] = GetMeasOnlineSetpointsModis(parameters.Setpoint_Mode_1.Value);
            this.MeasOnlineSetpointsModis[0][1] = GetMeasOnlineSetpointsModis(parameters.Setpoint_Mode_2.Value);
            this.MeasOnlineSetpointsModis[0][2] = GetMeasOnlineSetpointsModis(parameters.Setpoint_Mode_3.Value);
            this.MeasOnlineSetpointsModis[0][3] = GetMeasOnlineSetpointsModis(parameters.Setpoint_Mode_4.Value);

            // Grafische Anzeige
            // 9181/82/83/84/85
            decimal scaleMin = new decimal(-1, -1, -1, false, 0);
            // The constructor with all 96 bits set and scale 0 gives decimal.MaxValue above and
            // decimal.MinValue here, so the first output point always replaces both.
            decimal scaleMax = new decimal(-1, -1, -1, true, 0);

            // Only the first Disp_Lin_Points.Value entries of Disp_Out_P are scanned, so the array
            // must hold at least that many. Example: points 0.0, 50.0 and 20.0 give min 0.0 and
            // max 50.0. With zero points, min stays decimal.MaxValue and max stays
            // decimal.MinValue, about ±7.9e28 once cast to float.
            for (int n = 0; n < parameters.Disp_Lin_Points.Value; n++)
            {
                // min ausgang 1
                if (scaleMin > parameters.Disp_Out_P[n].ToGUIValue(this.MeasOnlineDecimalplace[0]))
                {
                    scaleMin = parameters.Disp_Out_P[n].ToGUIValue(this.MeasOnlineDecimalplace[0]);
                }

                // max ausgang 1
                if (scaleMax < parameters.Disp_Out_P[n].ToGUIValue(this.MeasOnlineDecimalplace[0]))
                {
                    scaleMax = parameters.Disp_Out_P[n].ToGUIValue(this.MeasOnlineDecimalplace[0]);
                }
            }

            this.MeasOnlineScaleValuesMin = new float[1];
            this.MeasOnlineScaleValuesMax = new float[1];
            // The decimal bounds are narrowed to float, which can round values with many
            // significant digits.
            this.MeasOnlineScaleValuesMin[0] = (float)scaleMin;
            this.MeasOnlineScaleValuesMax[0] = (float)scaleMax;

            // Daten liegen vor
            IsMeasOnlineDataFromDevice = true;
            // IsMeasOnlineDataFromDevice is set just above, so callers may also read success from
            // that flag.
            return true;
        }

        #endregion

        #region WriteMeasData

        /// <summary>
        /// POST Funktion, nach hochladen der Grenzwerte, Kennlinien,..
        /// e.g.: 0v - Min Wert zurücksetzen, 0p - Max Wert zurücksetzen, 0y - Peak-To-Peak Wert zurücksetzen
        /// </summary>
        /// <returns>bool</returns>
        public override bool PostMeasFunction()
        {
            try
            {
                // aktuelle Portobj der Kommunikation zum Device
                QUAREBEXPortRS port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPortRS;
                // With no port, false is returned without any message box.
                if (port == null)
                    return false;

                // Sende Min-Max Wert vom Gerät auf Null 
                bool errorFlag = false;
                // Each failed reset appends one line of error text, and the later resets are still
                // sent.
                string strErrorResults = string.Empty;

                // One telegram is reused for all resets; each CreateCommand replaces the previous
                // command.
                QUAREBEXTelegramm918X telegramm = new QUAREBEXTelegramm918X();
                telegramm.DeviceAddress = ((byte)this.DeviceAdress);

                // The port is opened once for all selected resets, which are sent in the order
                // Min, Max, Peak-To-Peak.
                port.Open();

                // ResetS der Min-Max-Anzeige
                // 9181
                if (Meas9181Reset_Min == true)
                {
                    telegramm.CreateCommand("0v");  // Min Wert wird zurück gesetzt
                    if (port.ReadWrite(telegramm) == false)
                    {
                        strErrorResults += QUAREBEXComErrorStringProvider.GetErrorString(port, telegramm) + System.Environment.NewLine;
                        errorFlag = true;
                    }
                }
                if (Meas9181Reset_Max == true)
                {
                    telegramm.CreateCommand("0p");  // Max Wert wird zurück gesetzt
                    if (port.ReadWrite(telegramm) == false)
                    {
                        strErrorResults += QUAREBEXComErrorStringProvider.GetErrorString(port, telegramm) + System.Environment.NewLine;
                        errorFlag = true;
                    }
                }
                if (Meas9181Reset_PeakToPeak == true)
                {
                    telegramm.CreateCommand("0y");  // Peak-To-Peak Wert wird zurück gesetzt
                    if (port.ReadWrite(telegramm) == false)
                    {
                        strErrorResults += QUAREBEXComErrorStringProvider.GetErrorString(port, telegramm) + System.Environment.NewLine;
                        errorFlag = true;
                    }
                }

                // The port is closed before the error dialog is shown, so a pending dialog does
                // not keep it open.
                port.Close();

                if (errorFlag == true)
                {
                    // The collected error lines are inserted into the resource text and shown once
                    // for all failures.
                    MessageBox.Show(string.Format(Resources.RESETT_DLG_ERR, strErrorResults), Resources.RESETT_DLG_Titel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // False if at least one selected reset failed; true if every selected reset
                // succeeded or none was selected.
                return !errorFlag;
            }
            catch
            {
                // keine Exception nach oben, damit Programm fortfahren kann. hier sind alle errors wurscht
            }
            // Reached only after an exception, which is swallowed and reported as success.
            return true;
        }

        #endregion

        #region InitMeasDataHelper

        /// <summary>
        /// bearbeitet Setpoints Modifyer
        /// </summary>
        /// <param name="digis"></param>
        /// <returns>EFAChanelSetPointsModi</returns>
        private EFAChanelSetPointsModi GetMeasOnlineSetpointsModis(int[] digis)
        {
            // Only indices 3 and 4 are read, so digis needs at least five entries. Example:
            // digis[4]=1 and digis[3]=0 give SetPointToMax; digis[4]=1 and digis[3]=2 give
            // SetPointToMinMax; any digis[4] other than 1 gives SetPointToMin whatever digis[3]
            // is.
            if (digis[4] == 1)
            {
                if (digis[3] == 0)
                {
                    return EFAChanelSetPointsModi.SetPointToMax;
                }
                else
                {
                    return EFAChanelSetPointsModi.SetPointToMinMax;
                }
            }
            return EFAChanelSetPointsModi.SetPointToMin;
        }

        #endregion

        #region SaveSerivceFiles

        /// <summary>
        /// liest Device Online Daten aus und setzt die Daten im DeviceList Objekt
        /// </summary>
        /// <param name="chanelMapping">QUAREBEXMeasDeviceInputOutputChanels</param>
        public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            // The MeasOnline arrays are read here, so they must already have been filled by
            // InitMeasData(IFADeviceParameter); otherwise indexing them throws.
            IFADeviceList deviceList = AppGlobal.DeviceList;

            // The output channel of the mapping selects which entry of each global list receives
            // this device's values.
            int indexAN = chanelMapping.OutputChanel;

            // Absolutewerte für 'Grenswertanzeige' werden aus dem Device übernommen
            if (deviceList.MeasChanelSetpointsModi[indexAN].Modi == EFAChanelSetPointModi.ChanelAsInput)
            {
                // Device setpoints overwrite the application's only for a channel in ChanelAsInput
                // mode; in other modes the stored setpoints are kept.
                deviceList.MeasChanelSetpoints[indexAN][0].Value = this.MeasOnlineSetpointsValues[0][0];
                deviceList.MeasChanelSetpoints[indexAN][1].Value = this.MeasOnlineSetpointsValues[0][1];
                deviceList.MeasChanelSetpoints[indexAN][2].Value = this.MeasOnlineSetpointsValues[0][2];
                deviceList.MeasChanelSetpoints[indexAN][3].Value = this.MeasOnlineSetpointsValues[0][3];

                deviceList.MeasChanelSetpoints[indexAN][0].Modi = this.MeasOnlineSetpointsModis[0][0];
                deviceList.MeasChanelSetpoints[indexAN][1].Modi = this.MeasOnlineSetpointsModis[0][1];
                deviceList.MeasChanelSetpoints[indexAN][2].Modi = this.MeasOnlineSetpointsModis[0][2];
                deviceList.MeasChanelSetpoints[indexAN][3].Modi = this.MeasOnlineSetpointsModis[0][3];
            }
            // Zoom limits are replaced by the device's scale range only when the channel asks for
            // values read from the device.
            if (deviceList.MeasGraphChanelZoom[indexAN].IsHasToReadFromDevice)
            {
                deviceList.MeasGraphChanelZoom[indexAN].ZoomMin = this.MeasOnlineScaleValuesMin[0];
                deviceList.MeasGraphChanelZoom[indexAN].ZoomMax = this.MeasOnlineScaleValuesMax[0];
            }

            // The decimal place is copied unconditionally, whatever the setpoint and zoom settings
            // are.
            deviceList.MeasGraphChanelDecimalplace[indexAN] = this.MeasOnlineDecimalplace[0];
            return true;
        }

        #endregion

        #region IsHelperFunktions

        /// <summary>
        /// prüft ob objekt Kanal enthält
        /// </summary>
        /// <param name="kanalNr">Kanalnummer</param>
        /// <returns>true/false</returns>
        public override bool IsChanelPossible(int kanalNr)
        {
            // The device offers only channel 1; every other number, including 0, is rejected.
            return kanalNr == 1;
        }

        /// <summary>
        /// Device Status, immer wieder auf Verbindung testen zum Device
        /// </summary>
        /// <returns></returns>          
        public override bool IsOnline()
        {
            // Stays false unless the "TT" request is answered successfully.
            bool deviceStatus = false;

            //Port Device gehört
            QUAREBEXPortRS port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPortRS;
            if (port == null)
                return false;

            try
            {
                // If the port cannot be opened, no request is sent and the device counts as
                // offline.
                if (port.Open() == true)
                {
                    QUAREBEXTelegramm918X telegramm = new QUAREBEXTelegramm918X();
                    telegramm.DeviceAddress = ((byte)this.DeviceAdress);
                    telegramm.CreateCommand("TT");

                    bool result = false;
                    result = port.ReadWrite(telegramm);
                    port.Close();                  

                    if(result == true)
                    {
                        deviceStatus = true;
                    }
                    else
                    {
                        // A timeout and any other communication error both leave the status false.
                        if (port.ErrorCode == EFAComEnumsError.ExceptionTimeout)
                        {
                            deviceStatus = false;
                        }
                    }
                }
            }
            catch
            {
                // Exceptions while probing count as offline.
                return false;
            }
            return deviceStatus;
        }

        /// <summary>
        /// gibt Demo(e.g.3h Erweitungslizensen -z)Zustand zurück
        /// </summary>
        public override bool IsDemo()
        {
            // Only the Test license state counts as demo mode.
            return MeasLicens.License == EFALicensState.Test;
        }
        
        #endregion

    }
}
