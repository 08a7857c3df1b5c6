/*
 * Factory plug-in for the 8625. It reports the communication capabilities: address range, baud
 * rates and data format. It creates the 8625 telegram, port, device, parameter set, parameter
 * dialog, info control and measurement collectors. SearchDeviceOnPort reads the baud-rate and
 * data-format lists that the constructor fills. GetSampleRates and SetSampleRate write the data
 * rate into the QUAREBEXDevice8625 passed to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.D8625.Params;
using ZaldeRel.D8625.UI;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Meas;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Utils;
using ZaldeRel.D8625.Device;

namespace ZaldeRel.D8625
{
    using Resources = ZaldeRel.Resources.Properties.Resources;

    /// <summary>
    /// Plug-in des Drehmomentsensors 8625 (auch 8630, 8631) für die QUAREBEXDeviceFactory (Vorbild QUAREBEXDevicePlugin8661)
    /// </summary>
    public class QUAREBEXDevicePlugin8625 : IFADevicePlugin
    {
        #region constructor

        /// <summary>
        /// Both address limits are 0. The search tries the baud rates in list order, so 921600
        /// comes before 115200.
        /// </summary>
        public QUAREBEXDevicePlugin8625()
        {
            ComunikationDevicesMinAddress = (int) 0;
            ComunikationDevicesMaxAddress = (int) 0;

            DevicesBaudRates = new List<int>
            {
                921600,
                115200,
            };

            // Only one format is listed. The search passes element 0 when it builds a new port, so
            // this list must not be empty.
            DeviceCmmunicationDataFormat = new List<EFAComEnumsDataFormat>
            {
                EFAComEnumsDataFormat.ff,
            };
        }

        #endregion

        #region properties

        public int ComunikationDevicesMinAddress { get; private set; }
        public int ComunikationDevicesMaxAddress { get; private set; }
        public List<int> DevicesBaudRates { get; private set; }
        public List<EFAComEnumsDataFormat> DeviceCmmunicationDataFormat { get; private set; }

        #endregion

        #region IFADevicePlugin Members

        public IFADeviceComTelegramm GetNewTelegramm()
        {
            // der 8625 wird über die DLL angesprochen, das Telegramm ist das allgemeine ANSI-X3.28
            return new QUAREBEXTelegrammeBase_ANSII_X3();
        }

        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
        {
            return GetNewTelegramm();
        }

        /// <summary>
        /// Only a QUAREBEXPara8625 gets a frm_8625. Any other parameter type raises
        /// NotSupportedException with the parameter's text.
        /// </summary>
        public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param)
        {
            if (param is QUAREBEXPara8625)
                return (new frm_8625(param as QUAREBEXPara8625));
            throw new NotSupportedException(param.ToString());
        }

        /// <summary>
        /// If the port is not a QUAREBEXPort8625, the user sees a type-error message box and the
        /// result is null, so callers must check it.
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port)
        {
            if (device == null)
                throw new NullReferenceException("GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)");

            QUAREBEXPort8625 p = port as QUAREBEXPort8625;
            if (p != null)
                return (new QUAREBEXPara8625(p, device));

            MessageBox.Show(Resources.LOADDEVLIST_TYPE_ERROR, Resources.MSGSearcher_Titel, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return null;
        }

        /// <summary>
        /// The version string is ignored. This overload and the two that follow all create a
        /// parameter set with no port and no device.
        /// </summary>
        public IFADeviceParameter GetNewParameterObjectToVersion(string gereateVersion)
        {
            return (new QUAREBEXPara8625(null, null));
        }

        public IFADeviceParameter GetNewParameterObject()
        {
            return (new QUAREBEXPara8625(null, null));
        }

        public IFADeviceParameter GetNewParameterObject(QUAREBEXIni ini)
        {
            return GetNewParameterObjectToVersion("");
        }

        public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device)
        {
            return (new uctrlDeviceInfoSpecs8625(device as QUAREBEXDevice8625));
        }

        /// <summary>
        /// isInMath selects a synchronous read task, which takes no job number. Otherwise a
        /// free-running thread is created for jobNo.
        /// </summary>
        public IFAMeasValuesCollector GetNewMeasCollectorJob(IFAComPort port, bool isInMath, int jobNo, List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings)
        {
            if (isInMath)
                return (new QUAREBEXMeasReadSyncTask8625(port, measDeviceMappings));
            return (new QUAREBEXMeasReadFreeRunThread8625(port, jobNo, measDeviceMappings));
        }

        public IFADevice GetNewDeviceObject()
        {
            return (new QUAREBEXDevice8625());
        }

        /// <summary>
        /// Only the six listed texts are accepted; anything else returns null. The first four
        /// characters become DeviceTypeName and also name the icon. For example, a text beginning
        /// with 8630 gives type 8630 and the icon file 8630.ico. Each accepted text must therefore
        /// start with the four-character type.
        /// </summary>
        public IFADevice GetNewDeviceObjectFromResourceString(string dialogSelectedText)
        {
            QUAREBEXDevice8625 dev = new QUAREBEXDevice8625();

            if ((dialogSelectedText == Resources.DialogNewDeviceTyp8625)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8625_Mehrbereich)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8630)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8630_Mehrbereich)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8631)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8631_Mehrbereich))
            {
                dev.DeviceTypeName = dialogSelectedText.Substring(0, 4);

                dev.LoadIcon(global::ZaldeRel.Bases.AppGlobal.AppProgSettings.AppPath + global::ZaldeRel.Bases.AppGlobal.AppProgSettings.AppDeviceIconPath, dev.DeviceTypeName + ".ico");

                return dev;
            }
            return null;
        }

        /// <summary>
        /// Builds a port only for TYP8625; every other port type returns null.
        /// </summary>
        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger)
        {
            if (portType == EFAComEnumsTyp.TYP8625)
                return (new QUAREBEXPort8625(interfaceSettings, isComLogger));

            return null;
        }

        /// <summary>
        /// Tries each baud rate in turn. An existing 8625 port just gets the new rate; any other
        /// port is replaced by a new 9-pin 8625 port with the same name and logger flag. At the
        /// first rate where the port opens, the device is read field by field with progress steps 0
        /// to 8, and the loop ends. The port is closed in every case. If no rate opens it, null is
        /// returned.
        /// </summary>
        public IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker bgWorker)
        {
            QUAREBEXPort8625 p;

            QUAREBEXDeviceBase dev = null;

            for (int i = 0; i < DevicesBaudRates.Count; i++)
            {
                if (port is QUAREBEXPort8625)
                {
                    p = (port as QUAREBEXPort8625);
                    p.CommBaudrate = DevicesBaudRates[i];
                }
                else
                {
                    p = new QUAREBEXPort8625(EFAComEnumsTyp.TYP8625, EFAComEnumsMode.COM_MODE_9PIN,
                        port.FriendlyName, (int)DevicesBaudRates[i], DeviceCmmunicationDataFormat[0], ((QUAREBEXPortBase)port).IsComLogger);
                }

                p.Open();

                if (p.IsOpen)
                {
                    bgWorker.ReportProgress(0);

                    dev = new QUAREBEXDevice8625(p.CommBaudrate);

                    bgWorker.ReportProgress(1);

                    string tmp = p.SensorType;

                    // A sensor type shorter than four characters leaves DeviceTypeName unchanged.
                    if (tmp.Length >= 4)
                        dev.DeviceTypeName = tmp.Substring(0, 4);

                    dev.Seriennummer = p.Serial;

                    bgWorker.ReportProgress(2);

                    dev.SoftwareVersion = p.FirmwareVersion;

                    bgWorker.ReportProgress(3);

                    dev.CalibrationDate = p.CalibrationDate;

                    bgWorker.ReportProgress(4);

                    dev.GeraeteVersion = p.SensorType;

                    bgWorker.ReportProgress(5);

                    dev.Stationsname = p.GeraeteName;

                    bgWorker.ReportProgress(6);

                    dev.KommunikationsOptionen = p.KommOptions.ToString();

                    bgWorker.ReportProgress(7);

                    dev.KommunikationsZaehler = p.KommunikationZaehler;

                    bgWorker.ReportProgress(8);

                    // The caller gets back the 8625 port set to the working baud rate, although it
                    // is closed just below.
                    port = p;
                }
                p.Close();

                if (dev != null)
                    return dev;
            }
            return dev;
        }

        #endregion

        /// <summary>
        /// Gathers the rates the device supports in SPOM and SPOMSH, drops duplicates and returns
        /// them largest first. selectedText is ref: a value above the largest rate becomes that
        /// rate, and a value of zero or less becomes the smallest. The result is then stored as the
        /// data rate. Example: rates 100, 50, 25 and selectedText "200" give selectedText "100" and
        /// data rate 100.
        /// </summary>
        public List<object> GetSampleRates(IFADevice device, ref string selectedText)
        {
            QUAREBEXDevice8625 dev8625 = (QUAREBEXDevice8625)device;

            // es wird einmalig je Gerät die Rate eingelesen aus der ini oder dem default wert
            if (dev8625.Meas8625SampleRateSave == 0)
                SetSampleRate(device, selectedText);

            List<object> rates = new List<object>();
            float minRate = float.MaxValue;
            float maxRate = float.MinValue;

            foreach (SampelModi8625 modi in new SampelModi8625[] { SampelModi8625.SPOM, SampelModi8625.SPOMSH })
            {
                foreach (object o in dev8625.GetSupportetSampelRateToModi(modi))
                {
                    // Each rate passes through its text form, so the list holds floats whatever
                    // type the device supplies.
                    float rate = float.Parse(o.ToString());
                    if (!rates.Contains(rate))
                        rates.Add(rate);
                    if (rate > maxRate)
                        maxRate = rate;
                    if (rate < minRate)
                        minRate = rate;
                }
            }
            // Sort followed by Reverse gives descending order; the boxed floats compare as
            // numbers.
            rates.Sort();
            rates.Reverse();

            if (selectedText != null)
            {
                float rate = QUAREBEXFormat.GetSingle(selectedText);
                if (rate > maxRate)
                    SetSampleRate(device, selectedText = maxRate.ToString());
                if (rate <= 0)
                    SetSampleRate(device, selectedText = minRate.ToString());

                rate = QUAREBEXFormat.GetSingle(selectedText);
                dev8625.Meas8625DataRate = rate;
            }

            return rates;
        }

        /// <summary>
        /// The device must be a QUAREBEXDevice8625, otherwise the cast throws.
        /// </summary>
        public void SetSampleRate(IFADevice device, string sampleRate)
        {
            float rate = QUAREBEXFormat.GetSingle(sampleRate);
            ((QUAREBEXDevice8625)device).Meas8625DataRate = rate;
        }
    }
}
