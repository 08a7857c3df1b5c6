#region Using

using System;
using System.Collections.Generic;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts.Enums;

#endregion Using

namespace ZaldeRel.D9163.Communication
{
	/// <summary>
	/// Modbus-RTU Telegramm des Gerätetyp 9163 (Holding-Register lesen und schreiben, CRC16)
	/// </summary>
	public class QUAREBEXTelegramm9163 : QUAREBEXTelegrammeRS
	{
		#region Konstanten

		/// <summary>
		/// Modbus-Funktionscodes
		/// </summary>
		public enum RTUCommands : byte
		{
			READ_N_WORDS = 0x03,
			WRITE_N_WORDS = 0x10,

			ReadMultipleHoldingRegisters = READ_N_WORDS
		}

		/// <summary>
		/// Erstes Messwertregister; je Kanal (IN1..IN4, Fin.A, Fin.B) zwei Register, 32 Bit mit Vorzeichen
		/// </summary>
		public const short MEASREGISTER = 0;

		/// <summary>
		/// Anzahl Messkanäle
		/// </summary>
		public const int MEASCHANELS = 6;

		#endregion

		#region Felder

		private int _MessKanal;
		private float[] _MeasValues;

		#endregion

		#region Konstruktor

		public QUAREBEXTelegramm9163()
		{
			MaxDeviceAddress = 247;
			MinResponseLen = 5;
			SupportetBaudRates = new List<int> { 38400, 19200, 9600, 4800, 2400, 1200 };
			SupportetDataFormat = new List<EFAComEnumsDataFormat> { EFAComEnumsDataFormat.E81 };
			BytesListSend = new List<byte>();
			BytesListRead = new List<byte>();
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Nachkommastellen je Messkanal
		/// </summary>
		public int[] Decimalplaces { get; set; }

		/// <summary>
		/// Erster Registerwert der Antwort (bei zwei Registern der 32-Bit-Wert)
		/// </summary>
		public int ResponseData1 { get; private set; }

		public override byte[] SendData
		{
			get
			{
				BytesListRead = new List<byte>();
				return BytesListSend.ToArray();
			}
		}

		public override int SendDataLen
		{
			get { return BytesListSend.Count; }
		}

		/// <summary>
		/// Messwert des ersten gelesenen Kanals
		/// </summary>
		public override float MeasValue { get; set; }

		/// <summary>
		/// Messwerte aller Kanäle der letzten Mehrkanal-Abfrage
		/// </summary>
		public override float[] MeasValues
		{
			get { return _MeasValues; }
		}

		#endregion

		#region CreateCommand

		/// <summary>
		/// Erzeugt ein Telegramm zum Lesen bzw. Schreiben von Registern
		/// </summary>
		/// <param name="adress">Startregister</param>
		/// <param name="command">Funktion</param>
		/// <param name="numReg">Anzahl Register (1 oder 2)</param>
		/// <param name="value">zu schreibender Wert</param>
		public bool CreateCommand(short adress, RTUCommands command, int numReg, int value = 0)
		{
			CurrentCommand = command;
			BytesListSend = new List<byte>(16);
			BytesListSend.Add(DeviceAddress);
			BytesListSend.Add((byte)command);
			BytesListSend.Add((byte)(adress >> 8));
			BytesListSend.Add((byte)adress);
			BytesListSend.Add((byte)(numReg >> 8));
			BytesListSend.Add((byte)numReg);
			if (command == RTUCommands.WRITE_N_WORDS)
			{
				BytesListSend.Add((byte)(numReg * 2));
				if (numReg == 2)
				{
					BytesListSend.Add((byte)(value >> 24));
					BytesListSend.Add((byte)(value >> 16));
				}
				BytesListSend.Add((byte)(value >> 8));
				BytesListSend.Add((byte)value);
			}
			AddCRC(BytesListSend);
			return true;
		}

		/// <summary>
		/// Erzeugt das Telegramm zum Lesen aller Messkanäle
		/// </summary>
		public bool CreateMeasMultiChanelCommand(byte deviceAdress)
		{
			DeviceAddress = deviceAdress;
			return CreateCommand(MEASREGISTER, RTUCommands.READ_N_WORDS, MEASCHANELS * 2);
		}

		public override bool CreateMeasSimpleCommand(byte deviceAdress)
		{
			return CreateMeasTeachCommand(deviceAdress, 1);
		}

		/// <summary>
		/// Erzeugt das Telegramm zum Lesen eines Messkanals (Teach-In)
		/// </summary>
		/// <param name="chanel">Messkanal ab 1</param>
		public override bool CreateMeasTeachCommand(byte deviceAdress, int chanel)
		{
			DeviceAddress = deviceAdress;
			_MessKanal = chanel - 1;
			return CreateCommand((short)(MEASREGISTER + _MessKanal * 2), RTUCommands.READ_N_WORDS, 2);
		}

		public override bool CreateSearchCommand(byte deviceAdress)
		{
			DeviceAddress = deviceAdress;
			return CreateCommand(MEASREGISTER, RTUCommands.READ_N_WORDS, 1);
		}

		#endregion

		#region ReadData

		/// <summary>
		/// Hängt die empfangenen Zeichen an und prüft, ob die Antwort vollständig ist
		/// </summary>
		/// <returns>true wenn die Antwort vollständig empfangen wurde</returns>
		public override bool ReadData(byte[] readBytes)
		{
			ErrorCode = EFAComEnumsError.NONE;
			BytesListRead.AddRange(readBytes);
			if (BytesListRead.Count < MinResponseLen)
				return false;

			byte funktion = BytesListRead[1];
			int laenge;
			if ((funktion & 0x80) != 0)
				laenge = 5;
			else if (funktion == (byte)RTUCommands.WRITE_N_WORDS)
				laenge = 8;
			else
				laenge = BytesListRead[2] + 5;
			if (BytesListRead.Count < laenge)
				return false;

			ushort crc = GetCRC16(BytesListRead, laenge - 2);
			if (BytesListRead[laenge - 2] != (byte)crc || BytesListRead[laenge - 1] != (byte)(crc >> 8)
				|| BytesListRead[0] != DeviceAddress || (funktion & 0x7F) != (byte)(RTUCommands)CurrentCommand)
			{
				ErrorCode |= EFAComEnumsError.DEVICE_BCC_ERROR;
				return true;
			}
			if ((funktion & 0x80) != 0)
			{
				ErrorCode |= GetRTUError(BytesListRead[2]);
				return true;
			}
			if (funktion == (byte)RTUCommands.READ_N_WORDS)
				AuswertenRegister(BytesListRead[2] / 2);
			return true;
		}

		/// <summary>
		/// Setzt ResponseData1 und bei Messwertabfragen die Messwerte
		/// </summary>
		private void AuswertenRegister(int anzahl)
		{
			if (anzahl == 1)
				ResponseData1 = (short)((BytesListRead[3] << 8) | BytesListRead[4]);
			else
				ResponseData1 = GetInt32(0);

			if (anzahl == 2)
				MeasValue = Skalieren(ResponseData1, _MessKanal);
			if (anzahl >= MEASCHANELS * 2)
			{
				_MeasValues = new float[MEASCHANELS];
				for (int i = 0; i < MEASCHANELS; i++)
					_MeasValues[i] = Skalieren(GetInt32(i), i);
				MeasValue = _MeasValues[0];
			}
		}

		private int GetInt32(int index)
		{
			int pos = 3 + index * 4;
			return (BytesListRead[pos] << 24) | (BytesListRead[pos + 1] << 16) | (BytesListRead[pos + 2] << 8) | BytesListRead[pos + 3];
		}

		private float Skalieren(int wert, int kanal)
		{
			if (Decimalplaces == null || kanal >= Decimalplaces.Length)
				return wert;
			return (float)(wert / Math.Pow(10, Decimalplaces[kanal]));
		}

		private static EFAComEnumsError GetRTUError(byte code)
		{
			switch (code)
			{
				case 1: return EFAComEnumsError.RTU_ILLEGAL_FUNCTION_1;
				case 2: return EFAComEnumsError.RTU_ILLEGAL_ADRESS_2;
				case 3: return EFAComEnumsError.RTU_ILLEGAL_DATAVALUE_3;
				case 6: return EFAComEnumsError.RTU_DEVICE_BUSY_6;
				case 9: return EFAComEnumsError.RTU_ILLEGAL_NUMBER_DATA_9;
				case 10: return EFAComEnumsError.RTU_READ_ONLY_DATA_10;
				default: return EFAComEnumsError.RTU_UNKNOW_ERROR_16;
			}
		}

		#endregion

		#region CRC

		/// <summary>
		/// Modbus CRC16 (Polynom 0xA001, Startwert 0xFFFF)
		/// </summary>
		public static ushort GetCRC16(IList<byte> daten, int anzahl)
		{
			ushort crc = 0xFFFF;
			for (int i = 0; i < anzahl; i++)
			{
				crc ^= daten[i];
				for (int bit = 0; bit < 8; bit++)
					crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
			}
			return crc;
		}

		private static void AddCRC(List<byte> daten)
		{
			ushort crc = GetCRC16(daten, daten.Count);
			daten.Add((byte)crc);
			daten.Add((byte)(crc >> 8));
		}

		#endregion
	}
}
