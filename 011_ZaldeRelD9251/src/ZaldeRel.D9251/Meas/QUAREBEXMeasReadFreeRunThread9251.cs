/*
 * Reads one 9251 device in a loop on a measurement thread, using only the first device mapping.
 * DoWork stamps Startdt and enters the loop; each cycle clears the port status, reads one value,
 * and on success queues it with the seconds elapsed since the loop began into the direct-log
 * buffer of the mapped output channel. On a port error it counts the error and raises it with the
 * 1-based channel number instead. Each cycle ends by waiting on PauseEvent, and the loop runs
 * until NeedThreadAbort is set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9251.Communication;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.D9251.Device;

namespace ZaldeRel.D9251.Meas
{
	public class QUAREBEXMeasReadFreeRunThread9251
		: QUAREBEXMeasReadFreeRunThreadBase
	{
		#region Member
		private readonly QUAREBEXDevice9251 _device9251;
		private readonly SampelModi9251 _mode;
		private readonly QUAREBEXPort9251 _port9251;
		private QUAREBEXMeasDeviceChanelMapping _device9251Mapping;
		private float _userSampleTime;
		#endregion

		#region Konstruktoren
		public QUAREBEXMeasReadFreeRunThread9251(IFAComPort port, int measThreadNummer,
			List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
			: base(port, measThreadNummer, devMeasDevicesMappings)
		{
			//read mappings
			this._device9251Mapping = devMeasDevicesMappings[0];

			//read device and mode
			this._device9251 = (QUAREBEXDevice9251)_device9251Mapping.Device;
			this._mode = this._device9251.Meas9251Modi;
			this._port9251 = port as QUAREBEXPort9251;
		}
		#endregion

		#region Member
		protected override void DoWork()
		{
			var _port = (QUAREBEXPort9251)this.Port;

			//set starttime
			this.Startdt = System.DateTime.Now;

			//start single channel
			DoWorkSingle();
		}
		private void DoWorkSingle()
		{
			//read buffer
			ConcurrentQueue<SFAMeasData> measBuffer01;
			// The buffer is looked up once, by the mapping's 0-based output channel, and reused
			// for every sample.
			measBuffer01 = this.DirectLogBuffers[_device9251Mapping.Mapping.OutputChanel];

			//preapear timer
			long freq = Stopwatch.Frequency;
			// The timer starts just before the loop, so sample times count from the first read.
			Stopwatch timer01 = Stopwatch.StartNew();
			float time1;

			//Auslesewerte
			float val = 0;

			//ab hier zyklisch lesen
			while (!NeedThreadAbort)
			{
				//reset status
				_port9251.ResetStatus();

				// Clearing the event before the read makes the WaitOne at the end of the cycle
				// wait for a fresh signal rather than pass on one left from the previous cycle.
				PauseEvent.Reset();

				//Messwert ermitteln
				val = _port9251.GetValue9251;

				//check port errors
				if (_port9251.ErrorCode == EFAComEnumsError.NoError) //ohne fehler
				{
					//store values
					time1 = (float)timer01.ElapsedTicks / (float)freq;
					// The time is ElapsedTicks divided by Stopwatch.Frequency, in seconds: with a
					// frequency of 10,000,000 and 25,000,000 ticks, the sample is stamped 2.5.
					measBuffer01.Enqueue(new SFAMeasData(time1, val));
				}
				else
				{
					this.Errors++;
					// No sample is queued for a failed read; the channel is reported 1-based, so
					// OutputChanel 0 is reported as channel 1.
					FireError(this.Port.ErrorCode, "GetValue", _device9251Mapping.Mapping.OutputChanel + 1);
				}

				PauseEvent.WaitOne();
			}
		}
		#endregion
	}
}
