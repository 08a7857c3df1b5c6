/*
 * Builds raw 9205 request frames in BytesListSend and collects reply bytes in BytesListRead. Each
 * frame starts with 0x02 and ends with a two-byte checksum from CalculateCrc, which skips that
 * first byte. Each Create call replaces the send list and sets MinResponseLen. Reading SendData
 * starts a new receive list, and ReadData then appends incoming chunks to it. MeasValue and
 * MeasValues always report zeros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;

namespace ZaldeRel.D9205.Communication
{
	public class QUAREBEXTelegramme9205RS : QUAREBEXTelegrammeRS
	{
		#region Constructor

		public QUAREBEXTelegramme9205RS()
		{
			MaxDeviceAddress = (byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D9205);
			SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D9205);
			SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D9205);
		}
		#endregion

		#region Methoden (MeasValue, Senddata, SenddataLen)

		#region Messwert

		public override float MeasValue
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public override float[] MeasValues
		{
			get
			{
				float[] temp = { 0, 0, 0, 0 };
				return temp;
			}
		}
		#endregion

		#region Sendedaten

		public override byte[] SendData
		{
			get
			{
				// Reading SendData discards earlier response bytes, so fetch the frame before the
				// first ReadData call of each exchange.
				BytesListRead = new List<byte>();
				return BytesListSend.ToArray();
			}
		}


		#endregion

		#region Sendedatenlänge

		public override int SendDataLen
		{
			get
			{
				return BytesListSend.Count;
			}
		}

		#endregion

		#endregion



		#region Methoden(CalculateCrc, CreateCommand, CreateCommandGotoSOPM, CreateCommandGotoSOSM, CreateCommandReadStatus,CreateCommandGetSOPM, LeaveSpecialMode, GetResponseData)

		/// <summary>
		/// Both sums work modulo 256 and start at index 1. sumL adds each byte, sumH adds the
		/// running sumL, and a carry past 0xFF adds 1 before masking. For 02 41 01 FF 00 this gives
		/// sumL 0x41 and sumH 261+1-256 = 6, so the result is {0x41, 0x06}.
		/// </summary>
		private byte[] CalculateCrc(byte[] data)
		{
			int sumL = 0, sumH = 0;

			int dataLen = data.Length;

			for (int i = 1; i < dataLen; i++)
			{
				sumL += data[i];
				sumL &= 0xFF;
				sumH += sumL;
				if (sumH > 0xFF)
				{
					sumH += 1;
				}

				sumH &= 0xFF;
			}

			byte[] checkSum = { (byte)sumL, (byte)sumH };

			return checkSum;
		}

		/// <summary>
		/// Each member is cast to a byte and sent as the function code by CreateCommand. Several
		/// members share numeric ranges, so choose by name.
		/// </summary>
		public enum SpecialMode9205 : int
		{
			SOPM = 1,
			SOSM = 2,
			GOTO_SPECIAL_MODE = 0x5A,
			GOTO_SPECIAL_MODE_SOPM = 0x00,
			GOTO_SPECIAL_MODE_SOSM = 0x07,
			LEAVE_SPECIAL_MODE = 0x46,
			GET_VALUE_CHANNEL_A = 0x41
		}
		private SpecialMode9205 FunktionsCode;

		/// <summary>
		/// Frame: 0x02, function code, low byte of the address, 0xFF, 0x01, 0x01, and then the
		/// checksum, for 8 bytes in total. The chosen code is stored in FunktionsCode.
		/// </summary>
		public bool CreateCommand(short Adresse, SpecialMode9205 FunktionsCode)
		{
			MinResponseLen = 0x04;
			this.FunktionsCode = FunktionsCode;

			BytesListSend = new List<byte>();
			BytesListSend.Add(0x02);
			BytesListSend.Add((byte)FunktionsCode);
			BytesListSend.Add((byte)Adresse);
			BytesListSend.Add(0xff);
			BytesListSend.Add(0x01);
			BytesListSend.Add(0x01);

			// Hinzufügen zur Message
			BytesListSend.AddRange(CalculateCrc(BytesListSend.ToArray()));

			return true;
		}

		public bool CreateCommandGotoSOPM()
		{
			MinResponseLen = 0x04;

			BytesListSend = new List<byte>();

			BytesListSend.Add(0x02);
			BytesListSend.Add(0x5a);
			BytesListSend.Add(0x01);
			BytesListSend.Add(0xff);
			BytesListSend.Add(0x01);
			BytesListSend.Add(0x01);

			// Hinzufügen zur Message
			BytesListSend.AddRange(CalculateCrc(BytesListSend.ToArray()));

			return true;
		}

		/// <summary>
		/// The checksum covers the ten bytes before the insertions, so the inserted bytes are not
		/// counted. Inserting at 5 and then at 7 doubles each of the two 0x02 data bytes, giving 02
		/// 5A 01 FF 05 02 02 02 02 00 00 41 plus the checksum, 14 bytes.
		/// </summary>
		public bool CreateCommandGotoSOSM()
		{
			MinResponseLen = 0x04;

			BytesListSend = new List<byte>();

			BytesListSend.Add(0x02);
			BytesListSend.Add(0x5a);
			BytesListSend.Add(0x01);
			BytesListSend.Add(0xff);
			BytesListSend.Add(0x05);
			BytesListSend.Add(0x02);
			BytesListSend.Add(0x02);
			BytesListSend.Add(0x00);
			BytesListSend.Add(0x00);
			BytesListSend.Add(0x41);

			// Hinzufügen zur Message
			BytesListSend.AddRange(CalculateCrc(BytesListSend.ToArray()));

			// Fügt die Doppelstart-Bytes
			BytesListSend.Insert(5, 0x02);
			BytesListSend.Insert(7, 0x02);

			return true;
		}

		public bool CreateCommandReadStatus()
		{
			MinResponseLen = 0x04;

			BytesListSend = new List<byte>();

			BytesListSend.Add(0x02);
			BytesListSend.Add(0x41);
			BytesListSend.Add(0x01);
			BytesListSend.Add(0xff);
			BytesListSend.Add(0x00);

			BytesListSend.AddRange(CalculateCrc(BytesListSend.ToArray()));

			return true;
		}

		/// <summary>
		/// A single 0x41 byte with no start byte or checksum. It expects at least 2 reply bytes
		/// instead of 4.
		/// </summary>
		public bool CreateCommandGetSOPM()
		{
			MinResponseLen = 0x02;

			BytesListSend = new List<byte>();
			BytesListSend.Add(0x41);

			return true;
		}

		/// <summary>
		/// Leaves BytesListSend as the last create call built it.
		/// </summary>
		public override bool CreateMeasSimpleCommand(byte DeviceAdress)
		{
			return true;
		}

		public override bool CreateSearchCommand(byte DeviceAdress)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public int GetResponseData()
		{
			return 0;
		}

		#endregion

		/// <summary>
		/// Appends the chunk without checking it, so a reply may arrive in several calls.
		/// </summary>
		public override bool ReadData(byte[] ReadBytes)
		{
			BytesListRead.AddRange(ReadBytes);
			return true;
		}
	}
}
