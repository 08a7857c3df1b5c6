/*
 * Defines the 8661 reply telegram on top of the ANSI X3 base. Its constructor loads the address
 * limit, baud rates and data format for the D8661 from DefaultDeviceSettings.
 */
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases;


namespace ZaldeRel.D8661.Communication
{
    /// <summary>
    /// Die Klasse enthaltet die Telegrammetruktur er Geräteanwort.
    /// </summary>  
    public class QUAREBEXTelegramm8661 : QUAREBEXTelegrammeBase_ANSII_X3 
    {
        public QUAREBEXTelegramm8661()
        {
            // The byte cast limits the address to 0–255.
            MaxDeviceAddress = (byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D8661);
            SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D8661);
            SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D8661);
            // Replies shorter than three bytes fall below this minimum.
            MinResponseLen = 3;
        }

    }
}
