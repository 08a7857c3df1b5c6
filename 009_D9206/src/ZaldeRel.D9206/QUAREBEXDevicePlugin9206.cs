/*
 * Acts as the plug-in that tells the host how to build ports, telegrams, parameter objects, device
 * objects, editor forms and measurement jobs for the 9206 device type. Only the Ctbeusb port type
 * and the two 9206 dialog entries are answered; other inputs give null or an exception.
 * SearchDeviceOnPort opens a port, reads the device's identity into a new device object and hands
 * a reconfigured port back to the caller. GetSampleRates and SetSampleRate share the device's rate
 * fields: a rate above 20 switches to SPOM mode, where the stored rate is one fiftieth of the
 * shown value.
 */
using System;
using System.Collections.Generic;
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
using ZaldeRel.Contracts.License;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9206.Communication;
using ZaldeRel.D9206.Device;
using ZaldeRel.D9206.Meas;
using ZaldeRel.D9206.Params;
using ZaldeRel.D9206.UI;
using ZaldeRel.Resources.Properties;
using System.Windows.Forms;

namespace ZaldeRel.D9206
{
  using Resources = ZaldeRel.Resources.Properties.Resources;
  public class QUAREBEXDevicePlugin9206 : IFADevicePlugin
  {
    /// <summary>
    /// The address range is fixed at 0..0, and each list holds a single entry, which
    /// SearchDeviceOnPort reads as element [0].
    /// </summary>
    public QUAREBEXDevicePlugin9206()
        {
            ComunikationDevicesMinAddress = 0;
            ComunikationDevicesMaxAddress = 0;
            DevicesBaudRates = new List<int>{921600};
            DeviceCmmunicationDataFormat = new List<EFAComEnumsDataFormat>{EFAComEnumsDataFormat.DataFormat8N2};
        }

        public int ComunikationDevicesMinAddress { get; private set; }
        public int ComunikationDevicesMaxAddress { get; private set; }
        public List<int> DevicesBaudRates { get; private set; }
        public List<EFAComEnumsDataFormat> DeviceCmmunicationDataFormat { get; private set; }

    public IFADeviceComTelegramm GetNewTelegramm() { return new QUAREBEXTelegramm9206(); }

    /// <summary>
    /// The device argument is ignored, so both overloads give the same kind of telegram.
    /// </summary>
    public IFADeviceComTelegramm GetNewTelegramm(IFADevice device) { return new QUAREBEXTelegramm9206(); }

    public TemplateParameterEditForm GetNewParameterForm( IFADeviceParameter param )
    {
      // Any other parameter type raises NotSupportedException carrying the parameter's text.
      if ( param is QUAREBEXPara9206 )
        return new frm_9206( param as QUAREBEXPara9206 );
      else
        throw new NotSupportedException( param.ToString() );
    }

    /// <summary>
    /// GetNewParameterObject - Neues Parameterobjekt gemäiss des eingestellten Typs
    /// erzeugen, versorgen und zurückgeben
    /// </summary>
    /// <returns>QUAREBEXDeviceParameter</returns>
    public IFADeviceParameter GetNewParameterObject( IFADevice device, IFAComPort port )
    {
      if ( device == null )
        throw new NullReferenceException( "GetNewParameterObject(CDeviceBase Device, QUAREBEXPortBase Port)" );

      // A missing port, or a port of another type, reaches the else branch, so callers must handle
      // a null result after the message box.
      QUAREBEXPort9206 port9206 = port as QUAREBEXPort9206;
      if ( port9206 != null )
      {
        return new QUAREBEXPara9206( port9206, device );
      }
      else
      {
        MessageBox.Show( Resources.LOADDEVLIST_TYPE_ERROR, Resources.MSGSearcher_Titel, MessageBoxButtons.OK, MessageBoxIcon.Information );
        return null;
      }
    }

    /// <summary>
    /// The version text is ignored, and the parameter is built with no port and no device bound.
    /// </summary>
    public IFADeviceParameter GetNewParameterObjectToVersion( string gereateVersion )
    {
      return new QUAREBEXPara9206( null, null );
    }

    public IFADeviceParameter GetNewParameterObject()
    {
      return new QUAREBEXPara9206( null, null );
    }

    public IFADeviceParameter GetNewParameterObject( QUAREBEXIni ini )
    {
      // Delegates with a version text that the callee never reads, so the ini content plays no
      // part.
      return GetNewParameterObjectToVersion( "" );
    }

    public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec( IFADevice device )
    {
      // The `as` cast passes null to the control when the device is not a QUAREBEXDevice9206.
      return new uctrlDeviceInfoSpecs9206( device as QUAREBEXDevice9206 );
    }

