/*
 * Sets up ANSI X3 telegram handling for the D9250 by taking its maximum device address, supported
 * baud rates and data format from the shared default device settings.
 */
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases;
using ZaldeRel.Contracts;


namespace ZaldeRel.D9250.Communication
{
    public class QUAREBEXTelegramm9250 : QUAREBEXTelegrammeBase_ANSII_X3
    {
        #region CTOR
        /// <summary>
        /// These values are assigned after the base constructor has run, so code in that
        /// constructor cannot rely on them.
        /// </summary>
        public QUAREBEXTelegramm9250()
      		{
			//for QUAREBEXTelegrammeBase_ANSII_X3
			MaxDeviceAddress = (byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D9250);
			SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D9250);
			SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D9250);
			//End QUAREBEXTelegrammeBase_ANSII_X3

			this.MinResponseLen = 3;
        }
        #endregion

        }
    }
