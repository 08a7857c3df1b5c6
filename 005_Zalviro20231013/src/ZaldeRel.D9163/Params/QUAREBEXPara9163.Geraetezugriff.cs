/*
 * Moves the parameter values of this class between the parameter objects in iDataPara and the
 * device, sending one Port telegram per entry, with two registers for Typ 5 and one for any other
 * Typ. DoReadFromDevice buffers every response and copies the buffer into the objects only if no
 * exchange failed. DoWriteToDevice first makes sure the software version is known and adjusts
 * Hard_PV_Inp for older versions. It then writes every writable entry, checking the value by
 * reading it back after COM_ERRORNET, and re-reads six scaling entries. Progress and error text go
 * to ProgressDialog, and Device.InitMeasData runs after a successful read and after each write
 * pass.
 */
#region Using

using System;
using System.Collections.Generic;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9163.Communication;

#endregion Using

namespace ZaldeRel.D9163.Params
{
	/// <summary>
	/// Parameterklasse des Gerätetyp 9163
	/// </summary>
	public partial class QUAREBEXPara9163 : QUAREBEXParameterBase
	{

		/// <summary>
		/// Zwischenspeicher für die gelesenen Registerwerte.
		/// </summary>
		int[] Test_Gelesen;

		/// <summary>
		/// Zwischenspeicher für die geschriebenen Registerwerte.
		/// </summary>
		int[] Test_Geschrieben;

		/// <summary>
		/// Liste der Parameterobjekte.
		/// </summary>
		IData9163[] iDataPara;


		/// <summary>
		/// Lesen der Parameter aus dem Gerät.
		/// </summary>
		protected override void DoReadFromDevice()
		{
			// The progress range is the number of parameter objects and each loop pass advances it
			// by one, so the bar reaches its end only if the loop does not stop early.
			ProgressDialog.DoBeginSafe(0, iDataPara.Length);
			// Set to true by the first failed exchange; one failure blocks the copy of every read
			// value into the parameter objects, although the loop still reads the remaining
			// entries.
			Boolean nBkErg = false;
			ProgressDialog.SetTransmitionState(true);
			String sFehler;
			Int32 maxPara = iDataPara.Length;
			// Raw responses are collected by index here so that the parameter objects change only
			// after the whole pass is known to have succeeded.
			Int32[] tmpRegister = new Int32[iDataPara.Length];
			SignInt9163 aktCommandObject;
			
			short numReg;
			QUAREBEXTelegramm9163 cmd = new QUAREBEXTelegramm9163();
			// The cast to byte keeps only the low 8 bits of DeviceAdress.
			cmd.DeviceAddress = (byte) Device.DeviceAdress;

			// One telegram object is reused for every entry: CreateCommand replaces its request,
			// and the answer is taken from cmd.ResponseData1 after ReadWrite.
			IFADeviceComTelegramm aktCommand = cmd;
			// If the port is not COM_OK before any telegram is sent, this is reported as an open
			// error and the progress display is closed before the read thread is aborted.
			if (Port.ErrorCode != EFAComEnumsError.COM_OK)
			{
				sFehler = QUAREBEXComErrorStringProvider.GetErrorString(Port, "Open");
				ProgressDialog.DoSetErrorTextSafe(sFehler);
				ProgressDialog.SetTransmitionState(false);
				ProgressDialog.DoEndSafe();
				thrRead.Abort();
			}
			// maximaler Fortschritt
			for (int i = 0; i < maxPara; i++)
			{
				ProgressDialog.DoIncrementNextSafe();
				aktCommandObject = iDataPara[i] as SignInt9163;
				// The loop stops at the first entry that is not a SignInt9163, and later entries
				// are neither read nor counted in the progress.
				if (aktCommandObject == null) 
					break;
					// Abort
				if (NeedThreadAbort)
				{
					thrRead.Abort();
				}

				// Typ 5 requests two words and every other Typ requests one.
				switch (aktCommandObject.Typ)
				{
					case 5:
						numReg = 2;
						break;
					default :
						numReg = 1;
						break;
				}
			
				cmd.CreateCommand(aktCommandObject.Adress,QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS,numReg);
				// A failed exchange records error text and sets nBkErg, but the loop goes on and
				// still stores ResponseData1 for this index.
				if (Port.ReadWrite(aktCommand) == false)
				{
					sFehler = QUAREBEXComErrorStringProvider.GetErrorString(Port, aktCommand);
					ProgressDialog.DoSetErrorTextSafe(sFehler);
					nBkErg = true;
				}
				tmpRegister[i] = cmd.ResponseData1;
			}
			// Test_Gelesen receives the raw values of this pass whether or not an exchange failed.
			Test_Gelesen = tmpRegister;
			if (nBkErg == false)
			{
				// Each raw value goes back into the object at the same index it was read for.
				for (int i = 0; i < maxPara; i++)
				{
					aktCommandObject = iDataPara[i] as SignInt9163;
					aktCommandObject.Value = tmpRegister[i];
				}
				// The set is stamped with the read time and marked as coming from the device
				// before the attached device rebuilds its measurement data from it.
				Info_Date = DateTime.Now;
				Info_Source_Current = EFAParaSource.Device;
				if (Device != null)
					Device.InitMeasData(this);
			}
			ProgressDialog.SetTransmitionState(false);
			ProgressDialog.DoEndSafe();
		}

