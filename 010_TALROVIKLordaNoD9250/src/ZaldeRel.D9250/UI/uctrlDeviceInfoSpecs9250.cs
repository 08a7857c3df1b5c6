using ZaldeRel.Bases.Parameter;
using ZaldeRel.D9250.Device;

namespace ZaldeRel.D9250.UI
{
    /// <summary>
    /// Control zur Anzeige der 9250-Specs (Abtastrate und Einheit) im Geräte-Info-Dialog.
    /// </summary>
    public class uctrlDeviceInfoSpecs9250 : QUAREBEXDeviceSpecsRateUnitControl
    {
        public uctrlDeviceInfoSpecs9250(QUAREBEXDevice9250 device)
            : base(device, "9250 Optionen")
        {
            Name = "uctrlDeviceInfoSpecs9250";
        }
    }
}
