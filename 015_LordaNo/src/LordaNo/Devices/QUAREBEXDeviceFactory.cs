/*
 * Routes each device-specific creation request (telegrams, parameter objects and forms, device
 * objects, info controls, ports, measurement collectors and sample rates) to a per-type plugin
 * registered in the constructor. Types without a plugin fall back to hard-coded branches, mainly
 * for 9180, 9181 and 9163. Nearly every method checks the plugin dictionary first, so registering
 * a type overrides its fallback branch. Searches and string lookups walk the plugins in the
 * dictionary's enumeration order and take the first non-null result. The measurement port list is
 * built from the global device list in the app settings. Selected sample rates are clamped back
 * into the range the device supports.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Parameter;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Meas;

using ZaldeRel.D9250;
using ZaldeRel.D9251;
using ZaldeRel.D9206;
using ZaldeRel.D9205;
using ZaldeRel.D8625;
using ZaldeRel.D8661;
using ZaldeRel.D9163.Device;

using ZaldeRel.Measurement.MathLogic;
using ZaldeRel.Contracts.Enums;

using D9163 = ZaldeRel.D9163;
using D9180 = ZaldeRel.D9180;
using D9181 = ZaldeRel.D9181;
using D9205 = ZaldeRel.D9205;
using D8625 = ZaldeRel.D8625;
using D8661 = ZaldeRel.D8661;
using Resources = ZaldeRel.Resources;

namespace LordaNo.Devices
{
    public class QUAREBEXDeviceFactory : IFADeviceFactory
    {
        /// <summary>
        /// Maps a device type to its plugin. It is filled once in the constructor and not changed
        /// anywhere in this class, so its Count is the number of plugin-backed types.
        /// </summary>
        Dictionary<EFASupportetDevice91xx, IFADevicePlugin> _devicePlugins;
        public QUAREBEXDeviceFactory()
        {
            // The capacity of 10 is only an initial size. Six entries follow.
            _devicePlugins = new Dictionary<EFASupportetDevice91xx, IFADevicePlugin>(10);
            // Add throws ArgumentException on a duplicate key, so each type can be registered only
            // once.
            _devicePlugins.Add(EFASupportetDevice91xx.D8661, new QUAREBEXDevicePlugin8661());
            _devicePlugins.Add(EFASupportetDevice91xx.D9206, new QUAREBEXDevicePlugin9206());
            _devicePlugins.Add(EFASupportetDevice91xx.D9205, new QUAREBEXDevicePlugin9205());
            _devicePlugins.Add(EFASupportetDevice91xx.D8625, new QUAREBEXDevicePlugin8625());
            _devicePlugins.Add(EFASupportetDevice91xx.D9250, new QUAREBEXDevicePlugin9250());
            _devicePlugins.Add(EFASupportetDevice91xx.D9251, new QUAREBEXDevicePlugin9251());

        }


        #region interface IFADeviceFactory

        #region ComTelegramm
        /// <summary>
        /// Returns a blank telegram that has no device address set. Unknown types without a plugin
        /// yield null here, while the IFADevice overload throws. 9180 and 9181 share the 918X
        /// telegram class.
        /// </summary>
        public IFADeviceComTelegramm GetNewTelegramm(EFASupportetDevice91xx device)
        {
            if (_devicePlugins.ContainsKey(device))
            {
                return _devicePlugins[device].GetNewTelegramm();
            }
            else switch (device)
                {
                    case EFASupportetDevice91xx.D9180:
                    case EFASupportetDevice91xx.D9181: return new ZaldeRel.D9180.Communikation.QUAREBEXTelegramm918X();
                    case EFASupportetDevice91xx.D9163: return new ZaldeRel.D9163.Communication.QUAREBEXTelegramm9163();
                    default: return null;
                }
        }

#endregion

        /// <summary>
        /// Plugin telegrams are returned exactly as the plugin builds them from the device. Only
        /// the fallback telegrams get their address set below.
        /// </summary>
        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
        {
            QUAREBEXTelegrammBase tgm;
            if (_devicePlugins.ContainsKey(device.DeviceTyp))
            {
                IFADeviceComTelegramm tgmPlugin = _devicePlugins[device.DeviceTyp].GetNewTelegramm(device);
                return tgmPlugin;
            }
            else switch (device.DeviceTyp)
                {
                    case EFASupportetDevice91xx.D9180:
                    case EFASupportetDevice91xx.D9181: tgm = new ZaldeRel.D9180.Communikation.QUAREBEXTelegramm918X();
                        break;
                    case EFASupportetDevice91xx.D9163:
                        tgm = new ZaldeRel.D9163.Communication.QUAREBEXTelegramm9163();
                        (tgm as D9163.Communication.QUAREBEXTelegramm9163).Decimalplaces = device.MeasOnlineDecimalplace;
                        break;
                    default: throw new NotSupportedException(device.DeviceTypeName);
                }
            // The explicit byte cast keeps only the low 8 bits of the address; for example, 257
            // becomes 1.
            tgm.DeviceAddress = (byte)device.DeviceAdress;

            return tgm;
        }


        /// <summary>
        /// Produces one measurement port per configured COM port, holding only the devices that
        /// have at least one global channel mapping. Ports left with no such device are left out of
        /// the result. It also assigns a license to any included device that lacks one.
        /// </summary>
        public List<QUAREBEXMeasPort> GetMeasPortsDevicesAndMappings()
        {
            //-->################## Geraete Dictionary für Messung versorgen #####################

            QUAREBEXMeasPort measPort;
            List<QUAREBEXMeasPort> devicesOnMeasPorts = new List<QUAREBEXMeasPort>(32);
            foreach (IFAComPort port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
            {
                measPort = new QUAREBEXMeasPort(port);
                foreach (QUAREBEXDeviceBase device in port.DevicesOnPortList)
                {
                    List<QUAREBEXMeasDeviceInputOutputChanels> devMappingList = device.MeasGlobalChanelsMapping;
                    // Devices with no mapped channel are not measured and do not get a license
                    // assigned here.
                    if (devMappingList.Count == 0)
                    {
                        continue;
                    }


                    // The license is fetched only when none is stored yet, so repeated calls keep
                    // the first one.
                    if (device.MeasLicens == null) 
                        device.MeasLicens = AppGlobal.LicensManager.GetLicens(device.DeviceTyp);

                    measPort.MeasDevices.Add(device) ;
                }
                if (measPort.MeasDevices.Count > 0)
                    devicesOnMeasPorts.Add(measPort);
            }
            return devicesOnMeasPorts;
            //<--################## Geraete Dictionary für Messung versorgen #####################
        }

        #region ViewForm für ParameterView/Bearbeitung



        /// <summary>
        /// läd die entsprechende ParameterForm
        /// </summary>
        public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param)
        {
            // Plugin types are dispatched by DeviceTyp. The fallback instead tests the runtime
            // class of the parameter object and throws NotSupportedException, carrying the
            // object's text, for any other class.
            if (_devicePlugins.ContainsKey(param.DeviceTyp))
            {
                return _devicePlugins[param.DeviceTyp].GetNewParameterForm(param);
            }
            else
                if (param is D9163.Params.QUAREBEXPara9163)
                    return new D9163.UI.frm_9163((D9163.Params.QUAREBEXPara9163)param);

                else if (param is D9180.Params.QUAREBEXPara9180Base)
                    return new D9180.UI.frm_9180((D9180.Params.QUAREBEXPara9180Base)param);

                else if (param is D9181.Params.QUAREBEXPara9181)
                    return new D9181.UI.frm_9181((D9181.Params.QUAREBEXPara9181)param);

                else throw new NotSupportedException(param.ToString());
        }

        #endregion

        #region Enums

        /// <summary>
        /// liefert den EnumTyp für den IsLoadedCheck bzw für den EnumManager
        /// </summary>
        public EFAComEnumsTyp GetComEnumTyp(string DeviceType)
        {
            // Returns E918X_KEYLESS whatever device type string is passed.
            return EFAComEnumsTyp.E918X_KEYLESS;
        }
        #endregion

        #region Parameter
        /// <summary>
        /// A null device raises NullReferenceException before any lookup. The port is passed
        /// through unchanged.
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port)
        {
            if (device == null) throw new NullReferenceException("GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)");

            IFADeviceParameter para;

            if (_devicePlugins.ContainsKey(device.DeviceTyp))
            {
                para =_devicePlugins[device.DeviceTyp].GetNewParameterObject(device, port);
            }
            else switch (device.DeviceTyp)
                {
                    // For 9180, ParameterFactory9180 picks the parameter class using the device's
                    // software version.
                    case EFASupportetDevice91xx.D9180: para = D9180.Params.ParameterFactory9180.GetNewParameterObject(device.SoftwareVersion, device, port);
                        break;
                    case EFASupportetDevice91xx.D9181: para = new D9181.Params.QUAREBEXPara9181(port, device);
                        break;
                    case EFASupportetDevice91xx.D9163: para = new D9163.Params.QUAREBEXPara9163(port, device);
                        break;
                    default: throw new NotSupportedException(device.DeviceTyp.ToString());
                }

            return para;
        }

        /// <summary>
        /// Builds a parameter object for a given device version without a port or device: plugins
        /// get the version through GetNewParameterObjectToVersion, and the fallbacks pass null for
        /// both.
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(EFASupportetDevice91xx deviceTyp, string gereateVersion)
        {
            IFADeviceParameter para;
            if (_devicePlugins.ContainsKey(deviceTyp))
            {
                para = _devicePlugins[deviceTyp].GetNewParameterObjectToVersion(gereateVersion);
            }
            else switch (deviceTyp)
                {
                    // The version string alone decides which 9180 parameter class is created.
                    case EFASupportetDevice91xx.D9180: para = D9180.Params.ParameterFactory9180.GetNewParameterObject(gereateVersion, null, null);
                        break;
                    case EFASupportetDevice91xx.D9181: para = new D9181.Params.QUAREBEXPara9181(null, null);
                        break;
                    case EFASupportetDevice91xx.D9163: para = new D9163.Params.QUAREBEXPara9163(null, null);
                        break;
                    default: throw new NotSupportedException(deviceTyp.ToString());
                }

            return para;
        }


        /// <summary>
        /// Liefert ein neues ParameterObjekt zum DeviceTyp
        /// GeraeteVersion wird nicht berücksichtigt
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(EFASupportetDevice91xx deviceTyp)
        {
            // Unlike the other overloads, an unknown type without a plugin returns null instead of
            // throwing.
            if (_devicePlugins.ContainsKey(deviceTyp))
            {
                return _devicePlugins[deviceTyp].GetNewParameterObject();
            }
            else switch (deviceTyp)
            {
                
                // Because the version is ignored here, 9180 always gets the BM parameter class.
                case EFASupportetDevice91xx.D9180: return new D9180.Params.QUAREBEXPara9180_BM(null, null);                        
                case EFASupportetDevice91xx.D9181: return new D9181.Params.QUAREBEXPara9181(null, null);                        
                case EFASupportetDevice91xx.D9163: return new D9163.Params.QUAREBEXPara9163(null, null);
                // Both enum members share one parameter class and differ only in the DEVICETYP
                // text set below.
                case EFASupportetDevice91xx.D8625:
                case EFASupportetDevice91xx._8626:
                    D8625.Params.QUAREBEXPara8625 par8625 = new D8625.Params.QUAREBEXPara8625(null, null);
                     // Drops the first character of the enum name, so D8625 gives "8625" and _8626
                     // gives "8626".
                     par8625.DEVICETYP = deviceTyp.ToString().Remove(0, 1);
                    return par8625;                

                case EFASupportetDevice91xx.D8661:
                case EFASupportetDevice91xx._8663:
                    D8661.Params.QUAREBEXPara8661 par8661 = new D8661.Params.QUAREBEXPara8661(null, null);
                    // Same trimming as for 8625: D8661 gives "8661" and _8663 gives "8663".
                    par8661.DEVICETYP = deviceTyp.ToString().Remove(0, 1);
                    return par8661;

                default:
                    return null;
            }
        }


        /// <summary>
        /// Liefert ein neues ParameterObjekt zum DeviceTyp
        /// GeraeteVersion wird nicht berücksichtigt
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(string deviceTyp)
        {
            // Any exception, whether from an unknown name, a null input or the called overload, is
            // turned into a null result.
            try
            {
                // The "D" prefix is added to the raw type number, so "9163" parses to D9163.
                // Enum.Parse here is case-sensitive.
                EFASupportetDevice91xx type = (EFASupportetDevice91xx)Enum.Parse(typeof(EFASupportetDevice91xx), "D" + deviceTyp);

                return GetNewParameterObject(type);
            }
            catch
            { return null; }
        }


        /// <summary>
        /// liefert ein Parameterobjekt, ArchivParameter ( oder so ähnlich ^^ )
        /// zum angegeben DeviceTyp
        /// indem die Parameterdaten aus dem Ini entschlüsselt werden
        /// </summary>
        public IFADeviceParameter GetNewParameterObject(string deviceTypString, QUAREBEXIni ini)
        {
            // Any failure, including a failed ini read or a parse error, returns null.
            try
            {
                string t = "";
                EFASupportetDevice91xx deviceTyp = (EFASupportetDevice91xx)Enum.Parse(typeof(EFASupportetDevice91xx), "D" + deviceTypString);

                if (_devicePlugins.ContainsKey(deviceTyp))
                {
                    return _devicePlugins[deviceTyp].GetNewParameterObject(ini);
                }
                else  if (deviceTyp == EFASupportetDevice91xx.D9180)
                    {
                        // Reads TERMINAL_TYP from the BOX section into t.
                        ini.ReadValue("BOX", "TERMINAL_TYP", t,out t);
                        // The first two characters are the 9180 version, so a value starting "B9"
                        // yields "B9". A value shorter than two characters throws, and the catch
                        // returns null.
                        t = t.Substring(0, 2);
                        return GetNewParameterObject(deviceTyp, t);
                    }
                    else  if (deviceTyp == EFASupportetDevice91xx.D8625 || deviceTyp == EFASupportetDevice91xx._8626)
                    {
                        // Both 8625 variants go through the type-only overload with D8625, which
                        // returns a fresh default object and does not read the ini.
                        return GetNewParameterObject(EFASupportetDevice91xx.D8625);
                    }
                    else if (deviceTyp == EFASupportetDevice91xx.D8661 || deviceTyp == EFASupportetDevice91xx._8663)
					{
						// Both 8661 variants resolve to D8661 the same way, again without using
						// the ini contents.
						return GetNewParameterObject(EFASupportetDevice91xx.D8661);
					}
					else
					{
						return GetNewParameterObject(deviceTyp);
					}
                
            }
            catch
            { return null; }
        }



        #endregion


        #region DeviceInfo



        /// <summary>
        /// The fallback casts the device with as, so a device whose class does not match its
        /// DeviceTyp passes null to the control constructor.
        /// </summary>
        public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device)
        {
            QUAREBEXDeviceSpecsUserControl uc;
            if (_devicePlugins.ContainsKey(device.DeviceTyp))
            {
                uc = _devicePlugins[device.DeviceTyp].GetNewDeviceInfoSpec(device);
            }
            else switch (device.DeviceTyp)
            {
                
                case EFASupportetDevice91xx.D9180:
                    uc = new D9180.UI.uctrlDeviceInfoSpecs9180(device as D9180.Device.QUAREBEXDevice9180);
                        break;
                case EFASupportetDevice91xx.D9181: 
                    uc = new D9181.UI.uctrlDeviceInfoSpecs9181(device as D9181.Device.QUAREBEXDevice9181);
                        break;
                case EFASupportetDevice91xx.D9163:
                    uc = new D9163.UI.uctrlDeviceInfoSpecs9163(device as D9163.Device.QUAREBEXDevice9163);
                        break;
                default: throw new NotSupportedException(device.DeviceTyp.ToString());
            }
            return uc;
        }
        #endregion

        #region  Devices

        /// <summary>
        /// liefert ein neues CDevice (DeviceObjekt) vom spezifizierten Typen
        /// </summary>
        public IFADevice GetNewDeviceObject(EFASupportetDevice91xx deviceTyp)
        {

            IFADevice device;
            // Plugin types build their own device object. Unknown types without a plugin throw
            // NotSupportedException.
            if (_devicePlugins.ContainsKey(deviceTyp))
            {
                device = _devicePlugins[deviceTyp].GetNewDeviceObject();
            }
            else switch (deviceTyp)
                {
                    case EFASupportetDevice91xx.D9180:
                        device = new D9180.Device.QUAREBEXDevice9180();
                        break;
                    case EFASupportetDevice91xx.D9181: device = new D9181.Device.QUAREBEXDevice9181();
                        break;
                    case EFASupportetDevice91xx.D9163: device = new D9163.Device.QUAREBEXDevice9163();
                        break;
                    default: throw new NotSupportedException(deviceTyp.ToString());
                }

            return device;
        }


        /// <summary>
        /// Resolves a dialog entry in three steps: plugins by resource string, then the fixed 9163
        /// and 9180 dialog texts, and finally an enum parse of "D" plus the text. Any exception
        /// yields null.
        /// </summary>
        public IFADevice GetNewDeviceObject(string dialogSelectedText)
        {
            try
            {
                IFADevice dev;
                foreach (IFADevicePlugin plugin in _devicePlugins.Values)
                {
                    dev = plugin.GetNewDeviceObjectFromResourceString(dialogSelectedText);
                    if (dev != null) return dev;
                }

                if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9163K1)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9163);
                    (dev as QUAREBEXDevice9163).Is2HK = false;
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9163K2)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9163);
                    (dev as QUAREBEXDevice9163).Is2HK = true;
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9180_B8)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9180);
                    // Each 9180 dialog entry fixes the software version, which
                    // GetNewParameterObject(IFADevice, IFAComPort) later uses to choose the
                    // parameter class.
                    dev.SoftwareVersion = "B8";
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9180_B9)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9180);
                    dev.SoftwareVersion = "B9";
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9180_BA)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9180);
                    dev.SoftwareVersion = "BA";
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9180_BB)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9180);
                    dev.SoftwareVersion = "BB";
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9180_BM)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9180);
                    dev.SoftwareVersion = "BM";
                    return dev;
                }
                else if (dialogSelectedText == Resources.Properties.Resources.DialogNewDeviceTyp9180_MP)
                {
                    dev = GetNewDeviceObject(EFASupportetDevice91xx.D9180);
                    dev.SoftwareVersion = "MP";
                    return dev;
                }
                else 
                {
                    // Example: "9181" becomes D9181. A text that matches no enum member throws,
                    // and the catch returns null.
                    EFASupportetDevice91xx type = (EFASupportetDevice91xx)Enum.Parse(typeof(EFASupportetDevice91xx), "D" + dialogSelectedText);

                    return GetNewDeviceObject(type);
                }
            }
            catch
            { return null; }
        }
        /// <summary>
        /// Plugins get the first chance and the first non-null port wins. Otherwise both 4800 8N1
        /// serial variants, RS232 and RS485, use the RS port class, LAN_TCP uses the TCP port, and
        /// any other type throws ArgumentException.
        /// </summary>
        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger)
        {
            QUAREBEXPortBase port;
            foreach (IFADevicePlugin plugin in _devicePlugins.Values)
            {
                IFAComPort comPort = plugin.GetNewDeviceSpecPort(portType, interfaceSettings, isComLogger);
                if (comPort != null) return comPort;
            }

            port = null;
            switch (portType)
            {
                case EFAComEnumsTyp.RS232_4800_8N1: // = 0,
                case EFAComEnumsTyp.RS485_4800_8N1: // = 1,
                    port = new QUAREBEXPortRS(interfaceSettings, isComLogger);
                    break;
                case EFAComEnumsTyp.LAN_TCP:
                    port = new QUAREBEXPortTCP(interfaceSettings, isComLogger);
                    break;
                default:
                    throw new ArgumentException("Unknow DeviceTyp '" + portType + "'");
            }


            return port;

        }

        #endregion

        #endregion

        #region Search


        /// <summary>
        /// Returns null for types without a plugin, including the fallback-only 9180, 9181 and
        /// 9163.
        /// </summary>
        public IFADevicePlugin GetDevicePlugIn(EFASupportetDevice91xx device)
        {
            if (_devicePlugins.ContainsKey(device)) 
                return _devicePlugins[device];
            else 
                return null;
        }

        public IFADevice SearchDeviceOnPort(ref IFAComPort port,BackgroundWorker brWorker)
        {
            IFADevice dev = null;
            // When more plugins exist than the user last saw, the unsupported-devices message flag
            // is set back to 1 and the new count is stored. This happens only once per rise in the
            // plugin count.
            if (AppSettings.User.NumberOfLastKnownDevices < _devicePlugins.Count)
            {
                AppSettings.User.ShowUnsupportedMeasurementDevicesMessage = 1;
                AppSettings.User.NumberOfLastKnownDevices  = _devicePlugins.Count;
            }


            foreach (IFADevicePlugin plugin in _devicePlugins.Values)
            {
                string info = plugin.GetType().ToString();
                // An exception from one plugin is swallowed so the search goes on with the next
                // one. dev is left unchanged in that case.
                try
                {
                    dev = plugin.SearchDeviceOnPort(ref port, brWorker);
                }
                catch
                {
                   //Hier nicht bealten, im Falle der Suche nur weitersuchen, deswegen nicht störein !!!

                }
                if (dev != null)
                {
                    return dev;
                }
            }
            return null;
        }
        #endregion



        /// <summary>
        /// Picks the collector from the first device on the port. Plugin types get the plugin's
        /// job, and firstDevice itself is not passed on. Other types without a 918X or 9163 device
        /// class throw NotImplementedException.
        /// </summary>
        public IFAMeasValuesCollector GetNewMeasCollectorJob(IFADevice firstDevice, IFAComPort port, bool isInMath, int jobNo,List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings)
        {
        
            if (_devicePlugins.ContainsKey(firstDevice.DeviceTyp))            
                 return _devicePlugins[firstDevice.DeviceTyp].GetNewMeasCollectorJob(port,isInMath,jobNo, measDeviceMappings);
            
            else 
            if (firstDevice is D9181.Device.QUAREBEXDevice9181 || firstDevice is D9180.Device.QUAREBEXDevice9180)
            {
                D9180.Device.EFASampelModi918X sampleMode;

                // 9181 and 9180 devices keep their sample mode in differently named properties.
                if (firstDevice is D9181.Device.QUAREBEXDevice9181)
                    sampleMode = ((D9181.Device.QUAREBEXDevice9181)firstDevice).Meas9181Modi;
                else
                    sampleMode = ((D9180.Device.QUAREBEXDevice9180)firstDevice).Meas9180Modi;



               
                    // Streaming mode always gets the streaming thread, whatever isInMath says.
                    // Other modes use isInMath to choose between the synchronous task and the
                    // free-running base thread.
                    if (sampleMode == D9180.Device.EFASampelModi918X.Streaming)
                    {
                        return new D9180.Meas.QUAREBEXMeasReadFreeRunThread918XStreaming(port, jobNo, measDeviceMappings);
                    }
                    else
                    {
                        if (isInMath)
                            return new D9180.Meas.QUAREBEXMeasReadSyncTask918X(port, measDeviceMappings);
                        else
                            return new QUAREBEXMeasReadFreeRunThreadBase(port, jobNo, measDeviceMappings);
                    }
                
            }
            else if (firstDevice is QUAREBEXDevice9163)
            {
                // For 9163, isInMath chooses the synchronous task, and otherwise the free-running
                // 9163 thread.
                if (isInMath)
                    return new D9163.Meas.QUAREBEXMeasReadSyncTask9163(port, measDeviceMappings);
                else
                    return new D9163.Meas.QUAREBEXMeasReadFreeRunThread9163(port, jobNo, measDeviceMappings);

            }
            
            else throw new NotImplementedException("GetNewMeasCollectorJob " + firstDevice.GetType().ToString());
        }




        /// <summary>
        /// Liefert es Samplereates zurück welche Datenrate der /ausgewählte Device unterstüzt
        /// es wird die tatsächlich am Geräte eingestellte Datenrate überprüft und bei Bedarf korrigiert
        /// </summary>
        /// <param name="selectedText">hier wird die Datenraten Vorgabe des Gerätes reingeschrieben</param>
        public List<object> GetSampleRates(IFADevice device, ref string selectedText)
        {
            object[] supportedDataRates;
            // Defaults come from the device functions. For plugin types they are replaced by the
            // plugin's list, and the plugin may also write selectedText.
            supportedDataRates = AppGlobal.DeviceFunctions.GetMeasDefSampleRate(device.DeviceTyp);
            // ein Gerät mit Plug-in liefert seine Abtastraten selbst, geprüft und korrigiert wird hier wie bei allen
            if (_devicePlugins.ContainsKey(device.DeviceTyp))
                supportedDataRates = _devicePlugins[device.DeviceTyp].GetSampleRates(device, ref selectedText).ToArray();

            List<object> dataRateWrapper = new List<object>();

            float rate;
            // Min and max start at the opposite extremes so the first rate sets both. With an
            // empty list they stay at these extremes.
            float minValue=float.MaxValue;
            float maxValue = float.MinValue;
            foreach (object o in supportedDataRates)
            {
                // Each entry is converted through its text with float.Parse, which uses the
                // current culture. Text that is not a number throws.
                rate = float.Parse(o.ToString());
                dataRateWrapper.Add(rate);
                if (rate > maxValue)
                    maxValue = rate;
                if (rate < minValue)
                    minValue = rate;
            }
            // Sorting and then reversing gives descending order; for example, 10, 1, 100 becomes
            // 100, 10, 1.
            dataRateWrapper.Sort();
            dataRateWrapper.Reverse();
            // An empty selection falls back to the rate currently set on the device.
            if (string.IsNullOrEmpty(selectedText ))        
                selectedText = device.MeasSampleRate.ToString();

            float fSelDataRate =  QUAREBEXFormat.GetSingle(selectedText);
            string rateStr;
            // Example with rates 1, 10 and 100: a selection of 500 becomes "100" and is written to
            // the device, while 0 or any negative value becomes "1". A value inside the range that
            // is not in the list is left as it is.
            if (fSelDataRate > maxValue)
            {  
               selectedText = rateStr = maxValue.ToString();
               SetSampleRate(device, rateStr);
            }
            if (fSelDataRate <= 0)
            {
                selectedText = rateStr = minValue.ToString();
                SetSampleRate(device,rateStr );
                
            }
            return dataRateWrapper;
        } 

        /// <summary>
        /// Plugin types set the rate themselves. Otherwise the parsed rate is written through the
        /// matching concrete class, and any other class is silently ignored.
        /// </summary>
        public void SetSampleRate(IFADevice device, string sampleRate)
        {
            if (_devicePlugins.ContainsKey(device.DeviceTyp))
            {
                _devicePlugins[device.DeviceTyp].SetSampleRate(device, sampleRate);
                return;
            }
            float rate = QUAREBEXFormat.GetSingle(sampleRate);
            if (device is D9180.Device.QUAREBEXDevice9180)
                ((D9180.Device.QUAREBEXDevice9180)device).MeasSampleRate = rate;
            else if (device is D9181.Device.QUAREBEXDevice9181)
                ((D9181.Device.QUAREBEXDevice9181)device).MeasSampleRate = rate;
            else if (device is D9205.Device.QUAREBEXDevice9205)
                ((D9205.Device.QUAREBEXDevice9205)device).MeasSampleRate = rate;
            else if (device is D9163.Device.QUAREBEXDevice9163)
                ((D9163.Device.QUAREBEXDevice9163)device).MeasSampleRate = rate;
            else if (device is QUAREBEXMathLogicDevice)
                ((QUAREBEXMathLogicDevice)device).MeasSampleRate = rate;
        }
    }
}