		/// <summary>
		/// Schreiben der Parameter in das Gerät.
		/// </summary>
		protected override void DoWriteToDevice()
		{
			ProgressDialog.DoBeginSafe(0, iDataPara.Length);
			Boolean nBkErg;
			String sFehler;
			Int32 maxPara = iDataPara.Length;
			Int32[] tmpRegister = new Int32[iDataPara.Length];
			QUAREBEXComErrorStringProvider tools = new QUAREBEXComErrorStringProvider();
			short numReg;
			// Set only in the COM_ERRORNET branch, so it keeps the last checked value for later
			// entries and is passed to the error text builder.
			int expectedValue = 0;
			SignInt9163 aktCommandObject;
			QUAREBEXTelegramm9163 cmd = new QUAREBEXTelegramm9163();
			cmd.DeviceAddress = (byte) Device.DeviceAdress;

			if (Port.ErrorCode != EFAComEnumsError.COM_OK)
			{
				sFehler = QUAREBEXComErrorStringProvider.GetErrorString(Port, "Open");
				ProgressDialog.DoSetErrorTextSafe(sFehler);
				ProgressDialog.SetTransmitionState(false);
				ProgressDialog.DoEndSafe();
				thrRead.Abort();
			}

			// A version of 0 counts as not yet read. If the read fails, the value stays 0 and only
			// error text is added.
			if(Info_Device_SW_Version.Value == 0)
			{
				LeseGeraeteVersion(Info_Device_SW_Version);
			}

			// This runs before the write loop so that the adjusted Hard_PV_Inp value is the one
			// the loop can send.
			VersionsabhaengigeBereinigung(Info_Device_SW_Version);

			// maximaler Fortschritt
			for (int i = 0; i < maxPara; i++)
			{
				ProgressDialog.DoIncrementNextSafe();
				aktCommandObject = iDataPara[i] as SignInt9163;
				if (aktCommandObject == null) 
					break;
				// Read-only entries get no telegram, and their tmpRegister slot stays 0.
				if (aktCommandObject.IsReadOnly == false)
				{
					// Abort
					if (NeedThreadAbort)
					{
						thrRead.Abort();
					}
					
					tmpRegister[i] = aktCommandObject.Value;
					switch (aktCommandObject.Typ)
					{
						case 5:
							numReg = 2;
							break;
						default :
							numReg = 1;
							break;
					}
				
					cmd.CreateCommand(aktCommandObject.Adress,QUAREBEXTelegramm9163.RTUCommands.WRITE_N_WORDS, numReg, aktCommandObject.Value);
					nBkErg = Port.ReadWrite(cmd);
					// After COM_ERRORNET the register is read back. A match counts as success; a
					// mismatch sets COM_ERRORAPP. For example, after writing 1234, a read-back of
					// 1234 succeeds and 1233 fails.
					if (Port.ErrorCode == EFAComEnumsError.COM_ERRORNET)
					{
						expectedValue = aktCommandObject.Value;
						cmd.CreateCommand(aktCommandObject.Adress, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, numReg, aktCommandObject.Value);
						nBkErg = Port.ReadWrite(cmd);
						if (nBkErg)
						{
							if (cmd.ResponseData1 == expectedValue)
								nBkErg = true;
							else
							{
								nBkErg = false;
								Port.SetErrorCode(EFAComEnumsError.COM_ERRORAPP);
							}
						}
					}
					// Each failed write is reported, and the loop continues with the next entry.
					if (nBkErg == false)
					{
						sFehler = QUAREBEXComErrorStringProvider.GetErrorString(Port, cmd, expectedValue);
						ProgressDialog.DoSetErrorTextSafe(sFehler);
					}
				}
			}

			// These six entries are read back after writing, so on success their objects hold what
			// the device returns rather than what was sent.
			List<SignInt9163> lstReadObjects = new List<SignInt9163>(new SignInt9163[] { FinA_Decimalplace, FinA_ScaleMax, FinA_ScaleMin, 
																						 FinB_Decimalplace, FinB_ScaleMax, FinB_ScaleMin });
			foreach(SignInt9163 aktParamReadObject in lstReadObjects)
			{
				if (aktParamReadObject.Typ == 5)
					numReg = 2;
				else
					numReg = 1;
				cmd.CreateCommand(aktParamReadObject.Adress, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, numReg);
				nBkErg = Port.ReadWrite(cmd);
				// On failure the object keeps its previous value and only error text is added.
				if (nBkErg)
					aktParamReadObject.Value = cmd.ResponseData1;
				else
				{
					sFehler = QUAREBEXComErrorStringProvider.GetErrorString(Port, cmd);
					ProgressDialog.DoSetErrorTextSafe(sFehler);
				}
			}

			if(Device != null)
			{
				Device.InitMeasData(this);
			}
			// Holds the values sent, with 0 for read-only entries.
			Test_Geschrieben = tmpRegister;
			// Adds two progress steps beyond the per-entry ones before the display closes.
			ProgressDialog.DoIncrementSafe(2);
			ProgressDialog.SetTransmitionState(false);
			ProgressDialog.DoEndSafe();
		}




