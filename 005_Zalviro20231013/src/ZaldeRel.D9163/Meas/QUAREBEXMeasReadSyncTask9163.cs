/*
 * Reads one device on demand. The constructor builds a single multi-channel measurement telegram
 * with the device's decimal places, and each GetValues call does one exchange over the port. Start
 * and Stop do nothing and always return true.
 */
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9163.Communication;
using ZaldeRel.D9163.Device;
using System.Collections.Generic;

namespace ZaldeRel.D9163.Meas
{
    public class QUAREBEXMeasReadSyncTask9163 : QUAREBEXMeasReadSyncTaskBase
    {
        private QUAREBEXPortRS _port;
        private QUAREBEXDevice9163 _device;
        private QUAREBEXTelegramm9163 _telegramm;

        public QUAREBEXMeasReadSyncTask9163(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings) : base(devMeasDevicesMappings)
        {
            _port = port as QUAREBEXPortRS;
            _device = devMeasDevicesMappings[0].Device as QUAREBEXDevice9163;
            _telegramm = new QUAREBEXTelegramm9163();
            _telegramm.CreateMeasMultiChanelCommand((byte)_device.DeviceAdress);

            // Decimal places are fixed here once, so later changes to the device setting do not
            // reach this telegram.
            _telegramm.Decimalplaces = _device.MeasOnlineDecimalplace;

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
            _port.ReadWrite(_telegramm);
            if (_port.ErrorCode == EFAComEnumsError.ERR_NONE)
            {
                // A successful read replaces the values and clears any error left from an earlier
                // failed call.
                MeasReadAsynResult.ReadValue = _telegramm.MeasValues;
                if (MeasReadAsynResult.IsError)
                {
                    MeasReadAsynResult.ResetError();
                }
            }
            else
            {
                // On failure ReadValue keeps the previous values, and only the error code and the
                // "GetValues" tag are recorded.
                MeasReadAsynResult.SetError(_port.ErrorCode, "GetValues");
            }
            // The same result object is returned on every call, so it changes in place with each
            // later read.
            return MeasReadAsynResult;
        }
    }
}
