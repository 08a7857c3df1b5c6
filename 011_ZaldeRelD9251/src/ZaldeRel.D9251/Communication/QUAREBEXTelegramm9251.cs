/*
 * Adapts the ANSI X3 telegram base to the 9251 device. The constructor runs the base constructor
 * first, then takes the highest address, baud rates and data format from the shared 9251 defaults,
 * and sets a fixed minimum response length.
 */
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D9251.Communication
{
    /// <summary>
    /// Speziele Telegrammklasse für das 9251 Gerät
    /// </summary>
    public class QUAREBEXTelegramm9251 : QUAREBEXTelegrammeBase_ANSII_X3
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public QUAREBEXTelegramm9251()
            : base()
        {
            this.MaxDeviceAddress = (byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D9251);
            this.SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D9251);
            this.SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D9251);
            // This value is set directly here, not read from the shared device defaults like the
            // three settings above.
            this.MinResponseLen = 3;
        }
    }
}
