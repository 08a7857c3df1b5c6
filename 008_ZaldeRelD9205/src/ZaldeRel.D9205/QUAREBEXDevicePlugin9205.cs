/*
 * Acts as the factory plugin for the 9205 device. It fixes the link settings and hands out
 * matching telegram, parameter, form, port, device and measurement-collector objects. The link
 * settings are address 0 only, a single baud rate of 115200 and virtual USB RS-232. The
 * sample-rate methods cast the given device straight to QUAREBEXDevice9205, so they need a device
 * built by this plugin. GetSampleRates lists the rates for the device's current mode.
 * SetSampleRate writes the chosen rate back and may change that mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9205.Communication;
using ZaldeRel.D9205.Device;
using ZaldeRel.D9205.Meas;
using ZaldeRel.D9205.Parameter;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9205 {
    using Resources = ZaldeRel.Resources.Properties.Resources;
    public class QUAREBEXDevicePlugin9205 : IFADevicePlugin {

        /// <summary>
        /// Minimum and maximum address are both 0, so 0 is the only address on offer.
        /// </summary>
        public QUAREBEXDevicePlugin9205() {
            ComunikationDevicesMinAddress = 0;
            ComunikationDevicesMaxAddress = 0;
            DevicesBaudRates = new List<int>() { 115200 };
            DeviceCmmunicationDataFormat = new List<EFAComEnumsDataFormat>() { EFAComEnumsDataFormat.RS_232_USB_Virtual };
        }

        public int ComunikationDevicesMinAddress { get; private set; }
        public int ComunikationDevicesMaxAddress { get; private set; }
        public List<int> DevicesBaudRates { get; private set; }
        public List<EFAComEnumsDataFormat> DeviceCmmunicationDataFormat { get; private set; }

        public IFADeviceComTelegramm GetNewTelegramm() {
            return new QUAREBEXTelegramm9205();
        }

        /// <summary>
        /// The device argument is ignored, so this overload returns the same telegram type as the
        /// one without arguments.
        /// </summary>
        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device) {
            return new QUAREBEXTelegramm9205();
        }

        /// <summary>
        /// Only QUAREBEXPara9205 gets an edit form; any other parameter throws
        /// NotSupportedException carrying its text, and a null parameter fails on the ToString
        /// call.
        /// </summary>
        public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param) {
            if(param is QUAREBEXPara9205) {
                return new frm_9205(param as QUAREBEXPara9205);
            } else {
                throw new NotSupportedException(param.ToString());
            }
        }

        /// <summary>
        /// A null device throws at once, while a port that is not a QUAREBEXPort9205 (null
        /// included) only shows a message box and returns null, so callers must check the result.
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port) {
            if(device == null) {
                throw new NullReferenceException("GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)");
            }

            QUAREBEXPort9205 p = port as QUAREBEXPort9205;
            if(p != null) {
                return new QUAREBEXPara9205(p, device);
            } else {
                MessageBox.Show(Resources.LOADDEVLIST_TYPE_ERROR, Resources.MSGSearcher_Titel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// The version string is not used; the parameter object is built with neither port nor
        /// device.
        /// </summary>
        public IFADeviceParameter GetNewParameterObjectToVersion(string gereateVersion) {
            return new QUAREBEXPara9205(null, null);
        }

        public IFADeviceParameter GetNewParameterObject() {
            return new QUAREBEXPara9205(null, null);
        }

        /// <summary>
        /// The ini argument is unused; the result matches GetNewParameterObjectToVersion.
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(QUAREBEXIni ini) {
            return GetNewParameterObjectToVersion("");
        }

        public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device) {
            return new uctrlDeviceInfoSpecs9205(device as QUAREBEXDevice9205);
        }

        /// <summary>
        /// With isInMath a synchronous read task is made and jobNo is dropped; otherwise a
        /// free-running thread receives the job number.
        /// </summary>
        public IFAMeasValuesCollector GetNewMeasCollectorJob(IFAComPort port, bool isInMath, int jobNo, List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings) {
            if(isInMath) {
                return new QUAREBEXMeasReadSyncTask9205(port, measDeviceMappings);
            } else {
                return new QUAREBEXMeasReadFreeRunThread9205(port, jobNo, measDeviceMappings);
            }
        }

        public IFADevice GetNewDeviceObject() {
            return new QUAREBEXDevice9205();
        }

        /// <summary>
        /// Both the V001 and V002 dialog texts map to the same device class; any other text yields
        /// null.
        /// </summary>
        public IFADevice GetNewDeviceObjectFromResourceString(String dialogSelectedText) {
            if(dialogSelectedText == Resources.DialogNewDeviceTyp9205_V001 ||
                dialogSelectedText == Resources.DialogNewDeviceTyp9205_V002) {
                return new QUAREBEXDevice9205();
            } else {
                return null;
            }
        }

        /// <summary>
        /// RS_232 gives a real port and SIM_PORT a simulated one; every other port type returns
        /// null.
        /// </summary>
        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger) {
            switch(portType) {
                case EFAComEnumsTyp.RS_232:
                    return new QUAREBEXPort9205(interfaceSettings, isComLogger);

                case EFAComEnumsTyp.SIM_PORT:
                    return new QUAREBEXPort9205Simulation(interfaceSettings, isComLogger);
            }
            return null;
        }

        /// <summary>
        /// No search takes place: null is returned and neither the port nor the worker is touched.
        /// </summary>
        public IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker bgWorker) {
            return null;
        }

        /// <summary>
        /// Each supported rate is parsed from its text. The list is then sorted and reversed so the
        /// highest rate comes first, for example 10, 100, 1 become 100, 10, 1.
        /// </summary>
        public List<object> GetSampleRates(IFADevice device, ref string selectedText) {
            List<object> retValChannle = new List<object>();
            foreach(Object o in ((QUAREBEXDevice9205)device).GetSupportetSampelRateToModi(((QUAREBEXDevice9205)device).Meas9205Modi)) {
                retValChannle.Add(float.Parse(o.ToString()));
            }
            retValChannle.Sort();
            retValChannle.Reverse();
            selectedText = ((QUAREBEXDevice9205)device).MeasSampleRate.ToString();
            return retValChannle;
        }

        /// <summary>
        /// A rate below 1, say 0.5, also switches the mode to SOPM; rates of 1 or more leave the
        /// mode unchanged.
        /// </summary>
        public void SetSampleRate(IFADevice device, String sampleRate) {
            float rate = QUAREBEXFormat.GetSingle(sampleRate);
            ((QUAREBEXDevice9205)device).MeasSampleRate = rate;
            if(rate < 1) {
                ((QUAREBEXDevice9205)device).Meas9205Modi = EFASampelModi9205.SOPM;
            }

        }
    }
}
