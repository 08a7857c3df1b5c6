/*
 * Shows the license keys held by AppSettings.App.Licens and the license state of a fixed set of
 * device types, and lets the user enter a new key. On Load the control texts come from resources,
 * then ShowLicens fills both lists. An accepted key saves the settings and rebuilds the lists.
 * Opened with isFromMeas true, two more buttons appear that close the dialog with OK and leave the
 * choice in IsWant3MinutsMeas or IsRemoveNoLicenseDevice. IsLicensChanged tells the caller whether
 * a key was accepted.
 */
#region using *.*

#region using *System.*

using System;
using System.Windows.Forms;

#endregion

#region using *LordaNo.*

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.License;
using LordaNo.Meas;
using Resources = ZaldeRel.Resources.Properties.Resources;

#endregion

#endregion

namespace LordaNo.Settings
{
	/// <summary>
	/// Lizenzdialog: vorhandene Schlüssel und Lizenzstatus der Gerätetypen anzeigen, neuen Schlüssel eingeben;
	/// aus dem Messbetrieb zusätzlich 3-Minuten-Test oder Messung ohne die nicht lizenzierten Geräte
	/// </summary>
	public class frmLizenz : Form
	{
		#region Felder

		/// <summary>
		/// Aufruf aus dem Messbetrieb: 3-Minuten-Test und Entfernen der Geräte anbieten
		/// </summary>
		private readonly bool _isFromMeas;

		/// <summary>
		/// Gerätetypen der Lizenzverwaltung
		/// </summary>
		private static readonly string[] LICENSDEVICES = { "9163", "9180", "9181", "9205", "9206", "9251", "8661", "8625", "ML" };

		#region Aufsaugen der Gestaltung

		/// <summary>
		/// The controls are created and placed in InitializeComponent; their texts are set only in
		/// frmLizenz_Load.
		/// </summary>
		private TabControl tab;
		private TabPage tp_Licens;
		private TabPage tp_LicDevice;
		private ListView lvLicens;
		private ListView lvLicDevice;
		private GroupBox gb_NewKey;
		private Label lblKey;
		private TextBox txtKey;
		private Button cmd_License_activate;
		private GroupBox gb_Registieung;
		private Label lblLicensKontact;
		private Label lblLicenceInfo;
		private Button cmd_MeasTest3Minuten;
		private Button cmd_RemoveNoLicensDevices;
		private Button cmdOk;
		private Button cmdCancel;

		#endregion

		#endregion

		#region Konstruktor
		/// <summary>
		/// Lizenzdialog
		/// </summary>
		/// <param name="isFromMeas">true beim Aufruf aus dem Messbetrieb</param>
		public frmLizenz(bool isFromMeas)
		{
			_isFromMeas = isFromMeas;
			InitializeComponent();
		}
		#endregion

		#region Eigenschaften

		/// <summary>
		/// Der Benutzer möchte 3 Minuten ohne Lizenz messen
		/// </summary>
		public bool IsWant3MinutsMeas { get; private set; }

		/// <summary>
		/// Ein neuer Schlüssel wurde übernommen
		/// </summary>
		public bool IsLicensChanged { get; private set; }

		/// <summary>
		/// Die nicht lizenzierten Geräte wurden aus der Messung genommen
		/// </summary>
		public bool IsRemoveNoLicenseDevice { get; private set; }

		#endregion

		#region Methoden

