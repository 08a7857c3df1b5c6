#region using *.*

#region using *System.*

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

#endregion

#region using *LordaNo.*

using ZaldeRel.Bases;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Service;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using LordaNo.Dialoge;
using LordaNo.Print;
using Resources = ZaldeRel.Resources.Properties.Resources;

#endregion

#endregion

namespace LordaNo.Devices
{
	/// <summary>
	/// Die Parameterfunktionen des Programms für die Geräteformulare (AppGlobal.DeviceFunctions):
	/// Parameter vom Gerät lesen, senden, als Datei speichern und öffnen, drucken
	/// </summary>
	public class QUAREBEXDeviceFunctions : IFADeviceFunctions
	{
		#region Konstanten

		/// <summary>
		/// Dateityp der Parameterdateien
		/// </summary>
		private const string PARAMETERFILTER = " (*.ini)|*.ini";

		#endregion

		#region Gerät

		/// <summary>
		/// Serviceklasse des Gerätes (Servicedatei)
		/// </summary>
		public QUAREBEXServiceFileBase GetDeviceServiceObjekt(IFADevice device)
		{
			if (device is ZaldeRel.D8625.Device.QUAREBEXDevice8625)
				return new ZaldeRel.D8625.Service.QUAREBEXService8625((ZaldeRel.D8625.Device.QUAREBEXDevice8625)device);
			if (device is ZaldeRel.D8661.Device.QUAREBEXDevice8661)
				return new ZaldeRel.D8661.Service.QUAREBEXService8661((ZaldeRel.D8661.Device.QUAREBEXDevice8661)device);
			return null;
		}

