/*
 * Supplies the factory with the 9250-specific objects: telegrams, parameter objects and their edit
 * form, device objects, ports, measurement collectors and the device-info control.
 * SearchDeviceOnPort opens a 9250 port, fills a new device from the identity values the port
 * reports and passes the port back through its ref argument. The baud rate and data format it
 * leaves on that port are the first entries of the single-entry lists filled in the constructor.
 * GetSampleRates and SetSampleRate keep MeasSampleRate and Meas9250SampleRateSave of a
 * QUAREBEXDevice9250 in step, and the parameter overloads without a port or device build a
 * QUAREBEXPara9250 with both null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9250.Communication;
using ZaldeRel.D9250.Device;
using ZaldeRel.D9250.Meas;
using ZaldeRel.D9250.Params;
using ZaldeRel.D9250.UI;

namespace ZaldeRel.D9250
{
    /// <summary>
    /// Plug-in des Messverstärkers 9250 (Geräte-DLL "9250.dll") für die QUAREBEXDeviceFactory
    /// </summary>
    public class QUAREBEXDevicePlugin9250 : IFADevicePlugin
    {
        public QUAREBEXDevicePlugin9250()
        {
            // Both bounds are 0, so the address range holds exactly one value, 0.
            ComunikationDevicesMinAddress = 0;
            ComunikationDevicesMaxAddress = 0;

            // One baud rate and one data format; SearchDeviceOnPort reads index 0 of each, so
            // neither list may be empty.
            DevicesBaudRates = new List<int> { 921600 };
            DeviceCmmunicationDataFormat = new List<EFAComEnumsDataFormat> { EFAComEnumsDataFormat.E71 };
        }

        public int ComunikationDevicesMinAddress { get; private set; }
        public int ComunikationDevicesMaxAddress { get; private set; }
        public List<int> DevicesBaudRates { get; private set; }
        public List<EFAComEnumsDataFormat> DeviceCmmunicationDataFormat { get; private set; }

        public IFADeviceComTelegramm GetNewTelegramm()
        {
            return new QUAREBEXTelegramm9250();
        }

        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
        {
            return new QUAREBEXTelegramm9250();
        }

        /// <summary>
        /// Only a QUAREBEXPara9250 gets a frm_9250. Any other parameter type throws
        /// NotSupportedException, and a null param throws NullReferenceException from
        /// param.ToString().
        /// </summary>
        public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param)
        {
            if (param is QUAREBEXPara9250)
                return new frm_9250(param as QUAREBEXPara9250);
            else
                throw new NotSupportedException(param.ToString());
        }

        /// <summary>
        /// A null device is rejected with an explicit NullReferenceException. A port that is not a
        /// QUAREBEXPort9250 shows a type-error box and returns null instead of throwing, so callers
        /// must check the result.
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port)
        {
            if (device == null) throw new NullReferenceException("GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)");

            if (port is QUAREBEXPort9250)
            {
                return new QUAREBEXPara9250((QUAREBEXPort9250)port, device);
            }

            MessageBox.Show(Resources.Properties.Resources.LOADDEVLIST_TYPE_ERROR,
                         Resources.Properties.Resources.MSGSearcher_Titel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return null;
        }

        /// <summary>
        /// The version string is ignored: every version gets the same parameter object, with no
        /// port and no device attached; the ini overload below likewise ignores its argument.
        /// </summary>
        public IFADeviceParameter GetNewParameterObjectToVersion(string gereateVersion)
        {
            return new QUAREBEXPara9250(null, null);
        }

        public IFADeviceParameter GetNewParameterObject()
        {
            return new QUAREBEXPara9250(null, null);
        }

        public IFADeviceParameter GetNewParameterObject(QUAREBEXIni ini)
        {
            return GetNewParameterObjectToVersion("");
        }

        public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device)
        {
            return new uctrlDeviceInfoSpecs9250(device as QUAREBEXDevice9250);
        }

        /// <summary>
        /// isInMath selects a synchronous read task, which takes no job number; otherwise a
        /// free-running read thread is created that keeps jobNo.
        /// </summary>
        public IFAMeasValuesCollector GetNewMeasCollectorJob(IFAComPort port,
                                                             bool isInMath,
                                                             int jobNo,
                                                             List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings)
        {
            if (isInMath)
            {
                return new QUAREBEXMeasReadSyncTask9250(port, measDeviceMappings);
            }
            return new QUAREBEXMeasReadFreeRunThread9250(port, jobNo, measDeviceMappings);
        }

        public IFADevice GetNewDeviceObject()
        {
            return new QUAREBEXDevice9250();
        }

        /// <summary>
        /// The dialog text must equal the localized resource string exactly; any other text yields
        /// null.
        /// </summary>
        public IFADevice GetNewDeviceObjectFromResourceString(string dialogSelectedText)
        {
            if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9250)
                return new QUAREBEXDevice9250();
            else
                return null;
        }

        /// <summary>
        /// Only the Bu6060c port type produces a 9250 port; every other type returns null.
        /// </summary>
        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger)
        {
            if (portType == EFAComEnumsTyp.Bu6060c)
            {
                return new QUAREBEXPort9250(interfaceSettings, isComLogger);
            }
            return null;
        }

        /// <summary>
        /// Returns a new device only when the port opens without error, and null in every other
        /// path. The port is closed before returning in both cases, and the ref argument is
        /// replaced by the 9250 port only when a device was found.
        /// </summary>
        public IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker bgWorker)
        {
            QUAREBEXPort9250 myPort = null;
            QUAREBEXDeviceBase device = null;

            try
            {
                myPort = port as QUAREBEXPort9250;
                // A port that is not yet a QUAREBEXPort9250 is rebuilt on the same FriendlyName
                // with the plugin's baud rate and data format. If it is not a QUAREBEXPortBase
                // either, the cast throws and the catch returns null.
                if (myPort == null)
                {
                    myPort = new QUAREBEXPort9250(EFAComEnumsTyp.Bu6060c,
                                            EFAComEnumsMode.CFACOMMODE_SLAVE,
                                            port.FriendlyName,
                                            DevicesBaudRates[0],
                                            DeviceCmmunicationDataFormat[0],
                                            ((QUAREBEXPortBase)port).IsComLogger);
                }

                myPort.Open();

                if ((myPort.ErrorCode == EFAComEnumsError.ERROR_NONE) && (myPort.IsOpen == true))
                {
                    // Progress steps 0 to 8 are reported in order, one after each identity value
                    // is copied from the port to the device.
                    bgWorker.ReportProgress(0);
                    device = new QUAREBEXDevice9250();
                    bgWorker.ReportProgress(1);

                    device.Seriennummer = myPort.SerialNr;
                    bgWorker.ReportProgress(2);
                    device.SoftwareVersion = myPort.SoftwareVersion;
                    bgWorker.ReportProgress(3);
                    device.CalibrationDate = myPort.TuneDate;
                    bgWorker.ReportProgress(4);
                    device.GeraeteVersion = myPort.SensorType;
                    bgWorker.ReportProgress(5);

                    device.Stationsname = myPort.DeviceName;
                    bgWorker.ReportProgress(6);

                    device.KommunikationsOptionen = myPort.CommOption.ToString();
                    bgWorker.ReportProgress(7);
                    device.KommunikationsZaehler = myPort.CommCounter;
                    bgWorker.ReportProgress(8);

                    myPort.CommBaudrate = DevicesBaudRates[0];
                    myPort.DataFormat = DeviceCmmunicationDataFormat[0];

                    port = myPort;
                }
                myPort.Close();
                return device;
            }
            catch (Exception)
            {
                // Any exception, including the cast above, ends the search with null; the port is
                // closed only if it is open.
                if (myPort != null && myPort.IsOpen)
                    myPort.Close();
                return null;
            }
        }

        /// <summary>
        /// On the first call Meas9250SampleRateSave is 0 and is seeded from MeasSampleRate. The
        /// supported Normal-mode rates are parsed to floats and returned, while the saved rate is
        /// clamped into their range, applied and written to selectedText. Example: with supported
        /// rates 10, 100 and 1000, a saved 5000 selects 1000 and a saved 0 or less selects 10. A
        /// saved 50 is kept, because only the bounds are checked.
        /// </summary>
        public List<object> GetSampleRates(IFADevice device, ref string selectedText)
        {
            if ((device as QUAREBEXDevice9250).Meas9250SampleRateSave == 0)
                (device as QUAREBEXDevice9250).Meas9250SampleRateSave = (device as QUAREBEXDevice9250).MeasSampleRate;

            object[] SupportetSampelRates = (device as QUAREBEXDevice9250).GetSupportetSampelRateToModi(SampelModi9250.Normal);
            List<object> tmp = new List<object>();

            float MinRate = float.MaxValue;
            float MaxRate = float.MinValue;
            foreach (object aRate in SupportetSampelRates)
            {
                float rate = float.Parse(aRate.ToString());
                tmp.Add(rate);
                if (rate > MaxRate)
                    MaxRate = rate;
                if (rate < MinRate)
                    MinRate = rate;
            }
            // Sort is ascending, so Reverse puts the highest rate first.
            tmp.Sort();
            tmp.Reverse();

            selectedText = (device as QUAREBEXDevice9250).Meas9250SampleRateSave.ToString();
            float selecteRate = QUAREBEXFormat.GetSingle(selectedText);
            if (selecteRate > MaxRate)
                SetSampleRate(device, selectedText = MaxRate.ToString());
            else if (selecteRate <= 0)
                SetSampleRate(device, selectedText = MinRate.ToString());
            else
                SetSampleRate(device, selectedText);

            return tmp;
        }

        /// <summary>
        /// A text that fails to parse leaves Rate at 0, and that 0 is stored. The saved copy is
        /// read back from MeasSampleRate, so both properties end up with the same value.
        /// </summary>
        public void SetSampleRate(IFADevice device, string sampleRate)
        {
            Single Rate;
            Single.TryParse(sampleRate, out Rate);

            (device as QUAREBEXDevice9250).MeasSampleRate = Rate;
            (device as QUAREBEXDevice9250).Meas9250SampleRateSave = (device as QUAREBEXDevice9250).MeasSampleRate;
        }
    }
}
