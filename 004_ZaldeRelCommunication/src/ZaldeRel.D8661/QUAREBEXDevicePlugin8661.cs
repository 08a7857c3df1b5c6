/*
 * Acts as the factory and probe for one device family: it creates telegrams, parameter objects and
 * edit forms, device objects, ports and measurement collectors for the host. The constructor fills
 * the baud rate and data format lists, and SearchDeviceOnPort reads both of them when it probes a
 * port. SearchDeviceOnPort tries each baud rate in turn, reads the identity fields from the first
 * port that opens, and hands that port back through its ref argument. GetSampleRates builds the
 * list of rates offered across three sampling modes, clamps the caller's selection into that range
 * and stores it on the device through SetSampleRate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.D8661.Params;
using ZaldeRel.D8661.UI;
using ZaldeRel.D8661.Communication;
using ZaldeRel.D8661.Meas;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Resources.Properties;
using ZaldeRel.D8661.Device;

namespace ZaldeRel.D8661
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    public class QUAREBEXDevicePlugin8661 : IFADevicePlugin
    {
        #region constructor

        public QUAREBEXDevicePlugin8661()
        {
            ComunikationDevicesMinAddress = (int) 0;
            ComunikationDevicesMaxAddress = (int) 0;

            // The order is significant: SearchDeviceOnPort tries 115200 first and only moves to
            // 921600 if the port fails to open at the first rate.
            DevicesBaudRates = new List<int>
            {
                115200,
                921600,
            };

            // Only the first entry is used, when SearchDeviceOnPort has to build a new port.
            DeviceCmmunicationDataFormat = new List<EFAComEnumsDataFormat>
            {
                EFAComEnumsDataFormat.DF_8N1,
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
            return new QUAREBEXTelegramm8661();
        }

        /// <summary>
        /// The device is ignored, so this returns the same kind of telegram as the parameterless
        /// overload.
        /// </summary>
        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
        {
            return GetNewTelegramm();
        }

        public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param)
        {
            // Only this parameter type gets an edit form; any other type throws
            // NotSupportedException.
            if (param is QUAREBEXPara8661)
                return (new frm_8661(param as QUAREBEXPara8661));
            throw new NotSupportedException(param.ToString());
        }

        public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port)
        {
            // A null device throws, while a port of the wrong type only shows a message and
            // returns null, so callers must handle a null result.
            if (device == null)
                throw new NullReferenceException("GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)");

            QUAREBEXPort8661 p = port as QUAREBEXPort8661;
            if (p != null)
                return (new QUAREBEXPara8661(p, device));

            MessageBox.Show(Resources.LOADDEVLIST_TYPE_ERROR, Resources.MSGSearcher_Titel, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return null;
        }

        /// <summary>
        /// The version string is ignored; the parameter object is created without a port or a
        /// device.
        /// </summary>
        public IFADeviceParameter GetNewParameterObjectToVersion(string gereateVersion)
        {
            return (new QUAREBEXPara8661(null, null));
        }

        public IFADeviceParameter GetNewParameterObject()
        {
            return (new QUAREBEXPara8661(null, null));
        }

        public IFADeviceParameter GetNewParameterObject(QUAREBEXIni ini)
        {
            // The ini argument is ignored and the same blank parameter object is returned.
            return GetNewParameterObjectToVersion("");
        }

        public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device)
        {
            // If the device is not a QUAREBEXDevice8661, the `as` cast passes null to the control.
            return (new uctrlDeviceInfoSpecs8661(device as QUAREBEXDevice8661));
        }

        public IFAMeasValuesCollector GetNewMeasCollectorJob(IFAComPort port, bool isInMath, int jobNo, List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings)
        {
            // In math mode a synchronous read task without a job number is used; otherwise a
            // free-running thread bound to jobNo is used.
            if (isInMath)
                return (new QUAREBEXMeasReadSyncTask8661(port, measDeviceMappings));
            return (new QUAREBEXMeasReadFreeRunThread8661(port, jobNo, measDeviceMappings));
        }

        public IFADevice GetNewDeviceObject()
        {
            return (new QUAREBEXDevice8661());
        }

        public IFADevice GetNewDeviceObjectFromResourceString(string dialogSelectedText)
        {
            QUAREBEXDevice8661 dev = new QUAREBEXDevice8661();

            // Only these six dialog texts produce a device; any other text returns null.
            if ((dialogSelectedText == Resources.DialogNewDeviceTyp8661_Einkanal)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8661_Einkanal_Mehrbereich)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8661_Mehrkanal)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8661_Mehrkanal_Mehrbereich)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8655)
                || (dialogSelectedText == Resources.DialogNewDeviceTyp8656))
            {
                // The type name is the first four characters of the selected text, and the icon
                // file uses that name: a text starting "ABCD" loads "ABCD.ico" from the
                // application's icon folder.
                dev.DeviceTypeName = dialogSelectedText.Substring(0, 4);

                dev.LoadIcon(global::ZaldeRel.Bases.AppGlobal.AppProgSettings.AppPath + global::ZaldeRel.Bases.AppGlobal.AppProgSettings.AppDeviceIconPath, dev.DeviceTypeName + ".ico");

                return dev;
            }
            return null;
        }

        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger)
        {
            // Only RS232 and its simulation are supported; any other port type returns null.
            if (portType == EFAComEnumsTyp.TYP_RS232)
                return (new QUAREBEXPort8661(interfaceSettings, isComLogger));
            if (portType == EFAComEnumsTyp.TYP_RS232_SIMULATION)
                return (new QUAREBEXPort8661Simulation(interfaceSettings, isComLogger));

            return null;
        }

        public IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker bgWorker)
        {
            QUAREBEXPort8661 p;

            QUAREBEXDeviceBase dev = null;

            for (int i = 0; i < DevicesBaudRates.Count; i++)
            {
                // A port that is already the right type is reused with only its baud rate changed;
                // any other port is replaced by a new RS232 port on the same friendly name, using
                // the first data format and the original logger flag.
                if (port is QUAREBEXPort8661)
                {
                    p = (port as QUAREBEXPort8661);
                    p.CommBaudrate = DevicesBaudRates[i];
                }
                else
                {
                    p = new QUAREBEXPort8661(EFAComEnumsTyp.TYP_RS232, EFAComEnumsMode.COM_MODE_9PIN,
                        port.FriendlyName, (int)DevicesBaudRates[i], DeviceCmmunicationDataFormat[0], ((QUAREBEXPortBase)port).IsComLogger);
                }

                p.Open();

                // The device object is created as soon as the port opens, before any field has
                // been read.
                if (p.IsOpen)
                {
                    // The progress values 0 to 8 mark each field read, so the background worker
                    // can show how far the probe has got.
                    bgWorker.ReportProgress(0);

                    dev = new QUAREBEXDevice8661(p.CommBaudrate);
                    
                    bgWorker.ReportProgress(1);

                    string tmp = p.SensorType;

                    // If the sensor type is shorter than four characters, the device's default
                    // type name is kept.
                    if (tmp.Length >= 4)
                        dev.DeviceTypeName = tmp.Substring(0, 4);

                    dev.Seriennummer = p.Serial;

                    bgWorker.ReportProgress(2);

                    dev.SoftwareVersion = p.FirmwareVersion.ToString();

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

                    // This replaces the caller's port variable with the probed port, which is
                    // closed again just below.
                    port = p;
                }
                // The port is closed whether or not it opened.
                p.Close();

                // The first baud rate that opens the port ends the search; if no rate opens it,
                // the method returns null.
                if (dev != null)
                    return dev;
            }
            return dev;
        }

        #endregion

        public List<object> GetSampleRates(IFADevice device, ref string selectedText)
        {
            // es wird einmalig je Gerät die Rate eingelesen aus der ini oder dem default wert
            if (((QUAREBEXDevice8661)device).Meas8661SampleRateSave == 0)
                SetSampleRate(device, selectedText);

            // These are the rates supported in each of the three sampling modes; the code merges
            // them into a single list.
            object[] supportetRatesToModi1 = ((QUAREBEXDevice8661)device).GetSupportetSampelRateToModi(SampelModi8661.SPOM);
            object[] supportetRatesToModi2 = ((QUAREBEXDevice8661)device).GetSupportetSampelRateToModi(SampelModi8661.SPOMSH);
            object[] supportetRatesToModi3 = ((QUAREBEXDevice8661)device).GetSupportetSampelRateToModi(SampelModi8661.Normal);

            List<object> rates = new List<object>();
            float minRate = float.MaxValue;
            float maxRate = float.MinValue;

            foreach (object o in supportetRatesToModi1)
            {
                // Each entry is parsed from its string form, so entries must be numeric text;
                // every rate also updates the running minimum and maximum.
                float rate =float.Parse(o.ToString());
                rates.Add(rate);

                if (rate > maxRate)
                    maxRate = rate;
                if (rate < minRate)
                    minRate = rate;
            }
            foreach (object o in supportetRatesToModi3)
            {
                float rate = float.Parse(o.ToString());
                // Duplicates across modes are skipped, so a rate supported in several modes
                // appears only once.
                if(!rates.Contains(rate))
                    rates.Add(rate);
                if (rate > maxRate)
                    maxRate = rate;
                if (rate < minRate)
                    minRate = rate;
            }
            foreach (object o in supportetRatesToModi2)
            {
                float rate = float.Parse(o.ToString());
                if (!rates.Contains(rate))
                    rates.Add(rate);
                if (rate > maxRate)
                    maxRate = rate;
                if (rate < minRate)
                    minRate = rate;
            }
            // Sort followed by Reverse leaves the list in descending order, e.g. 100, 50, 10.
            rates.Sort();
            rates.Reverse();

            if (selectedText != null)
            {
                // The selection is clamped and written back through the ref parameter: with rates
                // 100, 50 and 10, "500" becomes "100", and "0" or a negative value becomes "10".
                float rate = QUAREBEXFormat.GetSingle(selectedText);
                if (rate > maxRate)
                    SetSampleRate(device, selectedText = maxRate.ToString());
                if (rate <= 0)
                    SetSampleRate(device, selectedText = minRate.ToString());

                // The text is parsed again because it may have been replaced above; the device's
                // data rate is set even when no clamping happened.
                rate = QUAREBEXFormat.GetSingle(selectedText);
                ((QUAREBEXDevice8661)device).Meas8661DataRate = rate;
            }

            return rates;
        }

        /// <summary>
        /// Parses the text and stores it as the device's data rate; a device of any other type
        /// makes the cast throw.
        /// </summary>
        public void SetSampleRate(IFADevice device, string sampleRate)
        {
            float rate = QUAREBEXFormat.GetSingle(sampleRate);
            ((QUAREBEXDevice8661)device).Meas8661DataRate = rate;
        }
    }
}