    public IFAMeasValuesCollector GetNewMeasCollectorJob( IFAComPort port, bool isInMath, int jobNo, List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings )
    {
      // A sync task gets no job number; only the free-running thread receives jobNo.
      if ( isInMath )
      {
        return new QUAREBEXMeasReadSyncTask9206( port, measDeviceMappings );
      }
      else
        return new QUAREBEXMeasReadFreeRunThread9206( port, jobNo, measDeviceMappings );
    }

        public IFADevice GetNewDeviceObject()
        {
            return new QUAREBEXDevice9206();
        }

    public IFADevice GetNewDeviceObjectFromResourceString( string dialogSelectedText )
    {
      // Both dialog entries, including the PT100 one, give the same device class; any other text
      // gives null.
      if ( dialogSelectedText == Resources.DialogNewDeviceTyp9206 || dialogSelectedText == Resources.DialogNewDeviceTyp9206PT100 )
      {
        return new QUAREBEXDevice9206();
      }

      return null;
    }

    public IFAComPort GetNewDeviceSpecPort( EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger )
    {

      // Only Ctbeusb gets a port; for every other type the caller gets null.
      if ( portType == EFAComEnumsTyp.Ctbeusb )
        return new QUAREBEXPort9206( interfaceSettings, isComLogger );

      return null;
    }

    public IFADevice SearchDeviceOnPort( ref IFAComPort port, System.ComponentModel.BackgroundWorker bgWorker )
    {
      QUAREBEXPort9206 port2 = null;
      QUAREBEXDeviceBase newDevice = null;

      // A port that is already the 9206 type is reused. Any other port is rebuilt with its
      // friendly name, the first baud rate and data format, and its logger flag.
      if ( port is QUAREBEXPort9206 )
      {
        port2 = port as QUAREBEXPort9206;
      }
      else
      {
        port2 = new QUAREBEXPort9206( EFAComEnumsTyp.Ctbeusb, EFAComEnumsMode.Normal, port.FriendlyName, DevicesBaudRates[ 0 ], DeviceCmmunicationDataFormat[ 0 ], ( port as QUAREBEXPortBase ).IsComLogger );
      }

      port2.Open();

      // If opening fails, newDevice stays null and no progress is reported.
      if ( port2.ErrorCode != EFAComEnumsError.NONE )
      {
      }
      else if ( port2.IsOpen == true )
      {
        // Progress steps 0 to 7 mark each identity field as it is copied from the opened port to
        // the new device.
        bgWorker.ReportProgress( 0 );
        newDevice = new QUAREBEXDevice9206();
        bgWorker.ReportProgress( 1 );
        newDevice.Seriennummer = port2.SerialNr;
        bgWorker.ReportProgress( 2 );
        newDevice.SoftwareVersion = port2.SoftwareVersion.ToString();
        bgWorker.ReportProgress( 3 );
        newDevice.CalibrationDate = port2.TuneDate;
        bgWorker.ReportProgress( 4 );
        newDevice.GeraeteVersion = port2.SensorType;
        bgWorker.ReportProgress( 5 );
        newDevice.Stationsname = port2.DeviceName;
        bgWorker.ReportProgress( 6 );
        newDevice.KommunikationsOptionen = port2.CommOption.ToString();
        bgWorker.ReportProgress( 7 );

        port2.CommBaudrate = DevicesBaudRates[0];
        port2.DataFormat = DeviceCmmunicationDataFormat[0];

        // Because the port is passed by ref, the caller now holds port2 with the device's baud
        // rate and data format.
        port = port2; // the port cfg is changed -> we have to update
      }
      // The port is closed before returning; the caller gets a device description, not a live
      // connection.
      port.Close();

      return newDevice;
    }