		private void frmLizenz_Load(object sender, EventArgs e)
		{
			Text = Resources.LICENS_frmLizenz;
			tp_Licens.Text = Resources.LICENS_tp_Licens;
			tp_LicDevice.Text = Resources.LICENS_tp_LicDevice;
			// The column order must match the order of SubItems added per key in ShowLicens: key,
			// type, description, devices, status.
			lvLicens.Columns.Add(Resources.LICENS_colLicKey, 200);
			lvLicens.Columns.Add(Resources.LICENS_colLicType, 80);
			lvLicens.Columns.Add(Resources.LICENS_colLicDiscription, 160);
			lvLicens.Columns.Add(Resources.LICENS_colLicDevices, 120);
			lvLicens.Columns.Add(Resources.LICENS_colLicStatus, 80);
			lvLicDevice.Columns.Add(Resources.LICENS_colDeviceTyp, 120);
			lvLicDevice.Columns.Add(Resources.LICENS_colLicensState, 300);
			gb_NewKey.Text = Resources.LICENS_gb_NewKey;
			lblKey.Text = Resources.LICENS_lblKey;
			cmd_License_activate.Text = Resources.LICENS_cmd_License_activate;
			gb_Registieung.Text = Resources.LICENS_gb_Registieung;
			lblLicensKontact.Text = Resources.LICENCE_KONTACT;
			cmd_MeasTest3Minuten.Text = Resources.LICENS_cmd_MeasTest3Minuten;
			cmd_RemoveNoLicensDevices.Text = Resources.LICENS_cmd_RemoveNoLicensDevices;
			cmdOk.Text = Resources.LICENS_cmdOk;
			cmdCancel.Text = Resources.LICENS_cmdCancel;

			// Both measurement buttons always exist but are visible only when the dialog is opened
			// from measurement mode.
			cmd_MeasTest3Minuten.Visible = _isFromMeas;
			cmd_RemoveNoLicensDevices.Visible = _isFromMeas;
			// From measurement mode the info label keeps this text, because ShowLicens overwrites
			// it only when _isFromMeas is false, also after a key is activated.
			if (_isFromMeas)
				lblLicenceInfo.Text = Resources.LICENCE_NOLICENSMEAS;

			ShowLicens();
		}

		/// <summary>
		/// Schlüssel und Lizenzstatus der Gerätetypen anzeigen
		/// </summary>
		private void ShowLicens()
		{
			QUAREBEXLicensManager licens = AppSettings.App.Licens;

			if (!_isFromMeas)
				lblLicenceInfo.Text = licens.GetLicenseInfo();

			// Both lists are cleared before refilling, so repeated calls after each accepted key
			// do not duplicate rows.
			lvLicens.Items.Clear();
			foreach (QUAREBEXLicensKeyDevice key in licens.Licens)
			{
				ListViewItem item = lvLicens.Items.Add(key.Key);
				item.SubItems.Add(key.License == EFALicensState.Demo ? Resources.LICENSE_DEMO : Resources.LICENSE_FULL);
				// The description takes one of four resource formats: demo date and measuring
				// time, date only, measuring time only, or the full license text when neither demo
				// limit is set.
				if (key.IsDemoDate && key.IsDemoMeasTime)
					item.SubItems.Add(string.Format(Resources.LICENSE_DESCRIPTION_DEMO_DATE_TIMESPAN, key.DemoDate.ToShortDateString(), key.DemoMeasTime));
				else if (key.IsDemoDate)
					item.SubItems.Add(string.Format(Resources.LICENSE_DESCRIPTION_DEMO, key.DemoDate.ToShortDateString()));
				else if (key.IsDemoMeasTime)
					item.SubItems.Add(string.Format(Resources.LICENSE_DESCRIPTION_DEMO_TIMESPAN, key.DemoMeasTime));
				else
					item.SubItems.Add(Resources.LICENSE_DESCRIPTION_FULL);
				item.SubItems.Add(key.Devices);
				// The status column depends only on whether the demo date has passed, not on any
				// remaining measuring time.
				item.SubItems.Add(key.IsDemoDateExpire ? Resources.LICENSE_TIME_INVALID : Resources.LICENSE_VALID);
			}

			lvLicDevice.Items.Clear();
			// One row per entry of LICENSDEVICES (nine types), each with the state the manager
			// reports at this moment.
			foreach (string typ in LICENSDEVICES)
			{
				ListViewItem item = lvLicDevice.Items.Add(typ);
				item.SubItems.Add(QUAREBEXLicensManager.GetStateAsResourceText(licens.GetCurrentLicenseState(typ)));
			}
		}

