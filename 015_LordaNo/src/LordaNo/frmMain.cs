/*
 * Main window: a device list control bound to AppSettings.GeraeteListe.PortDeviceListe, plus a
 * menu that opens the other dialogs modally. Load applies language, texts and user rights, binds
 * the list and starts the control server when configured. Closing stops the server and saves the
 * device list and user settings. The device list is written to
 * AppSettings.App.AppDeviceListFileName after each list event and after measurement mode. The
 * control server's thread reaches the UI through MessbetriebStartenFromSPS and
 * DeviceListeLadenFromSPS, which hand the work to the UI thread.
 */
#region using *.*

#region using *System.*

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

#endregion

#region using *LordaNo.*

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.DeviceChecker;
using ZaldeRel.Bases.DevList;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using LordaNo.Dialoge;
using LordaNo.Meas;
using LordaNo.Meas.Archiv;
using LordaNo.Settings;
using LordaNo.Steuerungskommunikation;
using LordaNo.Terminal;
using Resources = ZaldeRel.Resources.Properties.Resources;

#endregion

#endregion

namespace LordaNo
{
	/// <summary>
	/// Hauptfenster: die Geräteliste (Ports und Geräte) und das Menü zu den Fenstern des Programms
	/// </summary>
	public class frmMain : Form
	{
		#region Felder

		/// <summary>
		/// Steuerung (SPS) über TCP oder seriellen Port
		/// </summary>
		private ControlServer _controlServer;

		#region Aufsaugen der Gestaltung

		private MenuStrip mnuMain;
		private ToolStripMenuItem mnuMessbetrieb;
		private ToolStripMenuItem mnuArchiv;
		private ToolStripMenuItem mnuParameter;
		private ToolStripMenuItem mnuDeviceInfo;
		private ToolStripMenuItem mnuDeviceCheck;
		private ToolStripMenuItem mnuSetup;
		private ToolStripMenuItem mnuTerminal;
		private ToolStripMenuItem mnuLizenz;
		private ToolStripMenuItem mnuQuit;
		/// <summary>
		/// Its events are wired in InitializeComponent to the handlers of the Geräteliste region.
		/// </summary>
		private QUAREBEXGuiDeviceListControl uctrDeviceList;

		#endregion

		#endregion

		#region Konstruktor
		/// <summary>
		/// Hauptfenster mit der Geräteliste
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
			// Registered in DefaultSettings.FormMain as soon as the controls exist, before Load
			// runs.
			DefaultSettings.FormMain = this;
		}
		#endregion

		#region Laden / Schließen

		private void frmMain_Load(object sender, EventArgs e)
		{
			//Programmsprache wie in Setup gewählt (0 English, 1 Deutsch, 2 Deutsch Variante), bevor etwas Resources.Culture liest
			uctrDeviceList.SetLang(new CultureInfo(AppSettings.App.ProgrammSprache == 0 ? "en" : "de"));
			// Any ProgrammSprache other than 0, including 2, selects the "de" culture; the title
			// shows the app name and the current user name.
			Text = string.Format("{0} - {1}", Resources.AppName, AppSettings.App.UserCurrent.Username);
			mnuMessbetrieb.Text = Resources.MEAS_Betrieb_frmMessbetrieb;
			mnuArchiv.Text = Resources.ARCHIV_SEARCHER_frmMeasArchivSearch;
			mnuParameter.Text = string.Format(Resources.ParameterDialog_Text, "");
			mnuDeviceInfo.Text = Resources.DeviceInfo_Ident_tp;
			mnuDeviceCheck.Text = Resources.CHECK_DLG_Titel;
			mnuSetup.Text = Resources.SETUP_frmSetup;
			mnuTerminal.Text = Resources.TERM_frmTerminal;
			mnuLizenz.Text = Resources.LICENS_frmLizenz;
			mnuQuit.Text = Resources.mnuQuit;
			uctrDeviceList.HeaderTyp.Text = Resources.DEVICEDEV_lbGeraeteTyp;
			uctrDeviceList.HeaderAddress.Text = Resources.DeviceInfo_lblGeraeteAdresse;
			uctrDeviceList.HeaderSnr.Text = Resources.DEVICEDEV_lblSeriennummer;
			uctrDeviceList.HeaderStationsName.Text = Resources.DEVICEDEV_lblStationsname;
			uctrDeviceList.HeaderMode.Text = Resources.DLG_SetupPortSeriell_lblModus;

			//Rechte des angemeldeten Benutzers
			uctrDeviceList.RightsChangeDevicelist = AppSettings.App.UserCurrent.RightChangeDevicelist;
			// Setup is enabled whenever IsMaster is set, regardless of the user's right; the
			// terminal needs the terminal right.
			mnuSetup.Enabled = AppSettings.App.IsMaster || AppSettings.App.UserCurrent.RightAppSettings;
			mnuTerminal.Enabled = AppSettings.App.UserCurrent.RightTestterminal;

			// The list is bound only after texts and rights are set; the control server starts
			// last.
			uctrDeviceList.PortList = AppSettings.GeraeteListe.PortDeviceListe;
			StartControlServer();
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// ServerLogic may be null when no server was ever started; it is stopped before
			// anything is saved.
			if (AppGlobal.ServerLogic != null)
				AppGlobal.ServerLogic.StopServer();
			SaveDeviceList();
			AppSettings.User.Save();
		}

