/*
 * Abstract base for a synchronous measurement-read task. Its constructor flattens a list of device
 * channel mappings into the Mappings array and sets SampleRate. Subclasses provide Start, Stop and
 * GetValues, and can keep their last result in MeasReadAsynResult.
 */
#region

using System;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Timers;

#endregion


namespace ZaldeRel.Bases.Meas
{
	public  abstract class     QUAREBEXMeasReadSyncTaskBase  : IFAMeasValuesCollectorSyncTask   {
		
		protected SFAMeasReadAsyncResult MeasReadAsynResult;

		public abstract bool Start();

		public abstract bool Stop();

		public abstract SFAMeasReadAsyncResult GetValues();

		public global::ZaldeRel.Contracts.DataTyps.QUAREBEXMeasDeviceInputOutputChanels[] Mappings { get; set; }

		public System.Single SampleRate { get; protected set; }

		/// <summary>
		/// Mappings keeps the order of the input list. SampleRate is the highest MeasSampleRate
		/// among the mapped devices, so mappings with rates 1000 and 500 give 1000. An empty list
		/// makes Enumerable.Max throw InvalidOperationException.
		/// </summary>
		protected QUAREBEXMeasReadSyncTaskBase(System.Collections.Generic.List<global::ZaldeRel.Bases.Meas.QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings) {
			this.Mappings = new   global::ZaldeRel.Contracts.DataTyps.QUAREBEXMeasDeviceInputOutputChanels[devMeasDevicesMappings.Count];
			System.Int32 index = 0;
			foreach(QUAREBEXMeasDeviceChanelMapping mapping in devMeasDevicesMappings) {
				this.Mappings[index++]=mapping.Mapping;
			}
			
			this.SampleRate =   global::System.Linq.Enumerable.Max<global::ZaldeRel.Bases.Meas.QUAREBEXMeasDeviceChanelMapping>(devMeasDevicesMappings, (global::ZaldeRel.Bases.Meas.QUAREBEXMeasDeviceChanelMapping   d) => {
				return d.Device.MeasSampleRate;
			}
			)
			;
			
			
		}


	}
}
