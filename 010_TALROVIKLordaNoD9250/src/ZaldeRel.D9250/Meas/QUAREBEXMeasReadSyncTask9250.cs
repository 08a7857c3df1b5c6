/*
 * Reads on demand: every GetValues call takes one value from the port into the single slot of a
 * reused result object. On success it clears any earlier error, and on a port error it records the
 * error code while the slot keeps the last good value. Start and Stop do nothing and report
 * success.
 */
using System.Collections.Generic;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.D9250.Device;
using ZaldeRel.D9250.Communication;
using ZaldeRel.Contracts.Meas;

using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D9250.Meas
{
	public class QUAREBEXMeasReadSyncTask9250
		: QUAREBEXMeasReadSyncTaskBase
	{
		#region Member
		private readonly QUAREBEXDevice9250 _device9250;
		private readonly SampelModi9250 _mode;
		private readonly QUAREBEXPort9250 _port9250;
		private QUAREBEXMeasDeviceChanelMapping _device9250Mapping;
		#endregion

		#region Konstruktoren
		public QUAREBEXMeasReadSyncTask9250(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
			: base(devMeasDevicesMappings)
		{
			//speichere die Zuordungsinformation
			this._device9250Mapping = devMeasDevicesMappings[0];

			//Device und Modus
			this._device9250 = (QUAREBEXDevice9250)_device9250Mapping.Device;
			this._mode = _device9250.Meas9250Modi;
			this._port9250 = port as QUAREBEXPort9250;

			//Init Ergebnisarray
			this.MeasReadAsynResult.ReadValue = new float[1];
		}
		#endregion

		#region Member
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
			float val = 0;

			//reset status
			_port9250.ResetStatus();

			//Messwert ermitteln
			val = _port9250.GetValueNormal;

			//check port errors
			if (_port9250.ErrorCode == EFAComEnumsError.Ok) //ohne fehler
			{
				//save 
				this.MeasReadAsynResult.ReadValue[0] = val;

				// The error is cleared only when one is set, so a string of good reads leaves the
				// result untouched apart from the value.
				if (this.MeasReadAsynResult.IsError)
					this.MeasReadAsynResult.ResetError();
			}
			else
			{
				this.MeasReadAsynResult.SetError(_port9250.ErrorCode, "GetValue");
			}

			return this.MeasReadAsynResult;
		}
		#endregion
	}
}
