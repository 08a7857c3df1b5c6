namespace LordaNo.Meas.Konfig
{
using System;
using System.Text;
using System.Windows.Forms;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Events;
using ZaldeRel.Measurement.MathLogic;

using LordaNo.Dialoge;

public class QUAREBEXMeasEditOutpuDeviceAssignment
  {
    #region private members
    private IFADevice _device;
    #endregion

    /// <summary>
    /// Outpu number represents the canel to which the defice is to be assigned
    /// </summary>
    public int OutPutNo { get; set; }

    /// <summary>
    /// Input number represents the input number of the tzpe of device, that ist assigned to this OutputNo
    /// </summary>
    public int InPutNo { get; set; }

    public QUAREBEXMeasEditOutpuDeviceAssignment(int outNo)
      {
      OutPutNo = outNo;
      }

    #region public Prpoperties and Methods
    public IFADevice Device
      {
      get
        {
        return _device;
        }
      set
        {
        _device = value;
        FireDeviceAssignmentChangedEvent();
        }
      }


    /// <summary>
    /// Seletc  a device that ist to be assignd to this chanel
    /// </summary>
    public void ChangeDeviceAssignment(QUAREBEXMeasSettingsEditController settingsController, bool isInMathContext)
      {
      frmMessBelegungKanal dlg = new frmMessBelegungKanal(settingsController, isInMathContext);
      DialogResult res=dlg.ShowDialog();
      if(res == DialogResult.OK)
        {
        if(!dlg.IsMathSelection && dlg.SelectDevice != null)
          {
          //Kein MathDevice
          IFADevice dev = dlg.SelectDevice;
          if(dev!= null)
            {
            //In case of meas devie is there only enabled when device is licensed. 
            bool isDemo = false;
            bool isLicensed = CMeasFunctions.CheckLicensForMeas(out isDemo, dev,null);
            if(! isLicensed & !isDemo)
              return;

            if(isDemo)
              settingsController.IsMeas3MinutsTest = true;

            int devChanel = dlg.SelectChanel - 1;

            //Remove device assignment from new Assignment
            settingsController.RemoveGraphDeviceChanelAssignment(dev, devChanel);

            InPutNo = devChanel;
            Device = dev;
            }
          }
        else if(dlg.IsMathSelection && dlg.MathLogicOutputSettings !=null)
          {
          int outPutNum=dlg.MathLogicOutputSettings.OutputNo;
          
          //Remove outnumner assignment from new device assignment:
          settingsController.RemoveGraphDeviceChanelAssignment(settingsController.MathDevice, outPutNum);

          InPutNo = outPutNum;
          Device=  settingsController.MathDevice;  
          }
        }
      }

    /// <summary>
    /// Remove assigned Device Channel from this node
    /// </summary>
    public void ClearDeviceAssignment()
      {
      Device = null;
      FireDeviceAssignmentChangedEvent();
      }

    /// <summary>
    /// Configure device assigned to this outputnumber
    /// </summary>
    public void ConfigAssignmentDevice(Keys modifierKeys)
      {
      if(Device==null) return;
      frmDeviceInfo frm = new frmDeviceInfo(Device, true);
      if(frm.ShowDialog() == DialogResult.OK)
        {
        if (modifierKeys==Keys.Control)
          AppSettings.GeraeteListe.SetConfigToAllDevices(Device);
        FireDeviceConfigurationChangedEvent();
        }      
      }
    #endregion

    #region Events Handler
    #region DeviceAssignmentChangedEvent
    public event EventHandler<QUAREBEXGenericEventArgs<int>> DeviceAssignmentChangedEvent;

    public void FireDeviceAssignmentChangedEvent()
      {
      if(DeviceAssignmentChangedEvent != null)
        DeviceAssignmentChangedEvent(this, new QUAREBEXGenericEventArgs<int>(OutPutNo));
      }
    #endregion

    #region DeviceConfigurationChangedEvent
    public event EventHandler<QUAREBEXGenericEventArgs<IFADevice>> DeviceConfigurationChangedEvent;
    #region 
    public void FireDeviceConfigurationChangedEvent()
      {
      if(DeviceConfigurationChangedEvent!=null)
        DeviceConfigurationChangedEvent(this, new QUAREBEXGenericEventArgs<IFADevice>(_device));
      }
    #endregion

    #endregion
    #endregion

    public override string ToString()
      {
      StringBuilder build = new StringBuilder(50);
      build.AppendFormat("No:{0} -",OutPutNo);
      if(Device !=null)
        {        
        build.AppendFormat("- Device: {0}", Device.Stationsname);
        build.AppendFormat("- DevChanel: {0}", InPutNo);
        }
      else 
        build.AppendFormat("No Device"); 
      return build.ToString();        
      }

    internal void Reset()
      {
      Device = null;
      InPutNo = 0;
      }
  }
}
