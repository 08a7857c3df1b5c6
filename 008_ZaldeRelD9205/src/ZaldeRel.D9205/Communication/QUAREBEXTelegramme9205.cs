/*
 * Telegram type for the 9205 that carries only a float measured value, written by the port's
 * ReadWrite through MeasValue. The constructor takes the maximum address, baud rates and data
 * formats from the D9205 defaults. The create methods store a command number in CurrentCommand
 * without building bytes, and the frame members throw.
 */
using System;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;

namespace ZaldeRel.D9205.Communication
{
	public class QUAREBEXTelegramm9205 : QUAREBEXTelegrammeRS
	{
		/// <summary>
		/// Backing store for MeasValue. Since it is public, writing either the field or the
		/// property changes the same value.
		/// </summary>
		public float ResponseData;

		#region Constructor

		public QUAREBEXTelegramm9205()
		{
			this.MaxDeviceAddress = (byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D9205);
			this.SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D9205);
			this.SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D9205);
		}
		#endregion

		#region Methoden (Senddata, Sendlen,MeasValue)

		#region Sendedaten

		/// <summary>
		/// Every read throws, so this telegram cannot supply bytes to a sender.
		/// </summary>
		public override byte[] SendData
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		#endregion

		#region Sendedatenlänge

		public override int SendDataLen
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		#endregion

		#region MessWert

		public override float MeasValue
		{
			get
			{
				return ResponseData;
			}
			set
			{
				ResponseData = value;
			}
		}
		#endregion


		#endregion

		#region Base

		public override bool CreateSearchCommand(byte deviceAdress)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Records command 0. The device address is not used.
		/// </summary>
		public override bool CreateMeasSimpleCommand(byte deviceAdress)
		{
			CurrentCommand = 0;

			return true;
		}

		/// <summary>
		/// Records command 1; the address is ignored.
		/// </summary>
		public bool CreateMeasSpomCommand(byte deviceAdress)
		{
			CurrentCommand = 1;

			return true;
		}

		/// <summary>
		/// Records command 2; the address is ignored.
		/// </summary>
		public bool CreateMeasSosmCommand(byte deviceAdress)
		{
			CurrentCommand = 2;

			return true;
		}

	

		#endregion


		public override bool ReadData(byte[] readBytes)
		{
			throw new Exception("The method or operation is not implemented.");
		}
	}
}