		/// <summary>
		/// Sucht in der Geräteliste das Gerät zum Parametersatz; bei mehreren wählt der Benutzer
		/// </summary>
		public IFADevice GetDeviceFromList(IFADeviceParameter parameter)
		{
			List<QUAREBEXDeviceBase> devices = new List<QUAREBEXDeviceBase>();
			foreach (IFADevice device in AppSettings.GeraeteListe.PortDeviceListe.GetGlobalDeviceList())
			{
				if (device.DeviceTyp == parameter.DeviceTyp)
					devices.Add((QUAREBEXDeviceBase)device);
			}

			if (devices.Count == 0)
			{
				MessageBox.Show(Resources.UploadAllNoDeviceFound, Resources.UploadQuestionTitel, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return null;
			}
			if (devices.Count == 1)
				return devices[0];

			using (frmSelectDeviceForDownload frm = new frmSelectDeviceForDownload(devices))
			{
				if (frm.ShowDialog() != DialogResult.OK)
					return null;
				return (IFADevice)frm.cbo_List.SelectedItem;
			}
		}

		/// <summary>
		/// Gerätetyp zur Parameterkennung ("par" + Typ, z.B. par9205)
		/// </summary>
		public EFASupportetDevice91xx GetDeviceTypToParameterIdent(string parameterIdent)
		{
			return (EFASupportetDevice91xx)Enum.Parse(typeof(EFASupportetDevice91xx), "D" + parameterIdent.Substring(3));
		}

		/// <summary>
		/// Text des Schaltpunktmodus
		/// </summary>
		public string GetMeasSetpointModeString(EFAChanelSetPointsModi mode)
		{
			return mode.ToString();
		}

		/// <summary>
		/// Abtastraten (Hz) der Geräte ohne eigene Angabe im Plug-in (9163, 9180, 9181, Mathematik)
		/// </summary>
		public object[] GetMeasDefSampleRate(EFASupportetDevice91xx devTyp)
		{
			return new object[] { 1, 2, 5, 10, 20, 50 };
		}

		#endregion

		#region Parameter Gerät

		/// <summary>
		/// Parametersatz vom Gerät lesen
		/// </summary>
		/// <returns>gelesener Parametersatz oder null bei Fehler</returns>
		public IFADeviceParameter ParameterReadFromDevice(IFADevice device, IFAComPort port)
		{
			IFADeviceParameter parameter = AppGlobal.DeviceFactory.GetNewParameterObject(device, port);
			if (parameter == null || !parameter.ReadFromDevice())
				return null;
			return parameter;
		}

		/// <summary>
		/// Parametersatz an das Gerät senden
		/// </summary>
		public bool ParameterSendToDevice(IFADeviceParameter parameter)
		{
			if (!PrepareSend(parameter))
				return false;
			return parameter.WriteToDevice(true);
		}

		/// <summary>
		/// Parametersatz von der Steuerung (SPS) an das Gerät senden, ohne Rückfrage
		/// </summary>
		public bool ParameterSendToDeviceFromSPS(IFADeviceParameter parameter)
		{
			if (parameter.Port == null)
				parameter.Port = AppSettings.GeraeteListe.PortDeviceListe.GetPort(parameter.Device);
			return parameter.Port != null && parameter.WriteToDevice(false);
		}

		/// <summary>
		/// Gerät und Port zum Parametersatz bestimmen
		/// </summary>
		private bool PrepareSend(IFADeviceParameter parameter)
		{
			if (parameter.Device == null)
				parameter.Device = GetDeviceFromList(parameter);
			if (parameter.Device == null)
				return false;
			if (parameter.Port == null)
				parameter.Port = AppSettings.GeraeteListe.PortDeviceListe.GetPort(parameter.Device);
			return parameter.Port != null;
		}

		/// <summary>
		/// Rückfrage vor dem Senden (abschaltbar in den Einstellungen)
		/// </summary>
		public DialogResult ShowMessageboxParameterUebertrageFrage(Form caller)
		{
			if (!AppSettings.User.ShowMessageTransmitParameter)
				return DialogResult.Yes;
			return MessageBox.Show(caller, Resources.MsgQuestionSettingsChangedTransmit, Resources.MsgTitleSettingsChangedTransmit, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Hinweis auf geänderte, nicht gesendete Parameter beim Schließen
		/// </summary>
		/// <returns>Yes = trotzdem schließen</returns>
		public DialogResult ShowMessageBoxParameterChanged(Form caller)
		{
			return MessageBox.Show(caller, Resources.PARA_DATA_CHANGE, Resources.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Parameterformular des Gerätetyps öffnen
		/// </summary>
		public void ParameterOpenEditorDialog(IFADeviceParameter parameter, Form masterForm)
		{
			using (Form frm = AppGlobal.DeviceFactory.GetNewParameterForm(parameter))
			{
				frm.ShowDialog(masterForm);
			}
		}

		#endregion

		#region Parameter Datei

		/// <summary>
		/// Parametersatz als Datei speichern (Ordner Directories_Param)
		/// </summary>
		public bool ParameterSaveToFile(IFADeviceParameter parameter, Form masterForm)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = Resources.GeraetedateiFilter + PARAMETERFILTER;
				dlg.InitialDirectory = AppSettings.App.Directories_Param;
				dlg.FileName = parameter.ParameterIdent;
				if (dlg.ShowDialog(masterForm) != DialogResult.OK)
					return false;
				return parameter.Save(dlg.FileName);
			}
		}

		/// <summary>
		/// Parametersatz aus einer Datei lesen
		/// </summary>
		public IFADeviceParameter ReadParameterFromFile(Form caller, string deviceTyp)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = Resources.GeraetedateiFilter + PARAMETERFILTER;
				dlg.InitialDirectory = AppSettings.App.Directories_Param;
				if (dlg.ShowDialog(caller) != DialogResult.OK)
					return null;
				return LoadParameter(dlg.FileName, deviceTyp);
			}
		}

		/// <summary>
		/// Parametersatz des Typs aus dem Parameterordner (Datei "par" + Typ) oder Standardwerte
		/// </summary>
		public IFADeviceParameter ReadParameterFromDefault(string deviceTyp)
		{
			string file = Path.Combine(AppSettings.App.Directories_Param, "par" + deviceTyp + ".ini");
			if (File.Exists(file))
				return LoadParameter(file, deviceTyp);
			return AppGlobal.DeviceFactory.GetNewParameterObject(deviceTyp);
		}

		/// <summary>
		/// Parametersatz für die Steuerung (SPS) aus einer Datei lesen
		/// </summary>
		public bool ReadParameterFromFileSPS(string file, out IFADeviceParameter parameter)
		{
			parameter = LoadParameter(file, null);
			return parameter != null;
		}

		/// <summary>
		/// Lädt den Parametersatz einer Datei; der Typ kommt aus der Datei, wenn er nicht angegeben ist
		/// </summary>
		private static IFADeviceParameter LoadParameter(string file, string deviceTyp)
		{
			QUAREBEXIni ini = new QUAREBEXIni(file, "");
			if (deviceTyp == null)
				deviceTyp = ini.ReadValueEx("", "INFO", "Ident").Replace("par", "");
			IFADeviceParameter parameter = AppGlobal.DeviceFactory.GetNewParameterObject(deviceTyp, ini);
			if (parameter == null || !parameter.Load(file))
				return null;
			return parameter;
		}

		#endregion

		#region Drucken

		/// <summary>
		/// Parametersatz drucken
		/// </summary>
		public bool PrintDeviceParameter(Form caller, IFADeviceParameter parameter)
		{
			CPrintDeviceParameter print = new CPrintDeviceParameter(caller, parameter, new PrintOptions());
			return print.Print();
		}

		#endregion
	}
}
