/*
 * Reads one batch of measurement values from a device port and wraps them in the result object
 * inherited from the base task. The constructor decides once whether the value at index 2 needs
 * angle wrapping. GetValues then clears the port status, reads the values, applies that wrapping
 * and stores either the values or the port's error code.
 */
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D8661.Communication;
using ZaldeRel.D8661.Device;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaldeRel.D8661.Meas;

public class QUAREBEXMeasReadSyncTask8661 : QUAREBEXMeasReadSyncTaskBase
{
    private QUAREBEXPort8661 _port;

    private QUAREBEXDevice8661 _device;

    private bool _needChanel2Manipulation;

    public QUAREBEXMeasReadSyncTask8661(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
        : base(devMeasDevicesMappings)
    {
        _port = port as QUAREBEXPort8661;
        _device = devMeasDevicesMappings[0].Device as QUAREBEXDevice8661;
        // Wrapping is needed only when the device does not report open-ended angles and at least
        // one mapping reads input channel 2.
        if (!_device.IsMeasAngleOpenEnd && Mappings.FirstOrDefault((Contracts.DataTyps.QUAREBEXMeasDeviceInputOutputChanels c) => c.InputChanel == 2) != null)
            _needChanel2Manipulation = true;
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
        ((QUAREBEXPortBase)_port).ResetStatus();
        float[] getValuesNormal = _port.GetValuesNormal;
        if (((QUAREBEXPortBase)_port).ErrorCode == EFAComEnumsError.NO_ERROR)
        {
            // C# % keeps the sign of the dividend, so adding 360 and taking % again maps any angle
            // into [0, 360). For example, -30 becomes -30, then 330, then 330.
            if (_needChanel2Manipulation && !float.IsNaN(getValuesNormal[2]))
                getValuesNormal[2] = ((getValuesNormal[2] % 360f) + 360f) % 360f;

            MeasReadAsynResult.ReadValue = getValuesNormal;
            if (MeasReadAsynResult.IsError)
                MeasReadAsynResult.ResetError();
        }
        else
            MeasReadAsynResult.SetError(((QUAREBEXPortBase)_port).ErrorCode, "GetValues");

        return MeasReadAsynResult;
    }
}
