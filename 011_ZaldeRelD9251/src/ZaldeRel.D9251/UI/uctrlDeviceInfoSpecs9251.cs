using ZaldeRel.Bases.Parameter;
using ZaldeRel.D9251.Device;

namespace ZaldeRel.D9251.UI
{
    /// <summary>
    /// Control zur Anzeige der 9251-Specs (Abtastrate und Einheit) im Geräte-Info-Dialog.
    /// </summary>
    public class uctrlDeviceInfoSpecs9251 : QUAREBEXDeviceSpecsRateUnitControl
    {
        public uctrlDeviceInfoSpecs9251(QUAREBEXDevice9251 device)
            : base(device, "9251 Optionen")
        {
            Name = "uctrlDeviceInfoSpecs9251";
        }
    }
}