		/// <summary>
		/// Neuen Schlüssel prüfen und übernehmen
		/// </summary>
		private void cmd_License_activate_Click(object sender, EventArgs e)
		{
			// Surrounding whitespace is removed before both the duplicate check and the add.
			string key = txtKey.Text.Trim();
			QUAREBEXLicensManager licens = AppSettings.App.Licens;

			// A key already present is rejected before AddNewFromUser is called, so it is not
			// added a second time.
			if (licens.CheckIsKeyExist(key))
			{
				MessageBox.Show(this, Resources.LICENSE_ISExist, Resources.LICENS_frmLizenz, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			QUAREBEXLicensKeyDevice newKey = licens.AddNewFromUser(key);
			// A null result is treated as an invalid key; the text stays selected so the user can
			// correct it.
			if (newKey == null)
			{
				//Schlüssel ungültig
				MessageBox.Show(this, Resources.LICENSE_NOLICENSE, Resources.LICENS_frmLizenz, MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtKey.SelectAll();
				txtKey.Focus();
				return;
			}
			// For a key whose demo date has passed, the method stops after the warning, so the
			// state check, saving and IsLicensChanged are skipped.
			if (newKey.IsDemoDateExpire)
			{
				MessageBox.Show(this, Resources.LICENSE_New_Licens_isExpire, Resources.LICENS_frmLizenz, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Only a valid, unexpired key gets here: license states are re-evaluated, the settings
			// saved, then the flag set for the caller.
			licens.LicenseStateCheck();
			AppSettings.App.Save();
			IsLicensChanged = true;
			// Clearing the box fires txtKey_TextChanged, which disables the activate button again.
			txtKey.Text = string.Empty;
			ShowLicens();
		}

		private void txtKey_TextChanged(object sender, EventArgs e)
		{
			// The designer starts the button disabled; it is usable only while the box holds
			// non-blank text.
			cmd_License_activate.Enabled = txtKey.Text.Trim().Length > 0;
		}

		private void cmd_MeasTest3Minuten_Click(object sender, EventArgs e)
		{
			IsWant3MinutsMeas = true;
			// Setting DialogResult closes the modal dialog with OK; the caller reads
			// IsWant3MinutsMeas to run the limited test.
			DialogResult = DialogResult.OK;
		}

		private void cmd_RemoveNoLicensDevices_Click(object sender, EventArgs e)
		{
			// The devices are taken out of the measurement first, then the flag is set and the
			// dialog closed with OK.
			CMeasFunctions.RemoveNoLicensDeviceInMeas();
			IsRemoveNoLicenseDevice = true;
			DialogResult = DialogResult.OK;
		}

		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Aufbau des Dialogs
		/// </summary>
		private void InitializeComponent()
		{
			tab = new TabControl();
			tp_Licens = new TabPage();
			tp_LicDevice = new TabPage();
			lvLicens = new ListView();
			lvLicDevice = new ListView();
			gb_NewKey = new GroupBox();
			lblKey = new Label();
			txtKey = new TextBox();
			cmd_License_activate = new Button();
			gb_Registieung = new GroupBox();
			lblLicensKontact = new Label();
			lblLicenceInfo = new Label();
			cmd_MeasTest3Minuten = new Button();
			cmd_RemoveNoLicensDevices = new Button();
			cmdOk = new Button();
			cmdCancel = new Button();
			SuspendLayout();
			// 
			// tab
			// 
			tab.Controls.Add(tp_Licens);
			tab.Controls.Add(tp_LicDevice);
			tab.Location = new System.Drawing.Point(8, 8);
			tab.Name = "tab";
			tab.Size = new System.Drawing.Size(676, 200);
			tp_Licens.Controls.Add(lvLicens);
			tp_Licens.Name = "tp_Licens";
			tp_LicDevice.Controls.Add(lvLicDevice);
			tp_LicDevice.Name = "tp_LicDevice";
			lvLicens.Dock = DockStyle.Fill;
			lvLicens.FullRowSelect = true;
			lvLicens.View = View.Details;
			lvLicens.Name = "lvLicens";
			lvLicDevice.Dock = DockStyle.Fill;
			lvLicDevice.View = View.Details;
			lvLicDevice.Name = "lvLicDevice";
			// 
			// lblLicenceInfo
			// 
			lblLicenceInfo.Location = new System.Drawing.Point(8, 214);
			lblLicenceInfo.Name = "lblLicenceInfo";
			lblLicenceInfo.Size = new System.Drawing.Size(676, 32);
			// 
			// gb_NewKey
			// 
			gb_NewKey.Controls.Add(lblKey);
			gb_NewKey.Controls.Add(txtKey);
			gb_NewKey.Controls.Add(cmd_License_activate);
			gb_NewKey.Location = new System.Drawing.Point(8, 250);
			gb_NewKey.Name = "gb_NewKey";
			gb_NewKey.Size = new System.Drawing.Size(400, 80);
			lblKey.Location = new System.Drawing.Point(12, 22);
			lblKey.Name = "lblKey";
			lblKey.Size = new System.Drawing.Size(370, 16);
			txtKey.Location = new System.Drawing.Point(12, 44);
			txtKey.Name = "txtKey";
			txtKey.Size = new System.Drawing.Size(250, 20);
			txtKey.TextChanged += new EventHandler(txtKey_TextChanged);
			cmd_License_activate.Enabled = false;
			cmd_License_activate.Location = new System.Drawing.Point(272, 42);
			cmd_License_activate.Name = "cmd_License_activate";
			cmd_License_activate.Size = new System.Drawing.Size(116, 24);
			cmd_License_activate.Click += new EventHandler(cmd_License_activate_Click);
			// 
			// gb_Registieung
			// 
			gb_Registieung.Controls.Add(lblLicensKontact);
			gb_Registieung.Location = new System.Drawing.Point(416, 250);
			gb_Registieung.Name = "gb_Registieung";
			gb_Registieung.Size = new System.Drawing.Size(268, 80);
			lblLicensKontact.Dock = DockStyle.Fill;
			lblLicensKontact.Name = "lblLicensKontact";
			// 
			// Buttons
			// 
			cmd_MeasTest3Minuten.Location = new System.Drawing.Point(8, 342);
			cmd_MeasTest3Minuten.Name = "cmd_MeasTest3Minuten";
			cmd_MeasTest3Minuten.Size = new System.Drawing.Size(160, 24);
			cmd_MeasTest3Minuten.Click += new EventHandler(cmd_MeasTest3Minuten_Click);
			cmd_RemoveNoLicensDevices.Location = new System.Drawing.Point(176, 342);
			cmd_RemoveNoLicensDevices.Name = "cmd_RemoveNoLicensDevices";
			cmd_RemoveNoLicensDevices.Size = new System.Drawing.Size(200, 24);
			cmd_RemoveNoLicensDevices.Click += new EventHandler(cmd_RemoveNoLicensDevices_Click);
			cmdOk.DialogResult = DialogResult.OK;
			cmdOk.Location = new System.Drawing.Point(498, 342);
			cmdOk.Name = "cmdOk";
			cmdOk.Size = new System.Drawing.Size(90, 24);
			cmdCancel.DialogResult = DialogResult.Cancel;
			cmdCancel.Location = new System.Drawing.Point(594, 342);
			cmdCancel.Name = "cmdCancel";
			cmdCancel.Size = new System.Drawing.Size(90, 24);
			// 
			// frmLizenz
			// 
			AcceptButton = cmdOk;
			CancelButton = cmdCancel;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(692, 376);
			Controls.Add(tab);
			Controls.Add(lblLicenceInfo);
			Controls.Add(gb_NewKey);
			Controls.Add(gb_Registieung);
			Controls.Add(cmd_MeasTest3Minuten);
			Controls.Add(cmd_RemoveNoLicensDevices);
			Controls.Add(cmdOk);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLizenz";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Load += new EventHandler(frmLizenz_Load);
			ResumeLayout(false);
		}
		#endregion
	}
}