		/// <summary>
		/// Uses the parameter passed in, which hides the member of the same name; DoWriteToDevice
		/// passes that member itself.
		/// </summary>
		private void VersionsabhaengigeBereinigung(SignInt9163 Info_Device_SW_Version)
		{
			// Below version 161, 0x200 is subtracted once from any Hard_PV_Inp value at or above
			// 0x200: 0x205 becomes 0x005, 0x405 becomes 0x205, and 0x105 stays unchanged.
			if ((Info_Device_SW_Version.Value < 161) && (Hard_PV_Inp.Value >= 0x200))
			{
				Hard_PV_Inp.Value = Hard_PV_Inp.Value - 0x200;
			}
		}


		/// <summary>
		/// Reads one register, or two for Typ 5, with a new telegram, and stores ResponseData1 in
		/// Value on success. It returns true when the exchange failed and false when it succeeded,
		/// and it sends error text to ProgressDialog.
		/// </summary>
		private bool LeseGeraeteVersion(SignInt9163 aktCommandObject)
		{
			QUAREBEXTelegramm9163 cmd = new QUAREBEXTelegramm9163();
			cmd.DeviceAddress = (byte) Device.DeviceAdress;
			IFADeviceComTelegramm aktCommand = cmd;
			short numReg;

			switch (aktCommandObject.Typ)
			{
				case 5:
					numReg = 2;
					break;
				default :
					numReg = 1;
					break;
			}
			cmd.CreateCommand(aktCommandObject.Adress,QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS,numReg);
			bool nBkErg = Port.ReadWrite(aktCommand);
			if (nBkErg)
			{
				aktCommandObject.Value = cmd.ResponseData1;
			}
			else
			{
				String sFehler = QUAREBEXComErrorStringProvider.GetErrorString(Port, aktCommand);
				ProgressDialog.DoSetErrorTextSafe(sFehler);
			}
				
			return !nBkErg;

		}




	}

}
