/*
 * Serves synchronous reads of the 8625's current normal values on request. Start and Stop do
 * nothing and report success. Each GetValues call resets the port status, reads the values, and
 * stores them in the shared MeasReadAsynResult. A successful read clears any earlier error, and a
 * failed read records the port error code instead.
 */
using System;
using System.Collections.Generic;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Device;

namespace ZaldeRel.D8625.Meas
{
  public class QUAREBEXMeasReadSyncTask8625 : QUAREBEXMeasReadSyncTaskBase
  {


    private  QUAREBEXPort8625 _port;
    private  QUAREBEXDevice8625 _device;
    private bool _needChanel2Manipulation;

    public QUAREBEXMeasReadSyncTask8625(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings) : 
      base(devMeasDevicesMappings)
    {
      _port = port as QUAREBEXPort8625;
      _device = devMeasDevicesMappings[0].Device as QUAREBEXDevice8625;
    }

    public override bool Start()
    {
      return true;
    }

    public override bool Stop()
    {
      return true;
    }

    public override SFAMeasReadAsyncResult GetValues()
    {
      _port.ResetStatus();
      var tmv = _port.GetValuesNormal;
      if(_port.ErrorCode==EFAComEnumsError.Ok)
      {
        if (_needChanel2Manipulation && !float.IsNaN(tmv[1]))
        {
          // When the flag is set and the value is a number, the second value is wrapped into 0 to
          // under 360. For example, -370 % 360 = -10, and Abs gives 10.
          tmv[1] = Math.Abs(tmv[1] % 360);
        }
        MeasReadAsynResult.ReadValue = tmv;
        if(MeasReadAsynResult.IsError)
          MeasReadAsynResult.ResetError();
      }
      else
      {
        // ReadValue keeps its previous contents on failure.
        MeasReadAsynResult.SetError(_port.ErrorCode, "GetValues");
      }

      return MeasReadAsynResult;
    }
  }
}
