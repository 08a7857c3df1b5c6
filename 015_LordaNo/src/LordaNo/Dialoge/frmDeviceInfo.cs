/*
 * Shows one device's identification data, its device-specific measurement settings and its bus
 * address in a tabbed dialog, and writes the user's edits back to the device when OK is pressed.
 * The constructor builds the designer controls, localizes them, and asks AppGlobal.DeviceFactory
 * for a spec control that it docks into the measurement panel. It then fills the controls, applies
 * user rights and sets the caption, all between BeginInit and EndInit. ValuesSetToDialog and
 * ValuesSetToParameter form a read/write pair over the same fields, and each hands its
 * device-specific part to the spec control. The data labels start disabled with "-" text, and
 * their TextChanged handlers enable each label together with its caption label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Contracts;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases;
using ZaldeRel.D9205.Device;
using ZaldeRel.D8661.Device;
using ZaldeRel.D9206.Device;
using ZaldeRel.D9163.Device;
using Resources = ZaldeRel.Resources;

namespace LordaNo.Dialoge
{
	/// <summary>
	/// Dialog to view and change propreties of a device object
	/// </summary>
	public class frmDeviceInfo : TemplateDialogForm
	{
		#region private members
		/// <summary>
		/// The device this dialog reads and writes. The constructor dereferences it at once, so a
		/// null argument throws before any control is built.
		/// </summary>
		private readonly IFADevice _device = null;
		/// <summary>
		/// Control to show specific device specification
		/// </summary>
		private readonly QUAREBEXDeviceSpecsUserControl _deviceSpecControl = null;
		/// <summary>
		/// Set from the Ctrl modifier on every KeyDown and cleared only when the Control key itself
		/// is released. KeyPreview is true, so the form sees key events before its child controls
		/// do.
		/// </summary>
		private bool _isControlKeyDown;
		#endregion

		#region construktor / destruktor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="device"></param>
		public frmDeviceInfo(IFADevice device)
		{
			_device = device;
			
			// Measurement data is initialized here only when it is not already being delivered
			// online by the device.
			if (!_device.IsMeasOnlineDataFromDevice)
				_device.InitMeasData();

			// Must run before any control is touched below, because every control field is null
			// until it does.
			InitializeComponent();

			BeginInit();
			
			this.UpdateLanguageUI();
			
			// The spec control must be docked before ValuesSetToDialog runs, because that method
			// finishes by calling the spec control's own ValuesSetToDialog.
			_deviceSpecControl = AppGlobal.DeviceFactory.GetNewDeviceInfoSpec(_device);
			this.panDeviceSpecs.Controls.Add(_deviceSpecControl);
			_deviceSpecControl.Dock = DockStyle.Fill;

			// Devices that do not support identification get the Identify button both disabled and
			// hidden.
			this.cmdIdentify.Enabled = _device.IsSupportIdentifyDevice;
			this.cmdIdentify.Visible = _device.IsSupportIdentifyDevice;

			// Filling values comes before SetUserRights, so a missing right disables the
			// station-name and serial boxes even after this method has made them visible.
			this.ValuesSetToDialog();

			this.SetUserRights();

			// This only sets the first caption; Ident_Data_txt_StationName_TextChanged rebuilds it
			// on every later edit of the name.
			this.SetCaption(device.Stationsname);

			EndInit();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="device">Device title must be set</param>
		/// <param name="isMeas"></param>
		public frmDeviceInfo(IFADevice device, bool isMeas)
			: this(device)
		{
			// The tab order is Ident, Meas, Kom, so index 1 is the Meas page while it is present.
			// If MeasAvailable removed that page, index 1 is the Kom page if that page remains.
			if (isMeas)
				this.tab.SelectedIndex = 1;
		}

		#endregion

		#region private Methods

		/// <summary>
		/// Open and initialize all controls with the required values.
		/// </summary>
		protected override bool ValuesSetToDialog()
		{

			#region Common
			//  Kommunikations Einstellungen
			// ----------------------------------

			// Nur das 9205 hat die Einstellungen auf der ersten Control Ebene
			if (_device is QUAREBEXDevice9205 || _device is QUAREBEXDevice8661 || _device is QUAREBEXDevice9206 || _device is ZaldeRel.D8625.Device.QUAREBEXDevice8625 || _device is ZaldeRel.D9250.Device.QUAREBEXDevice9250 || _device is ZaldeRel.D9251.Device.QUAREBEXDevice9251) tab.TabPages.Remove(Kom_tp);
			// Removing a tab page shifts the indices of the pages after it.
			if (!_device.MeasAvailable) tab.TabPages.Remove(Meas_tp);
			//Wenn das Gerät mehr als 2 Adressen hat, dürfen sie auch gewählt werden 
			nudDeviceID.Maximum = _device.DeviceAddressMax;
			// Maximum is set before Minimum. For example, with device limits 0..0, setting Maximum
			// to 0 also pulls the designer minimum of 1 down to 0.
			nudDeviceID.Minimum = _device.DeviceAddressMin;
			// A null name leaves the text box empty.
			if (_device.Stationsname != null) Ident_Data_txt_StationName.Text = _device.Stationsname;
			try
			{
				// NumericUpDown throws when the value lies outside Minimum..Maximum, and the catch
				// then falls back to address 1.
				nudDeviceID.Value = _device.DeviceAdress;
			}
			catch
			{
				nudDeviceID.Value = 1;
			}
			//Ändern der Adresse ist in diesem Fall nicht erlaubt
			if (_device.DeviceAddressMax == 0) nudDeviceID.Enabled = false;
			// INFORAMTIONEN
			if (_device.CalibrationDate != DateTime.MinValue) Ident_Data_lbl_KalibrierDatum.Text = _device.CalibrationDate.ToString("d");

			// Softwareversion auslesen
			if (!(_device is QUAREBEXDevice9205))
			{
				// For types other than the 9205, each label keeps its resource text when the
				// device property is null.
				if (_device.SoftwareVersion != null) Ident_Data_lbl_Softwareversion.Text = _device.SoftwareVersion;
				if (_device.GeraeteVersion != null) Ident_Data_lbl_Geraeteversion.Text = _device.GeraeteVersion;
			}
			else if (_device is QUAREBEXDevice9205)
			{
				// The 9205 takes its version from its own formatter, and its device-version label
				// is left unchanged.
				Ident_Data_lbl_Softwareversion.Text = ((QUAREBEXDevice9205) _device).GetSoftwareVersionTypString();
			}
			
			// The label keeps its resource text when the communication options are null.
			if (_device.KommunikationsOptionen != null) Ident_Data_lbl_Kommunikationoptionen.Text = _device.KommunikationsOptionen;
			if (_device is QUAREBEXDevice9163)
			{
				// For the 9163 the channel count comes from the Is2HK flag and is 2 or 1, not from
				// DeviceChanelsCount.
				if (((QUAREBEXDevice9163)_device).Is2HK) Ident_Data_lbl_Kanalanzahl.Text = 2.ToString();
				else Ident_Data_lbl_Kanalanzahl.Text = 1.ToString();
			}
			else if (_device is QUAREBEXDevice8661)
			{
				// For the 8661 only a count of exactly 1 counts as single-channel; any other count
				// shows the multi-channel text.
				if (_device.DeviceChanelsCount == 1)
					Ident_Data_lbl_Kanalanzahl.Text = ZaldeRel.Resources.Properties.Resources.DeviceInfo_Ident_lbl_Kanalanzahl_8661_Einkanal;
				else 
					Ident_Data_lbl_Kanalanzahl.Text = ZaldeRel.Resources.Properties.Resources.DeviceInfo_Ident_lbl_Kanalanzahl_8661_Mehrkanal;
			}
			else Ident_Data_lbl_Kanalanzahl.Text = _device.DeviceChanelsCount.ToString();


			// Seriennummer ist schreibbar bzw. fix, abhängig von IsSeriennummerFromDevice
			if (_device.IsSeriennummerFromDevice)
			{
				// A serial number supplied by the device is shown read-only in a label, and the
				// editable text box is hidden.
				Ident_Data_txt_SerialNummer.Visible = false;
				Ident_Data_lbl_SerialNummer.Visible = true;
				Ident_Data_lbl_SerialNummer.Text = _device.Seriennummer;
			}
			else
			{
				this.Ident_Data_txt_SerialNummer.Visible = true;
				this.Ident_Data_lbl_SerialNummer.Visible = false;
				this.Ident_Data_txt_SerialNummer.Text = _device.Seriennummer;
				// The caption label is enabled here directly, because its TextChanged-driven
				// enabling only follows the read-only data label.
				this.Ident_lbl_SerialNummer.Enabled = true;
			}

			#endregion

			// The spec control fills its own controls last, after the common fields.
			this._deviceSpecControl.ValuesSetToDialog();
			return true;
		}

		/// <summary>
		/// Transfer all values of all contronls into hardware objects
		/// </summary>
		/// <returns></returns>
		protected override bool ValuesSetToParameter()
		{
			#region Common Values
			
			// The name is assigned only when it differs from the device's, so an unchanged name
			// causes no property write.
			if (_device.Stationsname != Ident_Data_txt_StationName.Text)
			{
				_device.Stationsname = Ident_Data_txt_StationName.Text;
			}
				
			// The address is written back every time, even when the Kom tab was removed.
			_device.DeviceAdress = (int)nudDeviceID.Value;

			if (!_device.IsSeriennummerFromDevice)
			{
				// A serial number that comes from the device is never overwritten from the hidden
				// text box.
				_device.Seriennummer = Ident_Data_txt_SerialNummer.Text;
			}

			// The spec control writes its values before UpdateDeviceData, so the hardware update
			// includes them.
			_deviceSpecControl.ValuesSetToDeviceObject();

			if (_device.IsUpdateToDeviceSupported) 
				_device.UpdateDeviceData();

			#endregion

			return true;
		}

		/// <summary>
		/// Change of the User interface language (used also for help localization)
		/// </summary>
		protected override bool UpdateLanguageUI()
		{
			// Paired with ResumeLayout below, so that the many text changes cause only one layout
			// pass.
			this.SuspendLayout();
			
			// tabs
			this.Ident_tp.Text = Resources.Properties.Resources.DeviceInfo_Ident_tp;
			this.Meas_tp.Text = Resources.Properties.Resources.DeviceInfo_Meas_tp;
			this.Kom_tp.Text = Resources.Properties.Resources.DeviceInfo_Kom_tp;
			
			// group boxs
			this.Ident_gb.Text = Resources.Properties.Resources.DeviceInfo_Ident_gb;
			this.Meas_tp_DatenErfassung.Text = Resources.Properties.Resources.DeviceInfo_Meas_tp_DatenErfassung;			
			this.Kom_gb_Parameter.Text = Resources.Properties.Resources.DeviceInfo_Kom_gb_Parameter;
			this.lblGeraeteAdresse.Text = Resources.Properties.Resources.DeviceInfo_lblGeraeteAdresse;
			
			// Identifikations-Seite
			this.Ident_Data_lbl_Kanalanzahl.Text = Resources.Properties.Resources.DeviceInfo_Ident_Data_lbl_Kanalanzahl;
			this.Ident_lbl_Kanalanzahl.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_Kanalanzahl;
			this.Ident_Data_lbl_Softwareversion.Text = Resources.Properties.Resources.DeviceInfo_Ident_Data_lbl_Softwareversion;
			this.Ident_Data_lbl_Kommunikationoptionen.Text = Resources.Properties.Resources.DeviceInfo_Ident_Data_lbl_Kommunikationoptionen;
			this.Ident_Data_lbl_Geraeteversion.Text = Resources.Properties.Resources.DeviceInfo_Ident_Data_lbl_Geraeteversion;
			this.Ident_Data_lbl_SerialNummer.Text = Resources.Properties.Resources.DeviceInfo_Ident_Data_lbl_SerialNummer;
			this.Ident_lbl_KommunikationsOptionen.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_KommunikationsOptionen;
			this.Ident_lbl_Geraeteversion.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_Geraeteversion;
			this.Ident_lbl_SerialNummer.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_SerialNummer;
			this.Ident_Data_lbl_KalibrierDatum.Text = Resources.Properties.Resources.DeviceInfo_Ident_Data_lbl_KalibrierDatum;
			this.Ident_lbl_KalibrierDatum.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_KalibrierDatum;
			this.Ident_lbl_Softwareversion.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_Softwareversion;
			this.Ident_lbl_StationsName.Text = Resources.Properties.Resources.DeviceInfo_Ident_lbl_StationsName;
			
			// Commands Buttons
			this.cmdOk.Text = Resources.Properties.Resources.DeviceInfo_cmdOk;
			this.cmdCancel.Text = Resources.Properties.Resources.DeviceInfo_cmdCancel;
			this.cmdIdentify.Text = Resources.Properties.Resources.DeviceInfo_cmdIdetify;

			this.ResumeLayout();

			return true;
		}

		/// <summary>
		/// Sets the rights of a parameter configuration his user write.
		/// </summary>
		private void SetUserRights()
		{
			// All four controls follow the same RightMeasConfigChanel flag; Meas_Tab is the inner
			// tab control on the Meas page.
			this.Meas_Tab.Enabled = AppSettings.App.UserCurrent.RightMeasConfigChanel;
			this.Kom_gb_Parameter.Enabled = AppSettings.App.UserCurrent.RightMeasConfigChanel;
			this.Ident_Data_txt_StationName.Enabled = AppSettings.App.UserCurrent.RightMeasConfigChanel;
			this.Ident_Data_txt_SerialNummer.Enabled = AppSettings.App.UserCurrent.RightMeasConfigChanel;
		}

		/// <summary>
		/// Stellt die Überschrift des Dialogs zusammen
		/// </summary>
		/// <param name="StationsName"></param>
		private void SetCaption(string StationsName)
		{
			// Example: for name "A1", type "X" and serial "123", this gives the three resource
			// texts around "'A1'" and "'X'  (123)", with two spaces before the bracket. A null
			// serial leaves a trailing space.
			this.Text = string.Format("{0} '{1} {2}' {3} '{4}' {5}",
				Resources.Properties.Resources.Eigenschaften_fuer, Resources.Properties.Resources.Station, StationsName,
				Resources.Properties.Resources.Typ, this._device.DeviceTypeName, this._device.Seriennummer != null ? " (" + this._device.Seriennummer + ")" : "");
		}
		#endregion

		#region events

		/// <summary>
		/// OK Button
		/// </summary>
		private void cmdOk_Click(object sender, EventArgs e)
		{
			// The designer sets cmdOk.DialogResult to None, so the dialog closes only here, after
			// the values have been written. The boolean result is ignored.
			this.ValuesSetToParameter();
			DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Help Button
		/// </summary>
		private void cmdHelp_Click(object sender, EventArgs e)
		{
			// The help topic is chosen by the selected tab's name; the Ident page and any other
			// page fall back to the general topic.
			if (tab.SelectedTab.Name == Kom_tp.Name)
				AppSettings.ShowHelpRes(this, "HELP_Dialog_DeviceInfo_Kommunikation");
			else if (tab.SelectedTab.Name == Meas_tp.Name)
				AppSettings.ShowHelpRes(this, "HELP_Dialog_DeviceInfo_Messbetrieb");
			else AppSettings.ShowHelpRes(this, "HELP_Dialog_DeviceInfo_Allgemein");
		}

		/// <summary>
		/// Any text change enables both the value label and its caption label; the handlers below
		/// follow the same rule for their pairs.
		/// </summary>
		private void lblDataKalibrierDatum_TextChanged(object sender, EventArgs e)
		{
			this.Ident_Data_lbl_KalibrierDatum.Enabled = true;
			this.Ident_lbl_KalibrierDatum.Enabled = true;
		}

		private void lblDataSoftwareversion_TextChanged(object sender, EventArgs e)
		{
			this.Ident_Data_lbl_Softwareversion.Enabled = true;
			this.Ident_lbl_Softwareversion.Enabled = true;
		}

		private void lblDataSerialNummer_TextChanged(object sender, EventArgs e)
		{
			this.Ident_Data_lbl_SerialNummer.Enabled = true;
			this.Ident_lbl_SerialNummer.Enabled = true;
		}

		private void lblDataGeraeteversion_TextChanged(object sender, EventArgs e)
		{
			this.Ident_Data_lbl_Geraeteversion.Enabled = true;
			this.Ident_lbl_Geraeteversion.Enabled = true;
		}

		private void lblDataKommunikationoptionen_TextChanged(object sender, EventArgs e)
		{
			this.Ident_Data_lbl_Kommunikationoptionen.Enabled = true;
			this.Ident_lbl_KommunikationsOptionen.Enabled = true;
		}

		private void Ident_Data_txt_StationName_TextChanged(object sender, EventArgs e)
		{
			// Because the caption follows every keystroke, it can show a name that Cancel later
			// discards.
			this.SetCaption(Ident_Data_txt_StationName.Text);
		}

		private void Ident_Data_lbl_Kanalanzahl_TextChanged(object sender, EventArgs e)
		{
			this.Ident_Data_lbl_Kanalanzahl.Enabled = true;
			this.Ident_lbl_Kanalanzahl.Enabled = true;
		}

		private void frmDeviceInfo_KeyDown(object sender, KeyEventArgs e)
		{
			// e.Control is true for any key pressed while Ctrl is held, not only for the Ctrl key
			// itself.
			this._isControlKeyDown = e.Control;
		}

		private void frmDeviceInfo_KeyUp(object sender, KeyEventArgs e)
		{
			Keys key = e.KeyData;
			// The release of any other key leaves the flag unchanged.
			if (key != Keys.ControlKey) return;
			this._isControlKeyDown = false;
		}

		private void cmdIdentify_Click(object sender, EventArgs e)
		{
			// A false result from the device only produces a message box; the dialog stays open.
			bool identified = _device.IdentifyDevice();
			if (!identified)
			{
				MessageBox.Show("Gerät konnte nicht idetifiziert werden !");
			}
		}

		#endregion

		#region Windows Form Designer generated code

		private System.Windows.Forms.TabControl tab;
		private System.Windows.Forms.TabPage Ident_tp;
		private System.Windows.Forms.TabPage Meas_tp;
		private System.Windows.Forms.TabPage Kom_tp;
		private System.Windows.Forms.GroupBox Kom_gb_Parameter;
		private System.Windows.Forms.Label lblGeraeteAdresse;
		private ZaldeRel.Bases.UI.NumUpDownEx nudDeviceID;
		private System.Windows.Forms.GroupBox Ident_gb;
		private System.Windows.Forms.TextBox Ident_Data_txt_StationName;
		private System.Windows.Forms.Label Ident_Data_lbl_Softwareversion;
		private System.Windows.Forms.Label Ident_Data_lbl_Kommunikationoptionen;
		private System.Windows.Forms.Label Ident_Data_lbl_Geraeteversion;
		private System.Windows.Forms.Label Ident_Data_lbl_SerialNummer;
		private System.Windows.Forms.Label Ident_lbl_KommunikationsOptionen;
		private System.Windows.Forms.Label Ident_lbl_Geraeteversion;
		private System.Windows.Forms.Label Ident_lbl_SerialNummer;
		private System.Windows.Forms.Label Ident_lbl_KalibrierDatum;
		private System.Windows.Forms.Label Ident_lbl_Softwareversion;
		private System.Windows.Forms.Label Ident_lbl_StationsName;
		private System.Windows.Forms.Label Ident_Data_lbl_KalibrierDatum;
		private System.Windows.Forms.TabControl Meas_Tab;
		private System.Windows.Forms.TabPage Meas_tp_DatenErfassung;
		private ZaldeRel.Bases.UI.NumUpDownEx nudGraphRefreshRate;
		private System.Windows.Forms.CheckBox chkGraphFollow;
		private ZaldeRel.Bases.UI.NumUpDownEx numTimeWindow;
		private System.Windows.Forms.Label labZeitfenster;
		private System.Windows.Forms.CheckBox chkGraphMinMaxShow;
		private System.Windows.Forms.CheckBox chkGraphSetpointsShow;
		private System.Windows.Forms.Panel panDeviceSpecs;
		private System.Windows.Forms.Label Ident_Data_lbl_Kanalanzahl;
		private System.Windows.Forms.Label Ident_lbl_Kanalanzahl;
		private System.Windows.Forms.TextBox Ident_Data_txt_SerialNummer;
		private System.Windows.Forms.Button cmdIdentify;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// components holds the NumUpDownEx controls created with it in InitializeComponent, so
		/// disposing it disposes them as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cmdHelp, cmdCancel and cmdOk come from TemplateDialogForm; only their positions and
		/// click handlers are set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tab = new System.Windows.Forms.TabControl();
			this.Ident_tp = new System.Windows.Forms.TabPage();
			this.Ident_gb = new System.Windows.Forms.GroupBox();
			this.Ident_Data_lbl_Kanalanzahl = new System.Windows.Forms.Label();
			this.Ident_lbl_Kanalanzahl = new System.Windows.Forms.Label();
			this.Ident_Data_txt_StationName = new System.Windows.Forms.TextBox();
			this.Ident_Data_lbl_Softwareversion = new System.Windows.Forms.Label();
			this.Ident_Data_lbl_Kommunikationoptionen = new System.Windows.Forms.Label();
			this.Ident_Data_lbl_Geraeteversion = new System.Windows.Forms.Label();
			this.Ident_lbl_KommunikationsOptionen = new System.Windows.Forms.Label();
			this.Ident_lbl_Geraeteversion = new System.Windows.Forms.Label();
			this.Ident_lbl_SerialNummer = new System.Windows.Forms.Label();
			this.Ident_Data_lbl_KalibrierDatum = new System.Windows.Forms.Label();
			this.Ident_lbl_KalibrierDatum = new System.Windows.Forms.Label();
			this.Ident_lbl_Softwareversion = new System.Windows.Forms.Label();
			this.Ident_lbl_StationsName = new System.Windows.Forms.Label();
			this.Ident_Data_txt_SerialNummer = new System.Windows.Forms.TextBox();
			this.Ident_Data_lbl_SerialNummer = new System.Windows.Forms.Label();
			this.Meas_tp = new System.Windows.Forms.TabPage();
			this.Meas_Tab = new System.Windows.Forms.TabControl();
			this.Meas_tp_DatenErfassung = new System.Windows.Forms.TabPage();
			this.panDeviceSpecs = new System.Windows.Forms.Panel();
			this.Kom_tp = new System.Windows.Forms.TabPage();
			this.Kom_gb_Parameter = new System.Windows.Forms.GroupBox();
			this.nudDeviceID = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
			this.lblGeraeteAdresse = new System.Windows.Forms.Label();
			this.nudGraphRefreshRate = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
			this.chkGraphFollow = new System.Windows.Forms.CheckBox();
			this.numTimeWindow = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
			this.labZeitfenster = new System.Windows.Forms.Label();
			this.chkGraphMinMaxShow = new System.Windows.Forms.CheckBox();
			this.chkGraphSetpointsShow = new System.Windows.Forms.CheckBox();
			this.cmdIdentify = new System.Windows.Forms.Button();
			this.tab.SuspendLayout();
			this.Ident_tp.SuspendLayout();
			this.Ident_gb.SuspendLayout();
			this.Meas_tp.SuspendLayout();
			this.Meas_Tab.SuspendLayout();
			this.Meas_tp_DatenErfassung.SuspendLayout();
			this.Kom_tp.SuspendLayout();
			this.Kom_gb_Parameter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDeviceID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGraphRefreshRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTimeWindow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdHelp
			// 
			this.cmdHelp.Location = new System.Drawing.Point(531, 435);
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(436, 435);
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cmdOk.Location = new System.Drawing.Point(340, 435);
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// tab
			// 
			this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tab.Controls.Add(this.Ident_tp);
			this.tab.Controls.Add(this.Meas_tp);
			this.tab.Controls.Add(this.Kom_tp);
			this.tab.Location = new System.Drawing.Point(12, 12);
			this.tab.Name = "tab";
			this.tab.SelectedIndex = 0;
			this.tab.Size = new System.Drawing.Size(559, 412);
			this.tab.TabIndex = 14;
			// 
			// Ident_tp
			// 
			this.Ident_tp.Controls.Add(this.Ident_gb);
			this.Ident_tp.Location = new System.Drawing.Point(4, 22);
			this.Ident_tp.Name = "Ident_tp";
			this.Ident_tp.Padding = new System.Windows.Forms.Padding(8);
			this.Ident_tp.Size = new System.Drawing.Size(551, 386);
			this.Ident_tp.TabIndex = 0;
			this.Ident_tp.Text = "Allgemein";
			this.Ident_tp.UseVisualStyleBackColor = true;
			// 
			// Ident_gb
			// 
			this.Ident_gb.Controls.Add(this.Ident_Data_lbl_Kanalanzahl);
			this.Ident_gb.Controls.Add(this.Ident_lbl_Kanalanzahl);
			this.Ident_gb.Controls.Add(this.Ident_Data_txt_StationName);
			this.Ident_gb.Controls.Add(this.Ident_Data_lbl_Softwareversion);
			this.Ident_gb.Controls.Add(this.Ident_Data_lbl_Kommunikationoptionen);
			this.Ident_gb.Controls.Add(this.Ident_Data_lbl_Geraeteversion);
			this.Ident_gb.Controls.Add(this.Ident_lbl_KommunikationsOptionen);
			this.Ident_gb.Controls.Add(this.Ident_lbl_Geraeteversion);
			this.Ident_gb.Controls.Add(this.Ident_lbl_SerialNummer);
			this.Ident_gb.Controls.Add(this.Ident_Data_lbl_KalibrierDatum);
			this.Ident_gb.Controls.Add(this.Ident_lbl_KalibrierDatum);
			this.Ident_gb.Controls.Add(this.Ident_lbl_Softwareversion);
			this.Ident_gb.Controls.Add(this.Ident_lbl_StationsName);
			this.Ident_gb.Controls.Add(this.Ident_Data_txt_SerialNummer);
			this.Ident_gb.Controls.Add(this.Ident_Data_lbl_SerialNummer);
			this.Ident_gb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Ident_gb.Location = new System.Drawing.Point(8, 8);
			this.Ident_gb.Name = "Ident_gb";
			this.Ident_gb.Size = new System.Drawing.Size(535, 370);
			this.Ident_gb.TabIndex = 11;
			this.Ident_gb.TabStop = false;
			this.Ident_gb.Text = "Identifikation";
			// 
			// Ident_Data_lbl_Kanalanzahl
			// 
			this.Ident_Data_lbl_Kanalanzahl.Enabled = false;
			this.Ident_Data_lbl_Kanalanzahl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_Data_lbl_Kanalanzahl.Location = new System.Drawing.Point(150, 160);
			this.Ident_Data_lbl_Kanalanzahl.Name = "Ident_Data_lbl_Kanalanzahl";
			this.Ident_Data_lbl_Kanalanzahl.Size = new System.Drawing.Size(199, 14);
			this.Ident_Data_lbl_Kanalanzahl.TabIndex = 9;
			this.Ident_Data_lbl_Kanalanzahl.Text = "-";
			this.Ident_Data_lbl_Kanalanzahl.TextChanged += new System.EventHandler(this.Ident_Data_lbl_Kanalanzahl_TextChanged);
			// 
			// Ident_lbl_Kanalanzahl
			// 
			this.Ident_lbl_Kanalanzahl.Enabled = false;
			this.Ident_lbl_Kanalanzahl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_Kanalanzahl.Location = new System.Drawing.Point(11, 159);
			this.Ident_lbl_Kanalanzahl.Name = "Ident_lbl_Kanalanzahl";
			this.Ident_lbl_Kanalanzahl.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_Kanalanzahl.TabIndex = 10;
			this.Ident_lbl_Kanalanzahl.Text = "Kanalanzahl";
			// 
			// Ident_Data_txt_StationName
			// 
			this.Ident_Data_txt_StationName.Location = new System.Drawing.Point(152, 15);
			this.Ident_Data_txt_StationName.MaxLength = 50;
			this.Ident_Data_txt_StationName.Name = "Ident_Data_txt_StationName";
			this.Ident_Data_txt_StationName.Size = new System.Drawing.Size(196, 20);
			this.Ident_Data_txt_StationName.TabIndex = 8;
			this.Ident_Data_txt_StationName.TextChanged += new System.EventHandler(this.Ident_Data_txt_StationName_TextChanged);
			// 
			// Ident_Data_lbl_Softwareversion
			// 
			this.Ident_Data_lbl_Softwareversion.Enabled = false;
			this.Ident_Data_lbl_Softwareversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_Data_lbl_Softwareversion.Location = new System.Drawing.Point(150, 68);
			this.Ident_Data_lbl_Softwareversion.Name = "Ident_Data_lbl_Softwareversion";
			this.Ident_Data_lbl_Softwareversion.Size = new System.Drawing.Size(379, 14);
			this.Ident_Data_lbl_Softwareversion.TabIndex = 7;
			this.Ident_Data_lbl_Softwareversion.Text = "-";
			this.Ident_Data_lbl_Softwareversion.TextChanged += new System.EventHandler(this.lblDataSoftwareversion_TextChanged);
			// 
			// Ident_Data_lbl_Kommunikationoptionen
			// 
			this.Ident_Data_lbl_Kommunikationoptionen.Enabled = false;
			this.Ident_Data_lbl_Kommunikationoptionen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_Data_lbl_Kommunikationoptionen.Location = new System.Drawing.Point(150, 137);
			this.Ident_Data_lbl_Kommunikationoptionen.Name = "Ident_Data_lbl_Kommunikationoptionen";
			this.Ident_Data_lbl_Kommunikationoptionen.Size = new System.Drawing.Size(199, 14);
			this.Ident_Data_lbl_Kommunikationoptionen.TabIndex = 5;
			this.Ident_Data_lbl_Kommunikationoptionen.Text = "-";
			this.Ident_Data_lbl_Kommunikationoptionen.TextChanged += new System.EventHandler(this.lblDataKommunikationoptionen_TextChanged);
			// 
			// Ident_Data_lbl_Geraeteversion
			// 
			this.Ident_Data_lbl_Geraeteversion.Enabled = false;
			this.Ident_Data_lbl_Geraeteversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_Data_lbl_Geraeteversion.Location = new System.Drawing.Point(150, 114);
			this.Ident_Data_lbl_Geraeteversion.Name = "Ident_Data_lbl_Geraeteversion";
			this.Ident_Data_lbl_Geraeteversion.Size = new System.Drawing.Size(199, 14);
			this.Ident_Data_lbl_Geraeteversion.TabIndex = 5;
			this.Ident_Data_lbl_Geraeteversion.Text = "-";
			this.Ident_Data_lbl_Geraeteversion.TextChanged += new System.EventHandler(this.lblDataGeraeteversion_TextChanged);
			// 
			// Ident_lbl_KommunikationsOptionen
			// 
			this.Ident_lbl_KommunikationsOptionen.Enabled = false;
			this.Ident_lbl_KommunikationsOptionen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_KommunikationsOptionen.Location = new System.Drawing.Point(11, 136);
			this.Ident_lbl_KommunikationsOptionen.Name = "Ident_lbl_KommunikationsOptionen";
			this.Ident_lbl_KommunikationsOptionen.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_KommunikationsOptionen.TabIndex = 7;
			this.Ident_lbl_KommunikationsOptionen.Text = "Kommunikationsoption";
			// 
			// Ident_lbl_Geraeteversion
			// 
			this.Ident_lbl_Geraeteversion.Enabled = false;
			this.Ident_lbl_Geraeteversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_Geraeteversion.Location = new System.Drawing.Point(11, 113);
			this.Ident_lbl_Geraeteversion.Name = "Ident_lbl_Geraeteversion";
			this.Ident_lbl_Geraeteversion.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_Geraeteversion.TabIndex = 7;
			this.Ident_lbl_Geraeteversion.Text = "Geräteversion";
			// 
			// Ident_lbl_SerialNummer
			// 
			this.Ident_lbl_SerialNummer.Enabled = false;
			this.Ident_lbl_SerialNummer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_SerialNummer.Location = new System.Drawing.Point(11, 90);
			this.Ident_lbl_SerialNummer.Name = "Ident_lbl_SerialNummer";
			this.Ident_lbl_SerialNummer.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_SerialNummer.TabIndex = 7;
			this.Ident_lbl_SerialNummer.Text = "Seriennummer";
			// 
			// Ident_Data_lbl_KalibrierDatum
			// 
			this.Ident_Data_lbl_KalibrierDatum.Enabled = false;
			this.Ident_Data_lbl_KalibrierDatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_Data_lbl_KalibrierDatum.Location = new System.Drawing.Point(150, 45);
			this.Ident_Data_lbl_KalibrierDatum.Name = "Ident_Data_lbl_KalibrierDatum";
			this.Ident_Data_lbl_KalibrierDatum.Size = new System.Drawing.Size(199, 14);
			this.Ident_Data_lbl_KalibrierDatum.TabIndex = 3;
			this.Ident_Data_lbl_KalibrierDatum.Text = "-";
			this.Ident_Data_lbl_KalibrierDatum.TextChanged += new System.EventHandler(this.lblDataKalibrierDatum_TextChanged);
			// 
			// Ident_lbl_KalibrierDatum
			// 
			this.Ident_lbl_KalibrierDatum.Enabled = false;
			this.Ident_lbl_KalibrierDatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_KalibrierDatum.Location = new System.Drawing.Point(11, 44);
			this.Ident_lbl_KalibrierDatum.Name = "Ident_lbl_KalibrierDatum";
			this.Ident_lbl_KalibrierDatum.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_KalibrierDatum.TabIndex = 5;
			this.Ident_lbl_KalibrierDatum.Text = "Kalibrierdatum";
			// 
			// Ident_lbl_Softwareversion
			// 
			this.Ident_lbl_Softwareversion.Enabled = false;
			this.Ident_lbl_Softwareversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_Softwareversion.Location = new System.Drawing.Point(11, 67);
			this.Ident_lbl_Softwareversion.Name = "Ident_lbl_Softwareversion";
			this.Ident_lbl_Softwareversion.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_Softwareversion.TabIndex = 3;
			this.Ident_lbl_Softwareversion.Text = "Softwareversion";
			// 
			// Ident_lbl_StationsName
			// 
			this.Ident_lbl_StationsName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_lbl_StationsName.Location = new System.Drawing.Point(11, 21);
			this.Ident_lbl_StationsName.Name = "Ident_lbl_StationsName";
			this.Ident_lbl_StationsName.Size = new System.Drawing.Size(133, 14);
			this.Ident_lbl_StationsName.TabIndex = 1;
			this.Ident_lbl_StationsName.Text = "Stationsname";
			// 
			// Ident_Data_txt_SerialNummer
			// 
			this.Ident_Data_txt_SerialNummer.Location = new System.Drawing.Point(152, 87);
			this.Ident_Data_txt_SerialNummer.MaxLength = 50;
			this.Ident_Data_txt_SerialNummer.Name = "Ident_Data_txt_SerialNummer";
			this.Ident_Data_txt_SerialNummer.Size = new System.Drawing.Size(196, 20);
			this.Ident_Data_txt_SerialNummer.TabIndex = 11;
			// 
			// Ident_Data_lbl_SerialNummer
			// 
			this.Ident_Data_lbl_SerialNummer.Enabled = false;
			this.Ident_Data_lbl_SerialNummer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Ident_Data_lbl_SerialNummer.Location = new System.Drawing.Point(150, 91);
			this.Ident_Data_lbl_SerialNummer.Name = "Ident_Data_lbl_SerialNummer";
			this.Ident_Data_lbl_SerialNummer.Size = new System.Drawing.Size(199, 14);
			this.Ident_Data_lbl_SerialNummer.TabIndex = 5;
			this.Ident_Data_lbl_SerialNummer.Text = "-";
			this.Ident_Data_lbl_SerialNummer.TextChanged += new System.EventHandler(this.lblDataSerialNummer_TextChanged);
			// 
			// Meas_tp
			// 
			this.Meas_tp.Controls.Add(this.Meas_Tab);
			this.Meas_tp.Location = new System.Drawing.Point(4, 22);
			this.Meas_tp.Name = "Meas_tp";
			this.Meas_tp.Padding = new System.Windows.Forms.Padding(8);
			this.Meas_tp.Size = new System.Drawing.Size(551, 386);
			this.Meas_tp.TabIndex = 1;
			this.Meas_tp.Text = "Messbetrieb";
			this.Meas_tp.UseVisualStyleBackColor = true;
			// 
			// Meas_Tab
			// 
			this.Meas_Tab.Controls.Add(this.Meas_tp_DatenErfassung);
			this.Meas_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Meas_Tab.Location = new System.Drawing.Point(8, 8);
			this.Meas_Tab.Name = "Meas_Tab";
			this.Meas_Tab.SelectedIndex = 0;
			this.Meas_Tab.Size = new System.Drawing.Size(535, 370);
			this.Meas_Tab.TabIndex = 4;
			// 
			// Meas_tp_DatenErfassung
			// 
			this.Meas_tp_DatenErfassung.Controls.Add(this.panDeviceSpecs);
			this.Meas_tp_DatenErfassung.Location = new System.Drawing.Point(4, 22);
			this.Meas_tp_DatenErfassung.Name = "Meas_tp_DatenErfassung";
			this.Meas_tp_DatenErfassung.Padding = new System.Windows.Forms.Padding(8);
			this.Meas_tp_DatenErfassung.Size = new System.Drawing.Size(527, 344);
			this.Meas_tp_DatenErfassung.TabIndex = 1;
			this.Meas_tp_DatenErfassung.Text = "Messbetrieb Datenerfassung";
			this.Meas_tp_DatenErfassung.UseVisualStyleBackColor = true;
			// 
			// panDeviceSpecs
			// 
			this.panDeviceSpecs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panDeviceSpecs.Location = new System.Drawing.Point(8, 8);
			this.panDeviceSpecs.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.panDeviceSpecs.Name = "panDeviceSpecs";
			this.panDeviceSpecs.Size = new System.Drawing.Size(511, 328);
			this.panDeviceSpecs.TabIndex = 30;
			// 
			// Kom_tp
			// 
			this.Kom_tp.Controls.Add(this.Kom_gb_Parameter);
			this.Kom_tp.Location = new System.Drawing.Point(4, 22);
			this.Kom_tp.Name = "Kom_tp";
			this.Kom_tp.Padding = new System.Windows.Forms.Padding(8);
			this.Kom_tp.Size = new System.Drawing.Size(551, 386);
			this.Kom_tp.TabIndex = 2;
			this.Kom_tp.Text = "Kommunikation";
			this.Kom_tp.UseVisualStyleBackColor = true;
			// 
			// Kom_gb_Parameter
			// 
			this.Kom_gb_Parameter.Controls.Add(this.nudDeviceID);
			this.Kom_gb_Parameter.Controls.Add(this.lblGeraeteAdresse);
			this.Kom_gb_Parameter.Dock = System.Windows.Forms.DockStyle.Top;
			this.Kom_gb_Parameter.Location = new System.Drawing.Point(8, 8);
			this.Kom_gb_Parameter.Name = "Kom_gb_Parameter";
			this.Kom_gb_Parameter.Size = new System.Drawing.Size(535, 57);
			this.Kom_gb_Parameter.TabIndex = 0;
			this.Kom_gb_Parameter.TabStop = false;
			this.Kom_gb_Parameter.Text = "Kommunikationsparameter";
			// 
			// nudDeviceID
			// 
			this.nudDeviceID.Enabled = true;
			this.nudDeviceID.Location = new System.Drawing.Point(214, 22);
			this.nudDeviceID.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.nudDeviceID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudDeviceID.Name = "nudDeviceID";
			this.nudDeviceID.Size = new System.Drawing.Size(51, 20);
			this.nudDeviceID.TabIndex = 0;
			this.nudDeviceID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudDeviceID.ValueAsFloat = 1F;
			// 
			// lblGeraeteAdresse
			// 
			this.lblGeraeteAdresse.Location = new System.Drawing.Point(16, 24);
			this.lblGeraeteAdresse.Name = "lblGeraeteAdresse";
			this.lblGeraeteAdresse.Size = new System.Drawing.Size(192, 16);
			this.lblGeraeteAdresse.TabIndex = 1;
			this.lblGeraeteAdresse.Text = "Geräteadresse";
			// 
			// nudGraphRefreshRate
			// 
			this.nudGraphRefreshRate.Location = new System.Drawing.Point(136, 231);
			this.nudGraphRefreshRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudGraphRefreshRate.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.nudGraphRefreshRate.Name = "nudGraphRefreshRate";
			this.nudGraphRefreshRate.Size = new System.Drawing.Size(72, 20);
			this.nudGraphRefreshRate.TabIndex = 42;
			this.nudGraphRefreshRate.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.nudGraphRefreshRate.ValueAsFloat = 250F;
			// 
			// chkGraphFollow
			// 
			this.chkGraphFollow.AutoSize = true;
			this.chkGraphFollow.Location = new System.Drawing.Point(25, 120);
			this.chkGraphFollow.Name = "chkGraphFollow";
			this.chkGraphFollow.Size = new System.Drawing.Size(317, 17);
			this.chkGraphFollow.TabIndex = 38;
			this.chkGraphFollow.Text = "Momentaner Messkurvenbereich ständig anzeigen (verfolgen)";
			// 
			// numTimeWindow
			// 
			this.numTimeWindow.DecimalPlaces = 1;
			this.numTimeWindow.Location = new System.Drawing.Point(136, 204);
			this.numTimeWindow.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
			this.numTimeWindow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numTimeWindow.Name = "numTimeWindow";
			this.numTimeWindow.Size = new System.Drawing.Size(72, 20);
			this.numTimeWindow.TabIndex = 39;
			this.numTimeWindow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numTimeWindow.ValueAsFloat = 1F;
			// 
			// labZeitfenster
			// 
			this.labZeitfenster.AutoSize = true;
			this.labZeitfenster.Location = new System.Drawing.Point(22, 206);
			this.labZeitfenster.Name = "labZeitfenster";
			this.labZeitfenster.Size = new System.Drawing.Size(57, 13);
			this.labZeitfenster.TabIndex = 40;
			this.labZeitfenster.Text = "Zeitfenster";
			// 
			// chkGraphMinMaxShow
			// 
			this.chkGraphMinMaxShow.AutoSize = true;
			this.chkGraphMinMaxShow.Location = new System.Drawing.Point(25, 143);
			this.chkGraphMinMaxShow.Name = "chkGraphMinMaxShow";
			this.chkGraphMinMaxShow.Size = new System.Drawing.Size(186, 17);
			this.chkGraphMinMaxShow.TabIndex = 36;
			this.chkGraphMinMaxShow.Text = "Minimal- / Maximalwerte Anzeigen";
			// 
			// chkGraphSetpointsShow
			// 
			this.chkGraphSetpointsShow.AutoSize = true;
			this.chkGraphSetpointsShow.Enabled = false;
			this.chkGraphSetpointsShow.Location = new System.Drawing.Point(25, 167);
			this.chkGraphSetpointsShow.Name = "chkGraphSetpointsShow";
			this.chkGraphSetpointsShow.Size = new System.Drawing.Size(237, 17);
			this.chkGraphSetpointsShow.TabIndex = 37;
			this.chkGraphSetpointsShow.Text = "Zusätzliche Grenz- bzw Alarmwerte anzeigen";
			// 
			// cmdIdentify
			// 
			this.cmdIdentify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdIdentify.Location = new System.Drawing.Point(12, 435);
			this.cmdIdentify.Name = "cmdIdentify";
			this.cmdIdentify.Size = new System.Drawing.Size(88, 24);
			this.cmdIdentify.TabIndex = 15;
			this.cmdIdentify.Text = "Identifizieren";
			this.cmdIdentify.UseVisualStyleBackColor = true;
			this.cmdIdentify.Click += new System.EventHandler(this.cmdIdentify_Click);
			// 
			// frmDeviceInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(581, 471);
			this.Controls.Add(this.cmdIdentify);
			this.Controls.Add(this.tab);
			this.KeyPreview = true;
			this.Name = "frmDeviceInfo";
			this.Text = "frmDeviceInfo";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviceInfo_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDeviceInfo_KeyUp);
			this.Controls.SetChildIndex(this.cmdHelp, 0);
			this.Controls.SetChildIndex(this.cmdCancel, 0);
			this.Controls.SetChildIndex(this.cmdOk, 0);
			this.Controls.SetChildIndex(this.tab, 0);
			this.Controls.SetChildIndex(this.cmdIdentify, 0);
			this.tab.ResumeLayout(false);
			this.Ident_tp.ResumeLayout(false);
			this.Ident_gb.ResumeLayout(false);
			this.Ident_gb.PerformLayout();
			this.Meas_tp.ResumeLayout(false);
			this.Meas_Tab.ResumeLayout(false);
			this.Meas_tp_DatenErfassung.ResumeLayout(false);
			this.Kom_tp.ResumeLayout(false);
			this.Kom_gb_Parameter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudDeviceID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGraphRefreshRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTimeWindow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
