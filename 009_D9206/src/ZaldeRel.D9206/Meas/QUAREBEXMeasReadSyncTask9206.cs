/*
 * Reads one float measurement per call from a 9206 device over its port. The constructor takes the
 * device and its sampling mode from the first mapping, takes the port, and sizes the shared result
 * buffer to one value. Start and Stop switch SPOM on or off for the two SPOM modes. GetValues
 * clears the port status, polls one value in a way that depends on the mode, and writes either
 * that value or the port error into the same result object it returns every time.
 */
namespace ZaldeRel.D9206.Meas
{
    using System.Collections.Generic;

    using ZaldeRel.Bases.Meas;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.Contracts.Meas;
    using ZaldeRel.D9206.Communication;
    using ZaldeRel.D9206.Device;

    public class QUAREBEXMeasReadSyncTask9206 : QUAREBEXMeasReadSyncTaskBase
    {
        private readonly QUAREBEXDevice9206 _device9206;

        private readonly SampelModi9206 _mode;

        private readonly QUAREBEXPort9206 _port9206;

        private QUAREBEXMeasDeviceChanelMapping _device9206Mapping;

        public QUAREBEXMeasReadSyncTask9206(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
            : base(devMeasDevicesMappings)
        {
            // Only the first mapping is used; an empty list throws here, and a device of another
            // type fails the cast below.
            this._device9206Mapping = devMeasDevicesMappings[0];
            this._device9206 = (QUAREBEXDevice9206)this._device9206Mapping.Device;

            this._mode = this._device9206.Meas9206Modi;
            this._port9206 = port as QUAREBEXPort9206;

            // One slot, reused by every GetValues call, which writes each polled value to index 0.
            this.MeasReadAsynResult.ReadValue = new float[1];
        }

        public override bool Start()
        {
            switch (this._mode)
            {
                case SampelModi9206.SPOMSH:
                    this._port9206.SpomStart();
                    break;
                case SampelModi9206.SPOM:
                    // Only SPOM copies the device's data rate to the port before starting; SPOMSH
                    // starts with the rate the port already has.
                    this._port9206.MeasurementDatarate = this._device9206.Meas9206DataRate;
                    this._port9206.SpomStart();
                    break;
            }

            // Modes other than the two SPOM ones make no port call, so the result then reflects
            // whatever error code the port already holds.
            return this._port9206.ErrorCode == EFAComEnumsError.ERR_NOERROR;
        }

        public override bool Stop()
        {
            switch (this._mode)
            {
                case SampelModi9206.SPOMSH:
                    this._port9206.SpomStop();
                    break;
                case SampelModi9206.SPOM:
                    this._port9206.SpomStop();
                    break;
            }

            return this._port9206.ErrorCode == EFAComEnumsError.ERR_NOERROR;
        }

        public override SFAMeasReadAsyncResult GetValues()
        {
            float data = 0.0F;

            // reset the errorcode in the port
            this._port9206.ResetStatus();

            // poll one value from the the device, SPOM is done in a Optimized way for this task.
            if (this._mode == SampelModi9206.SPOMSH || this._mode == SampelModi9206.SPOM)
            {
                // Both SPOM modes fetch a single value through the ref argument; every other mode
                // reads GetValueNormal.
                this._port9206.GetSpomValueSingleShot(ref data);
            }
            else
            {
                data = this._port9206.GetValueNormal;
            }

            // check if the error occurd during communication with the device
            if (this._port9206.ErrorCode == EFAComEnumsError.ERR_NOERROR)
            {
                // copy the data to an array
                this.MeasReadAsynResult.ReadValue[0] = data;

                // reset error in the result
                if (this.MeasReadAsynResult.IsError)
                {
                    // The result object is shared across calls, so an error from an earlier failed
                    // poll is cleared here; on failure, index 0 keeps the last good value.
                    this.MeasReadAsynResult.ResetError();
                }
            }
            else
            {
                // update the error infos in the result
                this.MeasReadAsynResult.SetError(this._port9206.ErrorCode, "SopmValueGet");
            }

            // return the result to the caller
            return this.MeasReadAsynResult;
        }
    }
}
