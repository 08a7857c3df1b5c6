/*
 * Reads one measurement value per call from a 9205 port for a group of channel mappings. The
 * constructor gathers the mappings and takes the highest device sample rate. Start and Stop drive
 * the port's measuring, and GetValues reads a value and records the port's error state in one
 * reused result.
 */
using System.Collections.Generic;
using System.Linq;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9205.Communication;
using ZaldeRel.D9205.Device;

namespace ZaldeRel.D9205.Meas
{
    public class QUAREBEXMeasReadSyncTask9205 : IFAMeasValuesCollectorSyncTask
    {
        protected SFAMeasReadAsyncResult MeasReadAsynResult;

        #region IFAMeasValuesCollectorSyncTask implementation

        public QUAREBEXMeasDeviceInputOutputChanels[] Mappings { get; set; }

        public float SampleRate { get; protected set; }

        private QUAREBEXPort9205 _port;

        public QUAREBEXMeasReadSyncTask9205(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
        {
            // Mappings keep the list's order; an empty list makes Max below throw
            // InvalidOperationException.
            Mappings = new QUAREBEXMeasDeviceInputOutputChanels[devMeasDevicesMappings.Count];
            int i = 0;
            foreach (var deviceChanelMapping in devMeasDevicesMappings)
            {
                this.Mappings[i++] = deviceChanelMapping.Mapping;
            }
            this.SampleRate =
                devMeasDevicesMappings.Max(d => { return d.Device.MeasSampleRate; });

            // The port must be a QUAREBEXPort9205; any other type leaves _port null.
            this._port = port as QUAREBEXPort9205;
            this.MeasReadAsynResult.ReadValue = new float[1];
        }

        public bool Start()
        {
            this._port.SopmStart();
            // Success is judged only from the port's error code after the call.
            return this._port.ErrorCode == Contracts.Enums.EFAComEnumsError.NOERROR;
        }

        public bool Stop()
        {
            this._port.SopmStop();
            return this._port.ErrorCode == Contracts.Enums.EFAComEnumsError.NOERROR;
        }

        public SFAMeasReadAsyncResult GetValues()
        {
            //Port 9205 walzelnutes für jeder durchlauf bereinigen
            this._port.ResetStatus();

            // On an error, ReadValue[0] is not overwritten and keeps the last good reading while
            // the error is set.
            float tmp = this._port.SopmValueGet();

            if (this._port.ErrorCode == Contracts.Enums.EFAComEnumsError.NOERROR)
            {
                this.MeasReadAsynResult.ReadValue[0] = tmp;
                // A good read clears an error left by an earlier call.
                if (this.MeasReadAsynResult.IsError)
                {
                    this.MeasReadAsynResult.ResetError();
                }
            }
            else
            {
                this.MeasReadAsynResult.SetError(this._port.ErrorCode, "SopmValueGet");
            }

            return this.MeasReadAsynResult;
        }

        #endregion

    }
}