		/// <summary>
		/// Geräteliste speichern, damit sie beim nächsten Start wieder da ist
		/// </summary>
		private void SaveDeviceList()
		{
			// Every handler saves through this method, which writes the whole list to the file
			// named in the app settings.
			AppSettings.GeraeteListe.Save(AppSettings.App.AppDeviceListFileName);
		}

		/// <summary>
		/// Steuerung (SPS) nach den Einstellungen starten
		/// </summary>
		private void StartControlServer()
		{
			// Reset first, so for a non-server mode or any other port type _controlServer stays
			// null and nothing is started.
			_controlServer = null;
			if (AppSettings.App.ControlMode != EFAComEnumsMode.Server)
				return;

			byte[] suffix = { 13, 10 };
			// TCP and serial variants get the same suffix flag and bytes; the serial one takes
			// name and baud rate from the serial settings.
			if (AppSettings.App.ControlPortTyp == EFAComEnumsTyp.TCPServer)
				_controlServer = new ControlServer(AppSettings.App.ControlTCPPortSettings, AppSettings.App.ControlUseSuffix, suffix);
			else if (AppSettings.App.ControlPortTyp == EFAComEnumsTyp.Port)
				_controlServer = new ControlServer(AppSettings.App.ControlSerialPortSettings.Name, AppSettings.App.ControlSerialPortSettings.BaudRate, AppSettings.App.ControlUseSuffix, suffix);
			// ServerLogic is started only if one of the two port types produced a server object.
			if (_controlServer != null)
				AppGlobal.ServerLogic.StartServer();
		}

		#endregion

		#region Steuerung (SPS)

		/// <summary>
		/// Startet den Messbetrieb auf Anforderung der Steuerung (aus dem Thread des Servers)
		/// </summary>
		public void MessbetriebStartenFromSPS()
		{
			// BeginInvoke queues MessbetriebStarten on the UI thread and returns at once, so the
			// server thread does not wait while the modal measurement window is open.
			BeginInvoke(new MethodInvoker(MessbetriebStarten));
		}

		/// <summary>
		/// Lädt eine Geräteliste auf Anforderung der Steuerung (aus dem Thread des Servers)
		/// </summary>
		/// <param name="file">Ini der Geräteliste</param>
		public bool DeviceListeLadenFromSPS(string file)
		{
			// Invoke blocks the server thread until the UI thread has loaded the list, then
			// returns the boxed bool result.
			return (bool)Invoke(new Func<string, bool>(DeviceListeLaden), file);
		}

		/// <summary>
		/// Lädt die Geräteliste aus der Datei und übernimmt sie als aktuelle Geräteliste
		/// </summary>
		private bool DeviceListeLaden(string file)
		{
			// On a failed load nothing is saved and false is returned; on success the loaded list
			// is written to the program's own device list file.
			if (!AppSettings.GeraeteListe.Load(file))
				return false;
			SaveDeviceList();
			return true;
		}

		#endregion

		#region Menü

