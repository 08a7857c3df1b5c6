/*
 * Supplies the 9251-specific objects the host asks a device plugin for: telegrams, parameter
 * objects and their edit form, measurement collector jobs, direct ports and the device info
 * control. SearchDeviceOnPort opens a direct port, copies the device's identification values into
 * a new device object while reporting progress, then closes the port. GetSampleRates and
 * SetSampleRate share the device's saved sample rate. GetSampleRates seeds that saved rate, clamps
 * it into the supported range and stores it back through SetSampleRate. Port settings come from
 * the one-entry baud rate and data format lists filled in the constructor.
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
using ZaldeRel.D9251.Communication;
using ZaldeRel.D9251.Device;
using ZaldeRel.D9251.Meas;
using ZaldeRel.D9251.Params;
using ZaldeRel.D9251.UI;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9251
{
    public class QUAREBEXDevicePlugin9251 : IFADevicePlugin
    {
        public QUAREBEXDevicePlugin9251()
        {
            // Minimum and maximum are both 0, so the address range holds a single address.
            ComunikationDevicesMinAddress = 0;
            ComunikationDevicesMaxAddress = 0;

            // SearchDeviceOnPort reads index 0 of this list and of the data format list, so
            // neither list may be empty.
            DevicesBaudRates = new List<int> { 921600 };
            DeviceCmmunicationDataFormat = new List<EFAComEnumsDataFormat> { EFAComEnumsDataFormat.CFACOMDATAFORMAT_N81 };
        }

        public int ComunikationDevicesMinAddress { get; private set; }
        public int ComunikationDevicesMaxAddress { get; private set; }
        public List<int> DevicesBaudRates { get; private set; }
        public List<EFAComEnumsDataFormat> DeviceCmmunicationDataFormat { get; private set; }

        public IFADeviceComTelegramm GetNewTelegramm()
        {
            return new QUAREBEXTelegramm9251();
        }

        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
        {
            return new QUAREBEXTelegramm9251();
        }

        public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param)
        {
            // Any other parameter type throws NotSupportedException. A null param throws when
            // ToString is called on it.
            if (param is QUAREBEXPara9251)
                return new frm_9251(param as QUAREBEXPara9251);
            else
                throw new NotSupportedException(param.ToString());
        }

        public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port)
        {
            // A null device throws at once, before the port type is checked.
            if (device == null) throw new NullReferenceException("GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)");

            if (port is QUAREBEXPort9251)
            {
                return new QUAREBEXPara9251((QUAREBEXPort9251)port, device);
            }

            // A port of any other type shows a message box and returns null, so callers must
            // handle a null result.
            MessageBox.Show(Resources.Properties.Resources.LOADDEVLIST_TYPE_ERROR,
                         Resources.Properties.Resources.MSGSearcher_Titel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return null;
        }

        /// <summary>
        /// The version string is ignored; the parameter object is built with neither port nor
        /// device.
        /// </summary>
        public IFADeviceParameter GetNewParameterObjectToVersion(string gereateVersion)
        {
            return new QUAREBEXPara9251(null, null);
        }

        public IFADeviceParameter GetNewParameterObject()
        {
            return new QUAREBEXPara9251(null, null);
        }

        public IFADeviceParameter GetNewParameterObject(QUAREBEXIni ini)
        {
            // The ini argument is ignored and the result matches the version-based overload.
            return GetNewParameterObjectToVersion("");
        }

        public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device)
        {
            // The `as` cast passes null to the control when the device is not a
            // QUAREBEXDevice9251.
            uctrlDeviceInfoSpecs9251 _specControl = new uctrlDeviceInfoSpecs9251(device as QUAREBEXDevice9251);
            return _specControl;
        }

        public IFAMeasValuesCollector GetNewMeasCollectorJob(IFAComPort port,
                                                             bool isInMath,
                                                             int jobNo,
                                                             List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings)
        {
            // In math mode a synchronous read task is used; otherwise a free-running thread is
            // created, and only the thread receives jobNo.
            if (isInMath)
            {
                return new QUAREBEXMeasReadSyncTask9251(port, measDeviceMappings);
            }
            return new QUAREBEXMeasReadFreeRunThread9251(port, jobNo, measDeviceMappings);
        }

        public IFADevice GetNewDeviceObject()
        {
            return new QUAREBEXDevice9251();
        }

        public IFADevice GetNewDeviceObjectFromResourceString(string dialogSelectedText)
        {
            // Only an exact match with the localized dialog text for the 9251 type creates a
            // device.
            if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9251)
                return new QUAREBEXDevice9251();
            else
                return null;
        }

        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger)
        {
            // Only direct ports are supported; every other port type yields null.
            if (portType == EFAComEnumsTyp.CFACOMTYP_DIRECT)
            {
                QUAREBEXPort9251 myPort = new QUAREBEXPort9251(interfaceSettings, isComLogger);
                return myPort;
            }
            return null;
        }

        public IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker bgWorker)
        {
            QUAREBEXPort9251 myPort = null;
            QUAREBEXDeviceBase device = null;

            try
            {
                myPort = port as QUAREBEXPort9251;
                // A port of another type is replaced by a new direct slave port that keeps its
                // friendly name and logger flag and uses the first baud rate and data format. A
                // port that is not a QUAREBEXPortBase throws on the cast, and the catch returns
                // null.
                if (myPort == null)
                {
                    myPort = new QUAREBEXPort9251(EFAComEnumsTyp.CFACOMTYP_DIRECT,
                                            EFAComEnumsMode.CFACOMMODE_SLAVE,
                                            port.FriendlyName,
                                            DevicesBaudRates[0],
                                            DeviceCmmunicationDataFormat[0],
                                            ((QUAREBEXPortBase)port).IsComLogger);
                }

                myPort.Open();

                // If opening failed, device stays null and the caller's port is left unchanged.
                if ((myPort.ErrorCode == EFAComEnumsError.CFACOMERROR_NONE) && (myPort.IsOpen == true))
                {
                    // The values 0 to 8 passed to ReportProgress count the identification steps
                    // read so far.
                    bgWorker.ReportProgress(0);
                    device = new QUAREBEXDevice9251();
                    bgWorker.ReportProgress(1);

                    device.Seriennummer = myPort.SerialNr;
                    bgWorker.ReportProgress(2);
                    device.SoftwareVersion = myPort.SoftwareVersion.ToString();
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

                    // Baud rate and data format are set on the port before it is handed back to
                    // the caller.
                    myPort.CommBaudrate = DevicesBaudRates[0];
                    myPort.DataFormat = DeviceCmmunicationDataFormat[0];

                    // The caller's reference now points to the 9251 port. The finally block still
                    // closes it, so the caller receives a closed port.
                    port = myPort;
                }
                return device;
            }
            catch (Exception)
            {
                // Any exception here, including one from bgWorker, yields null, and the finally
                // block still closes the port.
                return null;
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        public List<object> GetSampleRates(IFADevice device, ref string selectedText)
        {
            // A saved rate of 0 is treated as unset and is seeded from the current MeasSampleRate.
            // A device of another type makes the `as` cast null, so this line throws
            // NullReferenceException.
            if ((device as QUAREBEXDevice9251).Meas9251SampleRateSave == 0)
                (device as QUAREBEXDevice9251).Meas9251SampleRateSave = (device as QUAREBEXDevice9251).MeasSampleRate;

            object[] SupportetSampelRates = (device as QUAREBEXDevice9251).GetSupportetSampelRateToModi(SampelModi9251.Normal);
            List<object> tmp = new List<object>();

            float MinRate = float.MaxValue;
            float MaxRate = float.MinValue;
            foreach (object aRate in SupportetSampelRates)
            {
                // Each supported rate is converted through its string form, so the list holds
                // floats and the minimum and maximum are tracked in the same pass.
                float rate = float.Parse(aRate.ToString());
                tmp.Add(rate);
                if (rate > MaxRate)
                    MaxRate = rate;
                if (rate < MinRate)
                    MinRate = rate;
            }
            // Sort followed by Reverse leaves the rates in descending order, for example 100, 10,
            // 1.
            tmp.Sort();
            tmp.Reverse();

            selectedText = (device as QUAREBEXDevice9251).Meas9251SampleRateSave.ToString();
            float selecteRate = QUAREBEXFormat.GetSingle(selectedText);
            // With supported rates 1, 10 and 100, a saved 500 becomes 100, a saved -5 becomes 1,
            // and a saved 10 is kept. selectedText is updated to the value actually applied.
            if (selecteRate > MaxRate)
                SetSampleRate(device, selectedText = MaxRate.ToString());
            else if (selecteRate <= 0)
                SetSampleRate(device, selectedText = MinRate.ToString());
            else
                SetSampleRate(device, selectedText);
  
            return tmp;
        }

        public void SetSampleRate(IFADevice device, string sampleRate)
        {
            Single Rate;
            // If parsing fails, Rate stays 0 and is stored in both fields. A saved rate of 0 then
            // counts as unset, so the next GetSampleRates call seeds it again from MeasSampleRate.
            Single.TryParse(sampleRate, out Rate);

            (device as QUAREBEXDevice9251).MeasSampleRate = Rate;
            (device as QUAREBEXDevice9251).Meas9251SampleRateSave = (device as QUAREBEXDevice9251).MeasSampleRate;
        }
    }
}
