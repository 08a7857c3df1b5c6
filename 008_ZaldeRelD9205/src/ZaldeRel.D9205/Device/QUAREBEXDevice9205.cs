/*
 * Device class for the D9205, working with one measuring channel over a QUAREBEXPort9205 taken
 * from the global port list. It offers sample rates per mode and licence, and probes whether the
 * device is online. InitMeasData reads unit, decimal places, scale and thresholds from the port
 * into a QUAREBEXPara9205. It then passes that to InitMeasData(parameter), which fills the
 * single-channel online arrays. SetOnlineDeviceDatenToAppSettings copies those arrays into the
 * global device list, so it depends on the arrays having been filled first. PostMeasFunction
 * resets the device's running average and shows a warning if that fails.
 */
using System;
using System.Windows.Forms;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.License;
using ZaldeRel.Contracts.Attributs;

using Common = ZaldeRel.Bases;

using Port = ZaldeRel.D9205.Communication;
using ZaldeRel.D9205.Parameter;
using Contracts = ZaldeRel.Contracts;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D9205.Device
{
    public class QUAREBEXDevice9205 : ZaldeRel.Bases.Devices.QUAREBEXDeviceBase
    {
        /// <summary>
        /// Device type used for the base class and for the licence lookup.
        /// </summary>
        private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9205;

        /// <summary>
        /// The attribute names settings section "SPEC9205", the key, and the default text "0" for
        /// the sample mode.
        /// </summary>
        [FAParamAttribSettingsField("SPEC9205", "Meas9205_Modi", "0")]
        public EFASampelModi9205 Meas9205Modi;

        /// <summary>
        /// Same settings section, with a default of "1000".
        /// </summary>
        [FAParamAttribSettingsField("SPEC9205", "Meas9205_SOSMQantity", "1000")]
        public int Meas9205SOSMQantity;

        public QUAREBEXTara Meas9205Tara = new QUAREBEXTara(false, 0);

        public QUAREBEXDevice9205()
            : base(DEVICETYP)
        {
            this.IsSupportMeasReadUnit = true;
            this.IsSupportMeasReadDecimaplace = true;
            this.IsSupportMeasReadSetpointsValues = true;
            this.IsSupportMeasReadSetpointsModis = true;
            this.IsSeriennummerFromDevice = true;

            // Index 0 is false and index 1 true, matching IsChanelPossible, which allows only
            // channel 1.
            this.IsSupportMeasReadScaleValueChanel = new bool[] { false, true };

            // Makes SetOnlineDeviceDatenToAppSettings copy the unit read from the device.
            this.MeasDataChanel01_Unit.ReadFromDevice = true;

            this.DeviceDefaultBaudRate = 115200;
            this.DeviceDefaultDataFormat = EFAComEnumsDataFormat.Bits8_none_odd;
        }

        #region SampelRate

        /// <summary>
        /// Returns rate choices in descending order as boxed ints and doubles. SOPM and SOSM offer
        /// larger maximum rates only with a Professionel or Demo licence. For example, SOSM with
        /// another licence gives {200, 100, 50, 25, 20}.
        /// </summary>
        public object[] GetSupportetSampelRateToModi(EFASampelModi9205 modi)
        {
            // Looked up on every call, so a licence change takes effect the next time the list is
            // requested.
            EFALicensState licState = Common.AppGlobal.LicensManager.GetLicens(DEVICETYP).License;

            switch (modi)
            {
                case EFASampelModi9205.Normal:
                    return new object[] { 100, 50, 25, 20, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                case EFASampelModi9205.SOPM:
                    if (licState == EFALicensState.Professionel || licState == EFALicensState.Demo)
                    {
                        return new object[] { 1000, 500, 250, 200, 125, 100, 50, 25, 20, 10, 5, 1, 0.5, 0.2, 0.1 };
                    }
                    else
                    {
                        return new object[] { 200, 125, 100, 50, 25, 20, 10, 5, 1, 0.5, 0.2, 0.1 };
                    }
                case EFASampelModi9205.SOSM:
                    if (licState == EFALicensState.Professionel || licState == EFALicensState.Demo)
                    {
                        return new object[] { 2500, 1250, 1000, 500, 250, 200, 100, 50, 25, 20 };
                    }
                    else
                    {
                        return new object[] { 200, 100, 50, 25, 20 };
                    }
                // An unlisted mode throws, with the mode name as the message.
                default:
                    throw new NotImplementedException(modi.ToString());
            }
        }

        #endregion SampelRate

        #region IMeasDevice implementation

        public override bool IsChanelPossible(int kanalNr)
        {
            return (kanalNr == 1);
        }

        /// <summary>
        /// Opens the port, reads Decimalplace as a probe, and reports true only when the port's
        /// ErrorCode is NOERROR afterwards. A missing port, a failed Open or any exception gives
        /// false.
        /// </summary>
        public override bool IsOnline()
        {
            bool ret = false;
            // The as-cast yields null when the port is missing or of another type, and that case
            // is handled by the check below.
            Port.QUAREBEXPort9205 portIst = Common.AppGlobal.PortDeviceListe.GetPort(this) as Port.QUAREBEXPort9205;
            if (portIst != null)
            {
                try
                {
                    if (portIst.Open())
                    {
                        int dummyDecimalplace = portIst.Decimalplace;
                        if (portIst.ErrorCode == EFAComEnumsError.NOERROR)
                        {
                            ret = true;
                        }
                        else if (portIst.ErrorCode == EFAComEnumsError.ABORT)
                        {
                            ret = false;
                        }
                        // Close runs only when Open succeeded and the probe did not throw.
                        portIst.Close();
                    }
                }
                catch
                {
                    ret = false;
                }
            }
            return ret;
        }

        public override bool IsDemo()
        {
            return this.MeasLicens.License == EFALicensState.Demo;
        }

        /// <summary>
        /// Identity string of software version and serial number, separated by a space.
        /// </summary>
        public override string Key
        {
            get
            {
                return this.SoftwareVersion + " " + this.Seriennummer;
            }
        }

        public string GetSoftwareVersionTypString()
        {
            if (String.IsNullOrEmpty(this.SoftwareVersion))
            {
                return "0";
            }
            else
            {
                // The device version is padded to three digits, so "1.2" with version "7" gives
                // "1.2-V007".
                return this.SoftwareVersion + "-V" + this.GeraeteVersion.PadLeft(3, '0');
            }
        }

        /// <summary>
        /// Exposes the configured mode as its int value.
        /// </summary>
        public override int MeasSampleMode
        {
            get { return (int)this.Meas9205Modi; }
        }

        public override float MeasDataRate
        {
            get { return this.MeasSampleRate; }
        }

        /// <summary>
        /// Each read is accepted on NOERROR. ABORT ends the method with false at once, and any
        /// other error leaves its flag unset so reading continues. The online data counts as valid
        /// only if all four flags are set and InitMeasData(para) succeeds.
        /// </summary>
        public override bool InitMeasData()
        {
            // Cleared first, so a missing port, a failed Open or a swallowed exception all return
            // false.
            this.IsMeasOnlineDataFromDevice = false;
            Port.QUAREBEXPort9205 portIst = Common.AppGlobal.PortDeviceListe.GetPort(this) as Port.QUAREBEXPort9205;
            QUAREBEXPara9205 para = new QUAREBEXPara9205(null, null);

            bool okUnit, okDecimaplace, okScale, okThreshold;
            okUnit = okDecimaplace = okScale = okThreshold = false;
            if (portIst != null)
            {
                try
                {

                    if (portIst.Open())
                    {
                        string tmpUnit = portIst.Unit;
                        if (portIst.ErrorCode == EFAComEnumsError.NOERROR)
                        {
                            para.Unit = tmpUnit;
                            okUnit = true;
                        }
                        else if (portIst.ErrorCode == EFAComEnumsError.ABORT)
                        {
                            return false;
                        }

                        int tmpDecimaplace = portIst.Decimalplace;
                        if (portIst.ErrorCode == EFAComEnumsError.NOERROR)
                        {
                            para.Decimalplace = tmpDecimaplace;
                            okDecimaplace = true;
                        }
                        else if (portIst.ErrorCode == EFAComEnumsError.ABORT)
                        {
                            return false;
                        }

                        // These single-element arrays are replaced again by InitMeasData(para) on
                        // success.
                        this.MeasOnlineScaleValuesMin = new float[1];
                        this.MeasOnlineScaleValuesMax = new float[1];
                        float tmpScale = portIst.LowerScaleValue;
                        if (portIst.ErrorCode == EFAComEnumsError.NOERROR)
                        {
                            para.LowerScaleValue = tmpScale;
                        }
                        else if (portIst.ErrorCode == EFAComEnumsError.ABORT)
                        {
                            return false;
                        }

                        // Only this upper read sets okScale. The lower read earlier only fills
                        // para when it succeeds.
                        tmpScale = portIst.UpperScaleValue;
                        if (portIst.ErrorCode == EFAComEnumsError.NOERROR)
                        {
                            para.UpperScaleValue = tmpScale;
                            okScale = true;
                        }
                        else if (portIst.ErrorCode == EFAComEnumsError.ABORT)
                        {
                            return false;
                        }

                        // There is no ABORT check for this read, and two elements are assumed.
                        float[] tmpThreshold = portIst.Threshold;
                        if (portIst.ErrorCode == EFAComEnumsError.NOERROR)
                        {
                            para.LowerSetpointValue = tmpThreshold[0];
                            para.UpperSetpointValue = tmpThreshold[1];
                            okThreshold = true;
                        }

                        // The port is closed before the collected values are applied.
                        portIst.Close();

                        if (okUnit && okDecimaplace && okScale && okThreshold)
                        {
                            this.IsMeasOnlineDataFromDevice = this.InitMeasData(para);
                        }
                        else
                        {
                            this.IsMeasOnlineDataFromDevice = false;
                        }
                    }
                }
                catch
                {
                }
            }
            return this.IsMeasOnlineDataFromDevice;
        }

        /// <summary>
        /// Returns false unless the parameter is a QUAREBEXPara9205. Otherwise it replaces every
        /// online array with a single-channel version, so index 0 always refers to this device's
        /// channel.
        /// </summary>
        public override bool InitMeasData(IFADeviceParameter parameter)
        {
            QUAREBEXPara9205 para = parameter as QUAREBEXPara9205;
            if (para == null)
            {
                return false;
            }
            this.MeasOnlineUnit = new string[1];
            this.MeasOnlineUnit[0] = para.Unit;

            this.MeasDataChanel01_Unit.Unit = para.Unit;

            this.MeasOnlineDecimalplace = new int[1];
            this.MeasOnlineDecimalplace[0] = para.Decimalplace;

            this.MeasOnlineScaleValuesMin = new float[1];
            this.MeasOnlineScaleValuesMax = new float[1];
            this.MeasOnlineScaleValuesMin[0] = para.LowerScaleValue;
            this.MeasOnlineScaleValuesMax[0] = para.UpperScaleValue;

            this.MeasOnlineSetpointsValues = new float[1][];
            this.MeasOnlineSetpointsValues[0] = new float[2];
            this.MeasOnlineSetpointsValues[0][0] = para.LowerSetpointValue;
            this.MeasOnlineSetpointsValues[0][1] = para.UpperSetpointValue;

            // The modes are fixed in index order, MainMax at 0 and MainMin at 1, beside setpoint
            // values 0 and 1. SetOnlineDeviceDatenToAppSettings copies both pairs by the same
            // indexes.
            this.MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[1][];
            this.MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[2];
            this.MeasOnlineSetpointsModis[0][0] = EFAChanelSetPointsModi.MainMax;
            this.MeasOnlineSetpointsModis[0][1] = EFAChanelSetPointsModi.MainMin;
            this.IsMeasOnlineDataFromDevice = true;
            return true;
        }

        /// <summary>
        /// Writes this device's channel 0 data into the global list at the mapped output channel.
        /// Setpoints are written only when that channel's mode is Windows, zoom only when it must
        /// be read from the device, and the unit only when ReadFromDevice is set. Decimal places
        /// are always written.
        /// </summary>
        public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            IFADeviceList deviceList = Common.AppGlobal.DeviceList;

            int chanelInputNumber = chanelMapping.InputChanel;
            int chanelOutputNumber = chanelMapping.OutputChanel;

            // The indexing assumes the online arrays were filled by InitMeasData, or else it
            // throws.
            if (deviceList.MeasChanelSetpointsModi[chanelOutputNumber].Modi == EFAChanelSetPointModi.Windows)
            {
                deviceList.MeasChanelSetpoints[chanelOutputNumber][0].Value = this.MeasOnlineSetpointsValues[0][0];
                deviceList.MeasChanelSetpoints[chanelOutputNumber][1].Value = this.MeasOnlineSetpointsValues[0][1];

                deviceList.MeasChanelSetpoints[chanelOutputNumber][0].Decimalplace = this.MeasOnlineDecimalplace[0];
                deviceList.MeasChanelSetpoints[chanelOutputNumber][1].Decimalplace = this.MeasOnlineDecimalplace[0];

                deviceList.MeasChanelSetpoints[chanelOutputNumber][0].Modi = this.MeasOnlineSetpointsModis[0][0];
                deviceList.MeasChanelSetpoints[chanelOutputNumber][1].Modi = this.MeasOnlineSetpointsModis[0][1];
            }

            deviceList.MeasGraphChanelDecimalplace[chanelOutputNumber] = this.MeasOnlineDecimalplace[0];

            if (deviceList.MeasGraphChanelZoom[chanelOutputNumber].IsHasToReadFromDevice)
            {
                deviceList.MeasGraphChanelZoom[chanelOutputNumber].ZoomMin = this.MeasOnlineScaleValuesMin[0];
                deviceList.MeasGraphChanelZoom[chanelOutputNumber].ZoomMax = this.MeasOnlineScaleValuesMax[0];
            }

            if (this.MeasDataChanel01_Unit.ReadFromDevice)
            {
                this.MeasDataChanel01_Unit.Unit = this.MeasOnlineUnit[0];
            }

            return true;
        }

        /// <summary>
        /// Returns false only when the port is open and resetting the average fails, which also
        /// shows a warning box. A closed port returns true. A missing port makes IsOpen throw
        /// NullReferenceException, which is caught and also returns true.
        /// </summary>
        public override bool PostMeasFunction()
        {

            try
            {
                Port.QUAREBEXPort9205 portIst = Common.AppGlobal.PortDeviceListe.GetPort(this) as Port.QUAREBEXPort9205;
                bool portOpen = portIst.IsOpen;
                string status = string.Empty;
                if (portOpen)
                {
                    #region RESETT CTR Average

                    bool res = portIst.SetResetAverage();
                    bool hasError = false;
                    if (!res)
                    {
                        // The error text is built from the port and the name of the failed
                        // operation, then formatted into the dialog message.
                        status += Common.Communication.QUAREBEXComErrorStringProvider.GetErrorString(portIst, "SetResetAverage") + Environment.NewLine;
                        hasError = true;
                        MessageBox.Show(String.Format(ZaldeRel.Resources.Properties.Resources.RESETT_DLG_ERR, status),
                            ZaldeRel.Resources.Properties.Resources.RESETT_DLG_Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // This ends the method whenever the port is open, so the final return is
                    // reached only for a closed port or an exception.
                    return !hasError;

                    #endregion RESETT CTR Average
                }
            }
            catch
            {
            }

            return true;
        }
        #endregion
    }
}
