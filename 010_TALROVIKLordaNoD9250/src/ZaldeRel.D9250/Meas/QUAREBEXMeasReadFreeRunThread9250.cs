/*
 * Runs a free-running read loop for the first channel mapping: each pass reads one value from the
 * port and enqueues it with a timestamp into the direct log buffer of the mapped output channel.
 * Timestamps are seconds since the loop's stopwatch started, taken only for successful reads. A
 * port error increments the error counter and is reported with a 1-based channel number. The loop
 * runs until NeedThreadAbort is set, and it blocks on PauseEvent after every pass.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9250.Communication;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.D9250.Device;

namespace ZaldeRel.D9250.Meas
{
	/// <summary>
	/// Only devMeasDevicesMappings[0] is used, and its device must be a QUAREBEXDevice9250 or the
	/// cast in the constructor throws.
	/// </summary>
	public class QUAREBEXMeasReadFreeRunThread9250
		: QUAREBEXMeasReadFreeRunThreadBase
	{
		#region Member
		private readonly QUAREBEXDevice9250 _device9250;
		private readonly SampelModi9250 _mode;
		private readonly QUAREBEXPort9250 _port9250;
		private QUAREBEXMeasDeviceChanelMapping _device9250Mapping;
		private float _userSampleTime;
		#endregion

		#region Konstruktoren
		public QUAREBEXMeasReadFreeRunThread9250(IFAComPort port, int measThreadNummer,
			List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
			: base(port, measThreadNummer, devMeasDevicesMappings)
		{
			//read mappings
			this._device9250Mapping = devMeasDevicesMappings[0];

			//read device and mode
			this._device9250 = (QUAREBEXDevice9250)_device9250Mapping.Device;
			this._mode = this._device9250.Meas9250Modi;
			this._port9250 = port as QUAREBEXPort9250;
		}
		#endregion

		#region Member
		protected override void DoWork()
		{
			var _port = (QUAREBEXPort9250)this.Port;

			//set starttime
			this.Startdt = System.DateTime.Now;

			//start single channel
			DoWorkSingle();
		}
		private void DoWorkSingle()
		{
			//read buffer
			ConcurrentQueue<SFAMeasData> measBuffer01;
			// Values go to the buffer of the mapped output channel, not the input channel.
			measBuffer01 = this.DirectLogBuffers[_device9250Mapping.Mapping.OutputChanel];

			//preapear timer
			long freq = Stopwatch.Frequency;
			Stopwatch timer01 = Stopwatch.StartNew();
			float time1;

			//Auslesewerte
			float val = 0;

			//ab hier zyklisch lesen
			while (!NeedThreadAbort)
			{
				//reset status
				_port9250.ResetStatus();

				// The event is reset before the read and waited on after it, so each pass must be
				// released by a fresh signal before the next read starts.
				PauseEvent.Reset();

				//Messwert ermitteln
				val = _port9250.GetValueNormal;

				//check port errors
				if (_port9250.ErrorCode == EFAComEnumsError.Ok) //ohne fehler
				{
					//store values
					time1 = (float)timer01.ElapsedTicks / (float)freq;
					// ElapsedTicks / Frequency gives seconds; with Frequency 10,000,000 and
					// 25,000,000 ticks, time1 is 2.5.
					measBuffer01.Enqueue(new SFAMeasData(time1, val));
				}
				else
				{
					this.Errors++;
					// OutputChanel is zero-based, so output channel 0 is reported as channel 1.
					FireError(this.Port.ErrorCode, "GetValue", _device9250Mapping.Mapping.OutputChanel + 1);
				}

				PauseEvent.WaitOne();
			}
		}
		#endregion
	}
}
