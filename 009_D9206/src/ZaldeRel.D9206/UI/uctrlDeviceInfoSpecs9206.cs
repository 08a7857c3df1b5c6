using ZaldeRel.Bases.Parameter;
using ZaldeRel.D9206.Device;

namespace ZaldeRel.D9206.UI
{
    /// <summary>
    /// Control zur Anzeige der 9206-Specs (Abtastrate, daraus folgt die Erfassungsart, und Einheit) im Geräte-Info-Dialog.
    /// </summary>
    public class uctrlDeviceInfoSpecs9206 : QUAREBEXDeviceSpecsRateUnitControl
    {
        public uctrlDeviceInfoSpecs9206(QUAREBEXDevice9206 device)
            : base(device, "9206 Optionen")
        {
            Name = "uctrlDeviceInfoSpecs9206";
        }
    }
}
