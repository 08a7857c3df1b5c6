/*
 * Reads measurement values synchronously from the devices of a list of device-channel mappings
 * over one shared serial port. The constructor builds one measurement telegram per mapping, kept
 * at the same index as its mapping. GetValues sends each telegram in turn and returns one float
 * per telegram, along with the first communication error it met. Stop lets each mapped device run
 * its post-measurement function.
 */
using System.Collections.Generic;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Communication;

namespace ZaldeRel.D9180.Meas
{
    /// <summary>
    /// Synchrone Messwertabfrage fuer 918X Geraete
    /// </summary>
    public class QUAREBEXMeasReadSyncTask918X : QUAREBEXMeasReadSyncTaskBase
    {
        #region Constructor --------------------------------------------------

        #endregion

        #region Implied Member -----------------------------------------------

        /// <summary>
        /// No preparation is needed because the telegrams are already built in the constructor, so
        /// this always reports success.
        /// </summary>
        public override bool Start()
        {
            return true;
        }

        /// <summary>
        /// Runs in mapping order and reports true whatever the devices do.
        /// </summary>
        public override bool Stop()
        {
            foreach (QUAREBEXMeasDeviceChanelMapping mapping in _devMeasDevsWithMappings)
            {
                mapping.Device.PostMeasFunction();
            }
            
            return true;
        }

        /// <summary>
        /// A failed read leaves that slot at 0 from the new array, and the loop goes on. Example:
        /// with three telegrams where the second fails, the result is [v0, 0, v2] and the error
        /// names the second command.
        /// </summary>
        public override SFAMeasReadAsyncResult GetValues()
        {
            float[] retValues = new float[this._devMeasTelegramms.Length];

            this.MeasReadAsynResult.ResetError();

            for (int a = 0; a < this._devMeasTelegramms.Length; a++)
            {
                IFADeviceComTelegramm Tel = this._devMeasTelegramms[a];

                // The status is reset before each exchange so that ErrorCode reflects only this
                // telegram.
                this._port.ResetStatus();
                this._port.ReadWrite(Tel);

                if (this._port.ErrorCode == Contracts.Enums.EFAComEnumsError.NoError)
                {
                    retValues[a] = Tel.MeasValue;
                }
                else
                {
                    // Only the first failure is recorded; later errors do not overwrite it.
                    if (!this.MeasReadAsynResult.IsError)
                    {
                        this.MeasReadAsynResult.SetError(
                            this._port.ErrorCode, Tel.CurrentCommand.ToString());
                    }
                }
            }

            MeasReadAsynResult.ReadValue = retValues;

            return MeasReadAsynResult;
        }

        #endregion
        #region Attributes/Properties ----------------------------------------

        /// <summary>
        /// This is null when the given port is not a QUAREBEXPortRS, because of the "as" cast.
        /// </summary>
        private QUAREBEXPortRS _port;
        protected IFADeviceComTelegramm[] _devMeasTelegramms = null;
        protected QUAREBEXMeasDeviceChanelMapping[] _devMeasDevsWithMappings = null;

        #endregion

        /// <summary>
        /// Index i of the telegram array always belongs to mapping i, which GetValues relies on
        /// when it fills its result.
        /// </summary>
        public QUAREBEXMeasReadSyncTask918X(IFAComPort port, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
            : base(devMeasDevicesMappings)
        {
            this._port = port as QUAREBEXPortRS;
            this._devMeasTelegramms = new IFADeviceComTelegramm[devMeasDevicesMappings.Count];
            this._devMeasDevsWithMappings = new QUAREBEXMeasDeviceChanelMapping[devMeasDevicesMappings.Count];

            for (int i = 0; i < devMeasDevicesMappings.Count; i++)
            {
                QUAREBEXMeasDeviceChanelMapping mapping = devMeasDevicesMappings[i];
                this._devMeasDevsWithMappings[i] = mapping;

                IFADeviceComTelegramm tel = DeviceFactory.GetNewTelegramm(mapping.Device);

                //Messbefehl fuer das Device erzeugen
                tel.CreateMeasAdvancedCommand(
                    (byte)mapping.Device.DeviceAdress,
                    mapping.Device.MeasDataComsumTyp);

                this._devMeasTelegramms[i] = tel;
            }
        }

    }
}
