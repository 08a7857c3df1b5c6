using ZaldeRel.Bases.Parameter;
using ZaldeRel.D8661.Device;

namespace ZaldeRel.D8661.UI
{
    /// <summary>
    /// Control zur Anzeige der 8661-Specs (Abtastrate, daraus folgt die Erfassungsart, und Einheit) im Geräte-Info-Dialog.
    /// </summary>
    public class uctrlDeviceInfoSpecs8661 : QUAREBEXDeviceSpecsRateUnitControl
    {
        private readonly QUAREBEXDevice8661 _Geraet;

        public uctrlDeviceInfoSpecs8661(QUAREBEXDevice8661 device)
            : base(device, "8661 Optionen")
        {
            _Geraet = device;
            Name = "uctrlDeviceInfoSpecs8661";
        }

        protected override string AktuelleRate
        {
            get { return _Geraet.Meas8661DataRate.ToString(); }
        }
    }
}
