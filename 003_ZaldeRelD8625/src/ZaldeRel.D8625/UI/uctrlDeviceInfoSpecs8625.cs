using ZaldeRel.Bases.Parameter;
using ZaldeRel.D8625.Device;

namespace ZaldeRel.D8625.UI
{
    /// <summary>
    /// Control zur Anzeige der 8625-Specs (Abtastrate, daraus folgt die Erfassungsart, und Einheit) im Geräte-Info-Dialog.
    /// </summary>
    public class uctrlDeviceInfoSpecs8625 : QUAREBEXDeviceSpecsRateUnitControl
    {
        private readonly QUAREBEXDevice8625 _Geraet;

        public uctrlDeviceInfoSpecs8625(QUAREBEXDevice8625 device)
            : base(device, "8625 Optionen")
        {
            _Geraet = device;
            Name = "uctrlDeviceInfoSpecs8625";
        }

        protected override string AktuelleRate
        {
            get { return _Geraet.Meas8625DataRate.ToString(); }
        }
    }
}