		private void mnuMessbetrieb_Click(object sender, EventArgs e)
		{
			MessbetriebStarten();
		}

		private void mnuArchiv_Click(object sender, EventArgs e)
		{
			using (frmMeasArchivSearch frm = new frmMeasArchivSearch())
			{
				frm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Messbetrieb öffnen; das Hauptfenster ist währenddessen verborgen
		/// </summary>
		private void MessbetriebStarten()
		{
			// Only one measurement window at a time, e.g. when a menu click and a control request
			// arrive one after the other.
			if (DefaultSettings.FormMessbetrieb != null)
				return;
			// The form stays in DefaultSettings.FormMessbetrieb while ShowDialog blocks, is
			// disposed by using, then cleared so the next start is possible.
			using (DefaultSettings.FormMessbetrieb = new frmMessbetrieb(this))
			{
				DefaultSettings.FormMessbetrieb.ShowDialog();
			}
			DefaultSettings.FormMessbetrieb = null;
			// The main window is shown again and the device list saved after measurement mode
			// ends.
			Visible = true;
			SaveDeviceList();
		}

		private void mnuParameter_Click(object sender, EventArgs e)
		{
			// Without a selected device the menu item does nothing.
			if (uctrDeviceList.SelectDevice != null)
				OpenParameter(uctrDeviceList.SelectDevice.Device);
		}

		private void mnuDeviceInfo_Click(object sender, EventArgs e)
		{
			if (uctrDeviceList.SelectDevice == null)
				return;
			using (frmDeviceInfo frm = new frmDeviceInfo(uctrDeviceList.SelectDevice.Device))
			{
				// The list is refreshed and saved only when the info dialog returns OK.
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					GeraetelisteAktualisieren();
					SaveDeviceList();
				}
			}
		}

		private void mnuDeviceCheck_Click(object sender, EventArgs e)
		{
			// The checker gets the list control and is not stored in a field.
			new QUAREBEXPortDeviceChecker(uctrDeviceList);
		}

		private void mnuSetup_Click(object sender, EventArgs e)
		{
			using (frmSetup frm = new frmSetup())
			{
				// The plug-in's parameter control is handed to setup only when a plug-in is
				// present.
				if (AppGlobal.ControllServerPlugIn != null)
					frm.digiIo = AppGlobal.ControllServerPlugIn.GetControlServerParameterControl();
				frm.ShowDialog(this);
			}
			//die Steuerung mit den neuen Einstellungen
			StartControlServer();
		}

		private void mnuTerminal_Click(object sender, EventArgs e)
		{
			using (frmTerminal frm = new frmTerminal())
			{
				frm.ShowDialog(this);
			}
		}

		private void mnuLizenz_Click(object sender, EventArgs e)
		{
			// false means opened from the main window: no measurement buttons, and the label shows
			// the manager's license info.
			using (frmLizenz frm = new frmLizenz(false))
			{
				frm.ShowDialog(this);
			}
		}

		private void mnuQuit_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Geräteliste

		/// <summary>
		/// Kontextmenü der Geräteliste
		/// </summary>
		private void uctrDeviceList_OnDeviceMenueItemClick(object sender, QUAREBEXDeviceListPortMenueItemClickEventArgs e)
		{
			// Whatever case runs, the list is saved after the switch, even when only a search was
			// started.
			switch (e.EventMode)
			{
				case EFADeviceListMenueItemClickEventMode.DeviceAdd:
					DeviceAdd(e.GuiPort.Port);
					break;
				case EFADeviceListMenueItemClickEventMode.DeviceDel:
					uctrDeviceList.DeviceDelete(e.Device);
					break;
				case EFADeviceListMenueItemClickEventMode.DeviceSearch:
					e.GuiPort.SearchStart();
					break;
				case EFADeviceListMenueItemClickEventMode.ClearList:
					// Port 0 is deleted until no port is left; PortDelete must remove it from
					// PortDeviceListe, or this loop never ends.
					while (AppSettings.GeraeteListe.PortDeviceListe.CountPort() > 0)
						uctrDeviceList.PortDelete(AppSettings.GeraeteListe.PortDeviceListe.GetPort(0).FriendlyName);
					break;
				case EFADeviceListMenueItemClickEventMode.PortAddManuel:
					using (frmDeviceListPortAdd frm = new frmDeviceListPortAdd(AppSettings.GeraeteListe.PortDeviceListe))
					{
						// A port is added only on OK with non-null settings; IsComLogger is passed
						// on from the app settings.
						if (frm.ShowDialog(this) == DialogResult.OK && frm.NewPortSettings != null)
							AppSettings.GeraeteListe.PortDeviceListe.PortAdd(frm.NewPortSettings, AppSettings.App.IsComLogger);
					}
					break;
				case EFADeviceListMenueItemClickEventMode.PortAddAuto:
					// Adds each free port that DefaultSettings.GetFreePortsListe reports for the
					// current list.
					foreach (IFAComInterfaceSettings settings in DefaultSettings.GetFreePortsListe(AppSettings.GeraeteListe))
						AppSettings.GeraeteListe.PortDeviceListe.PortAdd(settings, AppSettings.App.IsComLogger);
					break;
				case EFADeviceListMenueItemClickEventMode.PortDel:
					uctrDeviceList.PortDelete(e.GuiPort.Port.FriendlyName);
					break;
			}
			SaveDeviceList();
		}

		/// <summary>
		/// Schaltfläche eines Ports: Gerät hinzufügen oder Porteinstellungen
		/// </summary>
		private void uctrDeviceList_OnPortButtonClick(object sender, QUAREBEXDeviceListPortClickEventArgs e)
		{
			// An unknown port name returns early, without saving.
			IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.GetPort(e.Portname);
			if (port == null)
				return;
			switch (e.EventMode)
			{
				case EFADeviceListPortClickEventMode.Add:
					DeviceAdd(port);
					break;
				case EFADeviceListPortClickEventMode.PortSettingsChange:
					using (frmSetupPortSettingsSeriell frm = new frmSetupPortSettingsSeriell(port))
					{
						frm.ShowDialog(this);
					}
					// The display is refreshed after the port settings dialog whatever its result.
					GeraetelisteAktualisieren();
					break;
			}
			SaveDeviceList();
		}

		/// <summary>
		/// Doppelklick auf ein Gerät: Parameter lesen und im Parameterformular zeigen
		/// </summary>
		private void uctrDeviceList_OnDeviceDoubleClick(object sender, QUAREBEXDeviceDoubleClickEventArgs e)
		{
			OpenParameter(e.Device);
		}

		private void uctrDeviceList_OnCountChanged(object sender, EventArgs e)
		{
			// Both port and device count changes end up here and save the list.
			SaveDeviceList();
		}

		/// <summary>
		/// Gerät von Hand zum Port hinzufügen (Typauswahl nach Lizenz)
		/// </summary>
		private void DeviceAdd(IFAComPort port)
		{
			// The type dialog gets the port's type; on cancel the list is neither changed nor
			// refreshed.
			using (frmNewDeviceTyp frm = new frmNewDeviceTyp(port.Typ))
			{
				if (frm.ShowDialog(this) != DialogResult.OK)
					return;
				// The chosen type is remembered in the user settings before the device is created;
				// if the factory returns null, nothing is added but the refresh still runs.
				AppSettings.User.LastManDevice = frm.SelectedTypComboBox.Text;
				IFADevice device = AppGlobal.DeviceFactory.GetNewDeviceObject(frm.SelectedTypComboBox.Text);
				if (device != null)
					port.DeviceAdd(device);
			}
			GeraetelisteAktualisieren();
		}

		/// <summary>
		/// Die Anzeige der Ports an ihre Geräte angleichen (der Port meldet neue Geräte nicht selbst)
		/// </summary>
		private void GeraetelisteAktualisieren()
		{
			// Each GUI port updates its settings before the whole list is redrawn.
			foreach (QUAREBEXGuiDeviceListPort guiPort in uctrDeviceList.PortsGuiList)
				guiPort.UpdateSettings();
			uctrDeviceList.UpdateList();
		}

		/// <summary>
		/// Parameter des Gerätes lesen und im Parameterformular des Typs zeigen
		/// </summary>
		private void OpenParameter(IFADevice device)
		{
			// The port is looked up from the device; if reading the parameters returns null, no
			// editor opens.
			IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.GetPort(device);
			IFADeviceParameter parameter = AppGlobal.DeviceFunctions.ParameterReadFromDevice(device, port);
			if (parameter != null)
				AppGlobal.DeviceFunctions.ParameterOpenEditorDialog(parameter, this);
		}

		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Aufbau des Hauptfensters
		/// </summary>
		private void InitializeComponent()
		{
			mnuMain = new MenuStrip();
			mnuMessbetrieb = new ToolStripMenuItem();
			mnuArchiv = new ToolStripMenuItem();
			mnuParameter = new ToolStripMenuItem();
			mnuDeviceInfo = new ToolStripMenuItem();
			mnuDeviceCheck = new ToolStripMenuItem();
			mnuSetup = new ToolStripMenuItem();
			mnuTerminal = new ToolStripMenuItem();
			mnuLizenz = new ToolStripMenuItem();
			mnuQuit = new ToolStripMenuItem();
			uctrDeviceList = new QUAREBEXGuiDeviceListControl();
			mnuMain.SuspendLayout();
			SuspendLayout();
			// 
			// mnuMain
			// 
			mnuMain.Items.AddRange(new ToolStripItem[] { mnuMessbetrieb, mnuArchiv, mnuParameter, mnuDeviceInfo, mnuDeviceCheck, mnuSetup, mnuTerminal, mnuLizenz, mnuQuit });
			mnuMain.LayoutStyle = ToolStripLayoutStyle.Flow;
			mnuMain.Name = "mnuMain";
			mnuMessbetrieb.Name = "mnuMessbetrieb";
			mnuMessbetrieb.Click += new EventHandler(mnuMessbetrieb_Click);
			mnuArchiv.Name = "mnuArchiv";
			mnuArchiv.Click += new EventHandler(mnuArchiv_Click);
			mnuParameter.Name = "mnuParameter";
			mnuParameter.Click += new EventHandler(mnuParameter_Click);
			mnuDeviceInfo.Name = "mnuDeviceInfo";
			mnuDeviceInfo.Click += new EventHandler(mnuDeviceInfo_Click);
			mnuDeviceCheck.Name = "mnuDeviceCheck";
			mnuDeviceCheck.Click += new EventHandler(mnuDeviceCheck_Click);
			mnuSetup.Name = "mnuSetup";
			mnuSetup.Click += new EventHandler(mnuSetup_Click);
			mnuTerminal.Name = "mnuTerminal";
			mnuTerminal.Click += new EventHandler(mnuTerminal_Click);
			mnuLizenz.Name = "mnuLizenz";
			mnuLizenz.Click += new EventHandler(mnuLizenz_Click);
			mnuQuit.Name = "mnuQuit";
			mnuQuit.Click += new EventHandler(mnuQuit_Click);
			// 
			// uctrDeviceList
			// 
			uctrDeviceList.Dock = DockStyle.Fill;
			uctrDeviceList.Name = "uctrDeviceList";
			uctrDeviceList.OnDeviceMenueItemClick += new EventHandler<QUAREBEXDeviceListPortMenueItemClickEventArgs>(uctrDeviceList_OnDeviceMenueItemClick);
			uctrDeviceList.OnPortButtonClick += new EventHandler<QUAREBEXDeviceListPortClickEventArgs>(uctrDeviceList_OnPortButtonClick);
			uctrDeviceList.OnDeviceDoubleClick += new EventHandler<QUAREBEXDeviceDoubleClickEventArgs>(uctrDeviceList_OnDeviceDoubleClick);
			uctrDeviceList.OnPortCountChanged += new EventHandler<EventArgs>(uctrDeviceList_OnCountChanged);
			uctrDeviceList.OnDeviceCountChanged += new EventHandler<EventArgs>(uctrDeviceList_OnCountChanged);
			// 
			// frmMain
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(760, 420);
			Controls.Add(uctrDeviceList);
			Controls.Add(mnuMain);
			Icon = Resources.AppIcon;
			MainMenuStrip = mnuMain;
			Name = "frmMain";
			StartPosition = FormStartPosition.CenterScreen;
			Load += new EventHandler(frmMain_Load);
			FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
			mnuMain.ResumeLayout(false);
			mnuMain.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
