/*
 * Links one device to its input/output channel mapping. It copies the mapping's math flag at
 * construction, so IsMathMap is a snapshot.
 */
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;

namespace ZaldeRel.Bases.Meas
{
    /// <summary>
    /// Zuordnung eines Wandlers zu seinen Mess-Kanälen
    /// </summary>
    public class QUAREBEXMeasDeviceChanelMapping
    {
        #region "Properties"

        public bool IsMathMap { get; protected set; }
        public IFADevice Device { get; protected set; }
        public QUAREBEXMeasDeviceInputOutputChanels Mapping { get; protected set; }
        #endregion

        #region Functions

        public QUAREBEXMeasDeviceChanelMapping(IFADevice device, QUAREBEXMeasDeviceInputOutputChanels mapping)
        {
            Device = device;
            Mapping = mapping;
            // IsMathMap is read once here. It does not follow the mapping's own flag if that value
            // changes later.
            IsMathMap = mapping.IsMathMap;
        }

        #endregion


    }
}
