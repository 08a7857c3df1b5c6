/*
 * Answers synchronous single-value reads from one 9251 device, using only the first device
 * mapping. Each GetValues call clears the port status, reads one value and writes it into slot 0
 * of the result object, clearing an earlier error on success or recording the port's error code
 * otherwise. Start and Stop do nothing and report success. The same result instance is returned on
 * every call, so each read overwrites what the previous one returned.
 */
using System.Collections.Generic;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.D9251.Device;
using ZaldeRel.D9251.Communication;
using ZaldeRel.Contracts.Meas;

using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D9251.Meas
{
	public class QUAREBEXMeasReadSyncTask9251
		: QUAREBEXMeasReadSyncTaskBase
	{
		#region Member
		private readonly QUAREBEXDevice9251 _device9251;
		private readonly SampelModi9251 _mode;
		private readonly QUAREBEXPort9251 _port9251;
		private QUAREBEXMeasDeviceChanelMapping _device9251Mapping;
		#endregion

		#region Konstruktoren
		public QUAREBEXMeasReadSyncTask9251(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
			: base(devMeasDevicesMappings)
		{
			//speichere die Zuordungsinformation
			this._device9251Mapping = devMeasDevicesMappings[0];

			//Device und Modus
			this._device9251 = (QUAREBEXDevice9251)_device9251Mapping.Device;
			this._mode = _device9251.Meas9251Modi;
			this._port9251 = port as QUAREBEXPort9251;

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
			_port9251.ResetStatus();

			//Messwert ermitteln
			val = _port9251.GetValue9251;

			//check port errors
			if (_port9251.ErrorCode == EFAComEnumsError.NoError) //ohne fehler
			{
				//save 
				this.MeasReadAsynResult.ReadValue[0] = val;

				// A successful read clears an error left by an earlier failed read, so the result
				// reflects only the latest read.
				if (this.MeasReadAsynResult.IsError)
					this.MeasReadAsynResult.ResetError();
			}
			else
			{
				// On failure ReadValue[0] keeps the last good value; only the error state changes.
				this.MeasReadAsynResult.SetError(_port9251.ErrorCode, "GetValue");
			}

			return this.MeasReadAsynResult;
		}
		#endregion
	}
}