        public List<object> GetSampleRates( IFADevice device, ref string selectedText )
        {
            // A device with no saved rate is first set from the caller's text, so the defaults
            // below only apply if that still leaves zero.
            if (((QUAREBEXDevice9206)device).Meas9206SampleRateSave == 0.0f)
            {
                SetSampleRate( device, selectedText );
            }

            object[] arrSPOM = new object[0];
            object[] arrSPOMwithSH = new object[0];
            object[] arrNormal = new object[0];
            List<object> sampleRates = new List<object>();
            float min = float.MaxValue;
            float max = float.MinValue;
            float value;

            if (((QUAREBEXDevice9206)device).MeasSampleRate == 0.0f)
                ((QUAREBEXDevice9206)device).MeasSampleRate = 10;

            if (((QUAREBEXDevice9206)device).Meas9206SampleRateSave == 0.0f)
                ((QUAREBEXDevice9206)device).Meas9206SampleRateSave = ((QUAREBEXDevice9206)device).MeasSampleRate;

            EFALicensState lic = ZaldeRel.Bases.AppGlobal.LicensManager.GetLicens(EFASupportetDevice91xx.D9206).License;

            // Premium licences also offer the SPOM rates with SH; other licences list only SPOM
            // and Normal.
            if (lic == EFALicensState.Premium || lic == EFALicensState.PremiumExtern)
            {
                arrSPOM = ((QUAREBEXDevice9206)device).GetSupportetSampelRateToModi( SampelModi9206.SPOM );
                arrSPOMwithSH = ((QUAREBEXDevice9206)device).GetSupportetSampelRateToModi( SampelModi9206.SPOMSH );
                arrNormal = ((QUAREBEXDevice9206)device).GetSupportetSampelRateToModi( SampelModi9206.Normal );
            }
            else
            {
                arrSPOM = ((QUAREBEXDevice9206)device).GetSupportetSampelRateToModi( SampelModi9206.SPOM );
                arrNormal = ((QUAREBEXDevice9206)device).GetSupportetSampelRateToModi( SampelModi9206.Normal );
            }

            // Any measurement mode whose text contains "AC" is limited to Normal rates, whatever
            // the licence.
            if(((QUAREBEXDevice9206)device).MeasurementMode.ToString().Contains("AC"))
            {
                arrSPOM=new object[0];
                arrSPOMwithSH= new object[0];
                arrNormal = ((QUAREBEXDevice9206)device).GetSupportetSampelRateToModi( SampelModi9206.Normal );
            }

            // The SPOM rates are added without a duplicate check; the Normal and SPOM-with-SH
            // rates are added only if not yet listed. All three lists widen min and max.
            foreach (object o in arrSPOM)
            {
                value = float.Parse(o.ToString());
                sampleRates.Add(value);
                if(value > max)max=value;
                if(value < min)min=value;
            }

            foreach (object o in arrNormal)
            {
                value = float.Parse(o.ToString());
                if (!sampleRates.Contains(value)) sampleRates.Add(value);
                if (value > max) max = value;
                if (value < min) min = value;
            }

            foreach (object o in arrSPOMwithSH)
            {
                value = float.Parse(o.ToString());
                if (!sampleRates.Contains(value)) sampleRates.Add(value);
                if (value > max) max = value;
                if (value < min) min = value;
            }

            // Sorting and then reversing gives a list in descending order.
            sampleRates.Sort();
            sampleRates.Reverse();
            // SPOM stores one fiftieth of the shown rate, so it is multiplied back: a saved 20 is
            // shown as 1000.
            if (((QUAREBEXDevice9206)device).Meas9206Modi == SampelModi9206.SPOM)
                selectedText = (((QUAREBEXDevice9206)device).Meas9206SampleRateSave * 50).ToString();
            else
                selectedText = (((QUAREBEXDevice9206)device).Meas9206SampleRateSave).ToString();
            float selectedRate = QUAREBEXFormat.GetSingle( selectedText );

            // The selection is clamped to the offered range but not snapped to a listed value.
            // SetSampleRate always runs, so the device's mode, rates and data rate match the text
            // returned through selectedText.
            if (selectedRate > max)
            {
                SetSampleRate( device, selectedText = max.ToString() );
            }
            else if (selectedRate <= 0)
            {
                SetSampleRate( device, selectedText = min.ToString() );
            }
            else
                SetSampleRate( device, selectedText);

            return sampleRates;
        }

    public void SetSampleRate( IFADevice device, string sampleRate )
    {
      float s_rate = QUAREBEXFormat.GetSingle( sampleRate );
      // The cut-off is strict: exactly 20 stays in Normal mode, and 20.5 switches to SPOM.
      if (s_rate > 20)
        ((QUAREBEXDevice9206)device).Meas9206Modi = SampelModi9206.SPOM;
      else
        ((QUAREBEXDevice9206)device).Meas9206Modi = SampelModi9206.Normal;

      // temp is the device's data rate for this sample rate and is stored as Meas9206DataRate in
      // both modes.
      int temp = ((QUAREBEXDevice9206)device).BestimmePassendeDatenrateZuSampleRate( s_rate );
      
      // In SPOM, temp / 50 is integer division, so a temp of 1025 stores 20. The saved rate uses
      // the float s_rate, so an input of 1000 saves 20, which GetSampleRates shows again as 1000.
      if (((QUAREBEXDevice9206)device).Meas9206Modi == SampelModi9206.SPOM)
      {
        ((QUAREBEXDevice9206)device).MeasSampleRate = temp / 50;
        ((QUAREBEXDevice9206)device).Meas9206SampleRateSave = s_rate / 50;
      }
      else
      {
        ((QUAREBEXDevice9206)device).MeasSampleRate = s_rate;
        ((QUAREBEXDevice9206)device).Meas9206SampleRateSave = s_rate;
      }

      ((QUAREBEXDevice9206)device).Meas9206DataRate = temp;
    }
  }
}
