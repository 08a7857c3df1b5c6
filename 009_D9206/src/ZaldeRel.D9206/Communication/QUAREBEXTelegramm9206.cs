/*
 * Sets up the telegram layer for the D9206 by loading its maximum address, supported baud rates
 * and data formats from the default device settings, and fixes the minimum response length at
 * three.
 */
using System;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using System.IO.Ports;

namespace ZaldeRel.D9206.Communication
{
	public class QUAREBEXTelegramm9206 : QUAREBEXTelegrammeBase_ANSII_X3
	{

		public QUAREBEXTelegramm9206()
		{
			MaxDeviceAddress = (Byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D9206);
			((QUAREBEXTelegrammeRS)this).SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D9206);
			((QUAREBEXTelegrammeRS)this).SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D9206);
			MinResponseLen = 3;
		}
	}
}
