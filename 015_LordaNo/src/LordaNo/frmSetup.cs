/*
 * Lets the user edit the program's stored settings across tabs for language, data folders,
 * printer, master security, display, the control interface and measurement options, and writes
 * them back when the dialog is confirmed. On load the form stops the running server if there is
 * one, builds one line/symbol editor per measurement channel, fills the localized texts and then
 * copies values from AppSettings.App and AppSettings.User into the controls. OK calls
 * ValuesSetToParameter, which copies the controls back and saves both settings objects. Some
 * handlers (report bitmap) write to AppSettings.App at once, and the directory pickers keep the
 * full path in the text box Tag while the Text shows a shortened form.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using System.Globalization;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using System.Collections.Generic;
using ZaldeRel.Contracts.Enums;
using System.Drawing;
using LordaNo.Dialoge;
using LordaNo.Meas.Konfig;

namespace LordaNo
{
	/// <summary>
	/// Settings dialog built on TemplateDialogForm; the overrides ValuesSetToDialog,
	/// ValuesSetToParameter and UpdateLanguageUI carry the load, store and localization steps.
	/// </summary>
	public class frmSetup : TemplateDialogForm
	{
        /// <summary>
        /// One editor per measurement channel, created by InitTabs; index i holds channel i+1, and
        /// the load/store loops index it from 0 to AppSettings.App.MeasChanels - 1.
        /// </summary>
        private uctrMeasChanelConfigLineSymbol[] arUctLineSymbols;
		/// <summary>
		/// Height of the control-interface group box as laid out by the designer, captured in the
		/// constructor so every interface choice can restore it.
		/// </summary>
		private int gbHeigtOrg;

		private TabControl tab;
		private TabPage tpInternational;
		private GroupBox grpZahlen;
		private TextBox txtDezimaltrennzeichen;
		private Label labDezimaltrennzeichen;
		private GroupBox grpSprache;
		private TextBox txtBetriebssystemLand;
		private TextBox txtBetriebssystemCode;
		private Label labSpracheBetriebssystem;
		private ZaldeRel.Bases.UI.QUAREBEXCombobox cboSpracheDerHilfe;
		private ZaldeRel.Bases.UI.QUAREBEXCombobox cboSprache;
		private Label labSpracheDerHilfe;
		private Label labProgrammsprache;
		private TabPage tpDatenablage;
		private GroupBox grpDatenverzeichnisse;
		private Button cmdDatenablageRohdaten;
		private TextBox txtDatenablageRohdaten;
		private Label labDatenablageParameter;
		private Button cmdDatenablageParameter;
		private TextBox txtDatenablageParameter;
		private TabPage tpDrucker;
		private GroupBox grpFootnote;
		private TextBox txtFootnote;
		private GroupBox grpDruckerBitmap;
		private Label labDruckerBitmapText;
		private Button cmdBitmapEntfernen;
		private Button cmdBitmapAendern;
		private PictureBox picBitmap;
		private GroupBox grpDruckerauswahl;
		private Label labAktuellerDrucker;
		private ZaldeRel.Bases.UI.QUAREBEXCombobox cboPrinter;
		private TabPage tpSicherheit;
		private TabPage tpDarstellung;
		private GroupBox grpDarstellungMeldungstexte;
		private CheckBox chkDarstellungMeldungstexteAenderungen;
		private TabPage tpControl;
		private CheckBox cbDatenablageRohdaten;
		private CheckBox cbDatenablageExcel;
		/// <summary>
		/// Optional digital I/O editor; every use is guarded by a null check, and it is disposed
		/// when the interface choice switches to off or Ethernet.
		/// </summary>
		public IFAControlServerDigiIOControl digiIo;
		private GroupBox grpSchnittstelle;
		private System.Windows.Forms.Label labInterface;
		private System.Windows.Forms.ComboBox cboControlPort;
		private System.Windows.Forms.Panel panControlSeriel;
		private System.Windows.Forms.Label labBaudrate;
		private System.Windows.Forms.ComboBox cboControlBaudrate;
		private System.Windows.Forms.Panel panControlEthernet;
		private Label lblControlEthernetPort;
        private TabControl tab_Security;
        private TabPage Sec_tp_Master;
        private TabPage Sec_tp_UserRechte;
        private GroupBox grpMasterEinstellungen;
        private Label labPasswortManipuliert;
        private Label labMasterpasswort;
        private TextBox txtMasterpasswort;
        private Label labFirma;
        private Label labName;
        private TextBox txtFirma;
        private TextBox txtMasterName;
        private Button cmdMasterPwdChange;
        private CheckBox cbSecExtendetUserSecurity;
        private GroupBox Sec_gb_NormUserRights;
        private LordaNo.Dialoge.uctrlUserRights uctrlUserRightsNorm;
        private LordaNo.Dialoge.uctrlUserVerwaltung uctrlUserVerwaltung1;
		private Button cmdMasterPwdKill;
        private NumUpDownEx nudEhternetControlPort;
        private CheckBox chkControlUseCRLF;
        private LordaNo.Meas.Konfig.uctrMeasDivSettings uctrMeasDivSettings1;
        private GroupBox grbLinesAndSymbols;
        private TabControl Meas_Tab_Chanels;
        private TabPage MEAS_tp_Options_Line;
        private LordaNo.Meas.Konfig.uctrMeasLines uctrMeasLines1;
        private TabPage MEAS_tp_Options_Chanels;
        private TabControl Meas_Tab_Chanels_LinesSymbols;
        private CheckBox chkDarstellungMessageBoxBeforeTransmition;
        private GroupBox grpInterfaceCommon;
        private CheckBox chkDeletePortsAfterDeviceSearch;
        private TabPage tp_Other;
        private GroupBox grmMeasurementMode;
        private NumUpDownEx numMeasmodeMaxValueCount;
        private Label labMeasmodeMaxValueCount;
        private CheckBox chkDarstellungMessageBoxUnsupportedMeasDevices;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the designer layout, then records the group height and removes the
        /// user-management tab, which cbSecExtendetUserSecurity_CheckedChanged adds back on demand.
        /// </summary>
        public frmSetup()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since the height is the designer value that
            // cboControlPort_SelectedIndexChanged restores.
            gbHeigtOrg = this.grpSchnittstelle.Height;
            // Hidden until extended user security is checked; ValuesSetToDialog sets that
            // checkbox, which re-adds the page if the stored mode is nonzero.
            this.tab_Security.TabPages.Remove(this.Sec_tp_UserRechte);

            // Non-master users never see the security tab; the controls still exist, so
            // ValuesSetToDialog and ValuesSetToParameter read and write them regardless.
            if (AppSettings.App.IsMaster == false) this.tab.TabPages.Remove(this.tpSicherheit);
        }

		/// <summary>
		/// Load order matters: InitTabs must create the channel editors before ValuesSetToDialog
		/// indexes them, and UpdateLanguageUI clears and refills the language combos, so it must
		/// run before their SelectedIndex is set.
		/// </summary>
		private void frmSetup_Load(object sender, System.EventArgs e)
		{
            if (AppGlobal.ServerLogic != null)
            {
                // The server is stopped before any settings are shown.
                AppGlobal.ServerLogic.StopServer();
            }

			InitTabs();

			UpdateLanguageUI();
			ValuesSetToDialog();
		}

        /// <summary>
        /// Creates one tab page per configured channel inside the channels tab control, each filled
        /// by a docked editor. Example: MeasChanels = 3 gives tabs "1", "2", "3" and
        /// arUctLineSymbols[0..2].
        /// </summary>
        private void InitTabs()
        {
            int nMaxChannel = AppSettings.App.MeasChanels;

            // The array length fixes how many channels the load and save loops can touch;
            // MeasChanels is read again there, so it must not change while the dialog is open.
            arUctLineSymbols = new uctrMeasChanelConfigLineSymbol[nMaxChannel];

            TabPage tabPage;
            uctrMeasChanelConfigLineSymbol uct;
            for (int i = 0; i < nMaxChannel; i++)
            {
                uct = new uctrMeasChanelConfigLineSymbol();
                uct.Dock = DockStyle.Fill;
                this.arUctLineSymbols[i] = uct;
                tabPage = new TabPage((i + 1).ToString());
                tabPage.UseVisualStyleBackColor = true;
                tabPage.Controls.Add(uct);
                this.Meas_Tab_Chanels_LinesSymbols.TabPages.Add(tabPage);
            }
        }
        
        /// <summary>
        /// Enables or disables the normal-user rights group, the reset button and the
        /// extended-security checkbox together; false is used while no master password is set.
        /// </summary>
        private void SetSecurityEnabled(bool State)
        {
            this.Sec_gb_NormUserRights.Enabled = State;
            this.cmdMasterPwdKill.Enabled = State;
            this.cbSecExtendetUserSecurity.Enabled = State;
        }

        /// <summary>
        /// OK only stores values; closing the dialog is left to the base form.
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            ValuesSetToParameter();
        }

        /// <summary>
        /// Lets the user pick a .bmp report logo, starting in the common application data folder;
        /// cancelling returns before any state is touched.
        /// </summary>
        private void cmdBitmapAendern_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.CheckPathExists = true;
            dlg.CheckFileExists = true;
            dlg.InitialDirectory = AppSettings.App.AppCommonApplicationData;
            dlg.DefaultExt = "bmp";
            dlg.Filter = ZaldeRel.Resources.Properties.Resources.ReportBitmapDlgTyp + " (*.bmp)|*.bmp";
            dlg.Title = ZaldeRel.Resources.Properties.Resources.ReportBitmapDlgTile;

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Written straight into AppSettings.App, not held until OK. If the file cannot be
                // loaded the exception is swallowed and the previous bitmap stays.
                AppSettings.App.ReportBitmap = Image.FromFile(dlg.FileName);
            }
            catch
            {
            }
            finally
            {
                // The finally block always resyncs the preview and the two buttons from
                // IsCustomReportBitmap, so the UI matches the stored state whether or not loading
                // succeeded.
                this.picBitmap.Image = AppSettings.App.ReportBitmap;
                // Change is enabled only while no custom bitmap is set, and remove only while one
                // is, so exactly one of the two buttons is active.
                this.cmdBitmapAendern.Enabled = !AppSettings.App.IsCustomReportBitmap;
                this.cmdBitmapEntfernen.Enabled = AppSettings.App.IsCustomReportBitmap;
            }
        }

        /// <summary>
        /// Clears the custom report bitmap by assigning null to the setting; the finally block then
        /// shows whatever image AppSettings.App.ReportBitmap returns afterwards.
        /// </summary>
        private void cmdBitmapEntfernen_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.picBitmap.Image = null;
                AppSettings.App.ReportBitmap = null;
            }
            catch
            {
            }
            finally
            {
                this.picBitmap.Image = AppSettings.App.ReportBitmap;
                this.cmdBitmapAendern.Enabled = !AppSettings.App.IsCustomReportBitmap;
                this.cmdBitmapEntfernen.Enabled = AppSettings.App.IsCustomReportBitmap;
            }
        }

        private void cboSprache_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Asks for the device parameter folder starting at the stored one; on cancel GetPath
        /// returns null and the previous Tag and Text stay.
        /// </summary>
        private void cmdDatenablageParameter_Click(object sender, System.EventArgs e)
        {
            string sPath = GetPath(ZaldeRel.Resources.Properties.Resources.Setup_OrdnerGeraeteparameter, AppSettings.App.Directories_Param);
            if (sPath != null)
            {
                // The full path goes into Tag because ValuesSetToParameter reads Tag; Text only
                // shows the shortened path from GetLimitedPath.
                txtDatenablageParameter.Tag = sPath;

                txtDatenablageParameter.Text = QUAREBEXPathHelper.GetLimitedPath(sPath);
            }
        }

        /// <summary>
        /// Same pattern as the parameter folder: Tag holds the full raw-data path for saving, Text
        /// a shortened display.
        /// </summary>
        private void cmdDatenablageRohdaten_Click(object sender, System.EventArgs e)
        {
            string sPath = GetPath(ZaldeRel.Resources.Properties.Resources.Setup_OrdnerRawDateien, AppSettings.App.DirectoriesData);
            if (sPath != null)
            {
                txtDatenablageRohdaten.Tag = sPath;

                txtDatenablageRohdaten.Text = QUAREBEXPathHelper.GetLimitedPath( sPath );
            }
        }

        /// <summary>
        /// After a successful password dialog the new password goes into the hidden-character text
        /// box, the tamper warning is hidden and the security controls are re-enabled; it is
        /// persisted only on OK.
        /// </summary>
        private void cmdMasterPwdChange_Click(object sender, System.EventArgs e)
        {
            ChangePasswordDialogForm dlg = new ChangePasswordDialogForm(false);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtMasterpasswort.Visible = true;
                txtMasterpasswort.Text = dlg.NewPassword;
                labPasswortManipuliert.Visible = false;
                SetSecurityEnabled(true);
            }
        }

        /// <summary>
        /// After a Yes confirmation, resets master security: unchecks extended security (its
        /// handler then hides the user tab), stores the no-password marker in the text box and
        /// disables the security controls.
        /// </summary>
        private void cmdMasterPwdKill_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show(ZaldeRel.Resources.Properties.Resources.SETUP_MasterPwdZuruecksetzen,
                ZaldeRel.Resources.Properties.Resources.SETUP_MasterPwdZuruecksetzenTitel,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.txtMasterpasswort.Visible = false;
                this.labPasswortManipuliert.Visible = false;

                this.cbSecExtendetUserSecurity.Checked = false;

                // Same marker that ValuesSetToDialog checks to start with security disabled;
                // ValuesSetToParameter stores it as the master password on OK.
                this.txtMasterpasswort.Text = "_NONE_PWD_";
                SetSecurityEnabled(false);
            }
        }

        /// <summary>
        /// The Excel option depends on raw data logging: it is disabled while raw data is off, but
        /// its Checked state is kept and still saved.
        /// </summary>
        private void cbDatenablageRohdaten_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbDatenablageExcel.Enabled = this.cbDatenablageRohdaten.Checked;
        }

        /// <summary>
        /// Switches between simple and extended user security: checked hides the normal-rights
        /// group and shows the user-management tab, unchecked does the reverse.
        /// </summary>
        private void cbSecExtendetUserSecurity_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.cbSecExtendetUserSecurity.Checked)
            {
                this.Sec_gb_NormUserRights.Visible = false;
                // Contains guards keep the page from being added twice or removed when it is
                // already absent, since the handler also fires from code.
                if (!this.tab_Security.TabPages.Contains(this.Sec_tp_UserRechte))
                {
                    this.tab_Security.TabPages.Add(this.Sec_tp_UserRechte);
                }
            }
            else
            {
                this.Sec_gb_NormUserRights.Visible = true;
                if (this.tab_Security.TabPages.Contains(this.Sec_tp_UserRechte))
                {
                    this.tab_Security.TabPages.Remove(this.Sec_tp_UserRechte);
                }
            }
        }

        /// <summary>
        /// Fills the printer combo with the installed printers and selects the saved printer name.
        /// Example: printers A, B, C with saved name "B" select index 1; a name not found selects
        /// index 0.
        /// </summary>
        private void PopulateInstalledPrintersCombo()
        {
            // Add list of installed printers found to the combo box.
            string installedPrinter;
            string strDefault = "";
            int nDefault = -1;

            // The saved name comes from the per-user settings, not the application settings.
            strDefault = AppSettings.User.PrinterName;

            try
            {
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    installedPrinter = PrinterSettings.InstalledPrinters[i];
                    this.cboPrinter.Items.Add(installedPrinter);
                    // Exact, case-sensitive match; the last match wins if a name repeats.
                    if (installedPrinter == strDefault) nDefault = i;
                }
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    // With no printers the placeholder text is the only entry;
                    // ValuesSetToParameter skips saving when the placeholder is selected, so the
                    // stored printer name is kept.
                    this.cboPrinter.Items.Add(ZaldeRel.Resources.Properties.Resources.Setup_No_SystemPrinter);
                    nDefault = 0;
                }

                // Set the combo box to the first printer in the list.
                if (nDefault == -1) nDefault = 0;
                this.cboPrinter.SelectedIndex = nDefault;
            }
            catch
            {
                // Any exception while enumerating printers falls back to the same placeholder
                // entry.
                this.cboPrinter.Items.Add(ZaldeRel.Resources.Properties.Resources.Setup_No_SystemPrinter);
                this.cboPrinter.SelectedIndex = 0;
            }

        }

		/// <summary>
		/// Shows a folder browser with the given caption, preselecting StartPath only when it is
		/// non-empty; returns the chosen path, or null when the user cancels.
		/// </summary>
		private string GetPath(string DlgDescription, string StartPath)
		{
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = DlgDescription;
            if (StartPath != null && StartPath.Length > 0) fd.SelectedPath = StartPath;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                return fd.SelectedPath;
            }
            else return null;
		}


        /// <summary>
        /// Opens the help topic for the selected tab by comparing tab page names; any tab not
        /// listed, including International, falls back to the International topic.
        /// </summary>
        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            if (this.tab.SelectedTab.Name == tpDatenablage.Name)
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Ablage");
            else if (this.tab.SelectedTab.Name == tpDrucker.Name)
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Drucker");
            else if (this.tab.SelectedTab.Name == tpDarstellung.Name)
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Darstellung");
            else if (this.tab.SelectedTab.Name == tpSicherheit.Name)
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Sicherheit");
            else if (this.tab.SelectedTab.Name == tpControl.Name)
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Steuerung");
            else if (this.tab.SelectedTab.Name == tp_Other.Name )
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_Sonstiges");
            else
                AppSettings.ShowHelpRes(this, "HELP_Dialog_Setup_International");
        }

        /// <summary>
        /// Shows the settings panel that matches the chosen interface. Index 0 is always the off
        /// entry because ValuesSetToDialog adds it first, and the Ethernet entry is matched by its
        /// localized text.
        /// </summary>
        private void cboControlPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cboControlPort.SelectedIndex == 0)
            {
                this.panControlSeriel.Visible = false;
                this.panControlEthernet.Visible = false;
                this.chkControlUseCRLF.Visible = false;
                // Every branch restores the designer height captured in the constructor.
                this.grpSchnittstelle.Height = this.gbHeigtOrg;

                // Off and Ethernet dispose the digital I/O editor if one exists; the serial branch
                // leaves it alone.
                if (this.digiIo != null) this.digiIo.Dispose();
            }
            else if (cboControlPort.Text == ZaldeRel.Resources.Properties.Resources.SETUP_Control_Ethernet)
            {
                this.panControlSeriel.Visible = false;
                this.panControlEthernet.Visible = true;
                this.panControlEthernet.Enabled = true;
                this.chkControlUseCRLF.Visible = true;
                this.grpSchnittstelle.Height = this.gbHeigtOrg;

                if (this.digiIo != null) this.digiIo.Dispose();
            }
            else
            {
                // Any entry other than off or Ethernet is treated as a serial port; when no baud
                // rate is selected, the fourth entry of the baud list is selected.
                if (this.cboControlBaudrate.SelectedIndex == -1)
                {
                    this.cboControlBaudrate.SelectedIndex = 3;
                }
                this.panControlSeriel.Visible = true;
                this.panControlSeriel.Enabled = true;
                this.panControlEthernet.Visible = false;
                this.chkControlUseCRLF.Visible = true;
                this.grpSchnittstelle.Height = this.gbHeigtOrg;
            }
        }

		/// <summary>
		/// Copies every stored setting into the controls. Assigning combo Text or SelectedIndex and
		/// checkbox Checked fires the change handlers, so panels and tabs update as values are set.
		/// </summary>
		protected override bool ValuesSetToDialog()
		{
			this.cboControlBaudrate.Items.Clear();
            // Replaces the designer's baud list with the rates from GetSupportetBaudRates; serial
            // selection and the default index in the port handler rely on this list.
            this.cboControlBaudrate.Items.AddRange(DefaultDeviceSettings.GetSupportetBaudRates());

			this.cboControlPort.Items.Clear();
			// Off then Ethernet are added first so they sit at indexes 0 and 1; the port handler
			// treats index 0 as off.
			this.cboControlPort.Items.Add(ZaldeRel.Resources.Properties.Resources.SETUP_Control_OFF);
            this.cboControlPort.Items.Add(ZaldeRel.Resources.Properties.Resources.SETUP_Control_Ethernet);
			// In server mode with a plain serial port, the stored port name is listed ahead of the
			// names from GetFreePortsListe, so the Text assignment below can select it.
			if (AppSettings.App.ControlMode == EFAComEnumsMode.Server &&    AppSettings.App.ControlPortTyp == EFAComEnumsTyp.Port)
				this.cboControlPort.Items.Add(AppSettings.App.ControlSerialPortSettings.Name);
			this.cboControlPort.Items.AddRange(LordaNo.Settings.DefaultSettings.GetFreePortsListe());


            // Selects the stored interface: serial types by port name plus baud rate, TCP/UDP
            // server as Ethernet with its port number, digital I/O by its label text; any other
            // type or a non-server mode selects off.
            if (AppSettings.App.ControlMode == EFAComEnumsMode.Server)
			{
				switch (AppSettings.App.ControlPortTyp)
				{
					case EFAComEnumsTyp.Port:
					case EFAComEnumsTyp.USBPort:
						this.cboControlPort.Text = AppSettings.App.ControlSerialPortSettings.Name;
						this.cboControlBaudrate.Text = AppSettings.App.ControlSerialPortSettings.BaudRate.ToString();
						break;

                    case EFAComEnumsTyp.UDPServer:
                    case EFAComEnumsTyp.TCPServer:
                        this.cboControlPort.Text = ZaldeRel.Resources.Properties.Resources.SETUP_Control_Ethernet;
                        // The numeric control's designer range is 1 to 99999; a stored port
                        // outside it makes this assignment throw.
                        this.nudEhternetControlPort.Value = AppSettings.App.ControlTCPPortSettings;
						break;
					
                    case EFAComEnumsTyp.DigiIO:
                        this.cboControlPort.Text = AppSettings.App.SETUp_Control_DigiIO;
						break;

					default:
						this.cboControlPort.SelectedIndex = 0;
						break;
				}
			}
			else
			{
				this.cboControlPort.SelectedIndex = 0;
			}

            this.chkControlUseCRLF.Checked = AppSettings.App.ControlUseSuffix;
            this.chkDeletePortsAfterDeviceSearch.Checked = AppSettings.App.DeleteUnusedPortsAfterDeviceSearch;

			// The stored language values are used as list indexes, so they must stay within the
			// items UpdateLanguageUI adds (three program languages, two help languages).
			this.cboSprache.SelectedIndex = AppSettings.App.ProgrammSprache;
			this.cboSpracheDerHilfe.SelectedIndex = AppSettings.App.HilfeSprache;

			// Shows the current culture's display name and its numeric LCID as read-only
			// information.
			this.txtBetriebssystemLand.Text=CultureInfo.CurrentCulture.DisplayName;
			this.txtBetriebssystemCode.Text=CultureInfo.CurrentCulture.LCID.ToString();

			// Only the first character of the currency decimal separator is examined: '.' and ','
			// map to localized names, anything else is shown raw. Example: a culture using ","
			// shows Setup_Dezimal_Komma.
			switch (NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator.ToCharArray()[0] )
			{
					case '.': this.txtDezimaltrennzeichen.Text = ZaldeRel.Resources.Properties.Resources.Setup_Dezimal_Punkt;
						break;
					case ',': this.txtDezimaltrennzeichen.Text =  ZaldeRel.Resources.Properties.Resources.Setup_Dezimal_Komma;
						break;
					default: this.txtDezimaltrennzeichen.Text = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
						break;
			}

			this.cbDatenablageRohdaten.Checked = AppSettings.App.IsLoggerRawData;
			this.cbDatenablageExcel.Checked = AppSettings.App.IsLoggerExeclData;

			this.txtDatenablageParameter.Tag = AppSettings.App.Directories_Param;
			// Tag keeps the full directory for saving while Text shows the shortened path.
			this.txtDatenablageParameter.Text = QUAREBEXPathHelper.GetLimitedPath(txtDatenablageParameter.Tag.ToString());

			this.txtDatenablageRohdaten.Tag = AppSettings.App.DirectoriesData;
			this.txtDatenablageRohdaten.Text = QUAREBEXPathHelper.GetLimitedPath(txtDatenablageRohdaten.Tag.ToString());

            // Sicherheit - Masterrechte
            if (AppSettings.App.MasterPasswort == "_NONE_PWD_")
            {
                // The marker written by the reset button means no master password, so the security
                // controls start disabled.
                this.SetSecurityEnabled(false);
            }

            this.txtMasterName.Text = AppSettings.App.MasterName;
            this.txtFirma.Text = AppSettings.App.Company;
            this.txtMasterpasswort.Text = AppSettings.App.MasterPasswort;
            // The stored password is compared with one fixed literal; on a match the red warning
            // label is shown.
            if (AppSettings.App.MasterPasswort == "91-92-P001_!LordaNo!") this.labPasswortManipuliert.Visible = true;
            // Any nonzero security mode counts as extended; setting Checked triggers the handler
            // that re-adds the user-management tab.
            this.cbSecExtendetUserSecurity.Checked = (AppSettings.App.UserSecurityMode != 0);

            // Sicherheit - einzelne Benutzer
            this.uctrlUserRightsNorm.User = new QUAREBEXUser("", "", AppSettings.App.UserRights);

            // sonstige Parameter
            List<QUAREBEXUser> lstUser = new List<QUAREBEXUser>();
            // A new list is passed, filled from the stored users when there are any, so the
            // control never receives the object held in AppSettings.App.Users; the result is
            // assigned back only on OK.
            if (AppSettings.App.Users != null)
                lstUser.AddRange(AppSettings.App.Users);
            this.uctrlUserVerwaltung1.UserList = lstUser;

            // Printer entries are added without clearing the combo first.
            this.PopulateInstalledPrintersCombo();
            this.picBitmap.Image = AppSettings.App.ReportBitmap;
            cmdBitmapAendern.Enabled = !AppSettings.App.IsCustomReportBitmap;
            cmdBitmapEntfernen.Enabled = AppSettings.App.IsCustomReportBitmap;

            this.txtFootnote.Text = AppSettings.App.Footnote;

            this.chkDarstellungMeldungstexteAenderungen.Checked = AppSettings.User.MessageSettingsChanged;
            this.chkDarstellungMessageBoxBeforeTransmition.Checked = AppSettings.User.ShowMessageTransmitParameter;
            // Stored as an int: only 1 checks the box. Example: a stored 2 shows unchecked and is
            // saved back as 0.
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.Checked = (AppSettings.User.ShowUnsupportedMeasurementDevicesMessage == 1 ? true : false);

            // The two embedded measurement controls load their own values through their own
            // ValuesSetToDialog.
            this.uctrMeasDivSettings1.ValuesSetToDialog();
            this.uctrMeasLines1.ValuesSetToDialog();

            // One symbol and line style per channel; the style arrays and arUctLineSymbols must
            // have at least MeasChanels entries.
            for (int i = 0; i < AppSettings.App.MeasChanels; i++)
            {
                this.arUctLineSymbols[i].SymbolStyle  = AppSettings.App.MeasGraphChanelSymbolStyles[i];
                this.arUctLineSymbols[i].LineStyle = AppSettings.App.MeasGraphChanelLineStyles[i];
            }

            // The designer range is 10000 to 9999999; a stored count outside it makes this
            // assignment throw.
            this.numMeasmodeMaxValueCount.Value = (decimal)AppSettings.App.MeasGraphHistoryPointsCount;

			return true;
		}


		/// <summary>
		/// Places the digital I/O editor inside the interface group near its bottom edge and loads
		/// the stored input and output assignments into it. Example: group height 163 and editor
		/// height 40 give y = 118, with X moved 5 pixels right.
		/// </summary>
		private void ParameterToDigiIO()
		{
			if (this.digiIo != null)
			{
								
				Control ctr = this.digiIo as Control;
				
				int x = ctr.Location.X + 5;
				int y = this.grpSchnittstelle.Height - ctr.Height -5;

				ctr.Location = new Point(x, y);
				this.grpSchnittstelle.Controls.Add(ctr);
				
				this.digiIo.InputStartMeas = AppSettings.App.InputStartMeas;
				this.digiIo.InputEndeMeas= AppSettings.App.InputStopMeas;
				this.digiIo.OutputMeasAktiv = AppSettings.App.OutputMeasActive;
				this.digiIo.OutputMeasAufzeichnungAktiv = AppSettings.App.OutputMeasRecordingActive;

			}
		}


		/// <summary>
		/// Copies the controls back into the settings, then saves both settings objects. Everything
		/// runs in one try block: if a step throws, the exception is swallowed, later assignments
		/// are skipped, and Save still stores what was already assigned.
		/// </summary>
		protected override bool ValuesSetToParameter()
		{
            try
            {
                // The interface type is chosen from the combo text: off, Ethernet, the digital I/O
                // label, otherwise a serial port name.
                if (cboControlPort.Text != ZaldeRel.Resources.Properties.Resources.SETUP_Control_OFF)
                {
                    AppSettings.App.ControlMode = EFAComEnumsMode.Server;
                    if (this.cboControlPort.Text == ZaldeRel.Resources.Properties.Resources.SETUP_Control_Ethernet)
                    {
                        AppSettings.App.ControlPortTyp = EFAComEnumsTyp.TCPServer;
                        // The numeric value is truncated to int; the designer range keeps it
                        // between 1 and 99999.
                        AppSettings.App.ControlTCPPortSettings = (int)this.nudEhternetControlPort.Value;
                    }
                    else if (this.cboControlPort.Text == AppSettings.App.SETUp_Control_DigiIO)
                    {
                        AppSettings.App.ControlPortTyp = EFAComEnumsTyp.DigiIO;
                        this.DigiIoToParameter();
                    }
                    else
                    {
                        // Port type is set before the new settings object, because Typ below is
                        // copied from it.
                        AppSettings.App.ControlPortTyp = EFAComEnumsTyp.Port;
                        AppSettings.App.ControlSerialPortSettings = new QUAREBEXComInterfaceSettings();
                        AppSettings.App.ControlSerialPortSettings.Para = 0;
                        AppSettings.App.ControlSerialPortSettings.Typ = (int)AppSettings.App.ControlPortTyp;
                        AppSettings.App.ControlSerialPortSettings.Name = cboControlPort.Text;
                        // int.Parse throws when no baud rate is selected, which ends the try block
                        // here.
                        AppSettings.App.ControlSerialPortSettings.BaudRate = int.Parse(cboControlBaudrate.Text);
                    }

                    // The CR/LF suffix flag is stored only when an interface is active; choosing
                    // off keeps the previous value.
                    AppSettings.App.ControlUseSuffix = this.chkControlUseCRLF.Checked;
                }
                else AppSettings.App.ControlMode = EFAComEnumsMode.OFF;

                AppSettings.App.DeleteUnusedPortsAfterDeviceSearch = this.chkDeletePortsAfterDeviceSearch.Checked;

                // Casting to byte turns a SelectedIndex of -1 into 255.
                AppSettings.App.ProgrammSprache = (byte)cboSprache.SelectedIndex;
                AppSettings.App.HilfeSprache = (byte)cboSpracheDerHilfe.SelectedIndex;

                // Sicherheit
                AppSettings.App.MasterName = this.txtMasterName.Text;
                // A master user's own account name follows the edited master name.
                if (AppSettings.App.IsMaster && AppSettings.App.UserCurrent.Username != AppSettings.App.MasterName)
                    AppSettings.App.UserCurrent.Username = AppSettings.App.MasterName;
                AppSettings.App.Company = this.txtFirma.Text;
                // Stores whatever the text box holds, including the no-password marker written by
                // the reset button.
                AppSettings.App.MasterPasswort = this.txtMasterpasswort.Text;
                AppSettings.App.UserRights = this.uctrlUserRightsNorm.User.Rights;
                AppSettings.App.UserSecurityMode = (this.cbSecExtendetUserSecurity.Checked) ? 1 : 0;
                AppSettings.App.Users = this.uctrlUserVerwaltung1.UserList;

                AppSettings.App.IsLoggerRawData = this.cbDatenablageRohdaten.Checked;
                AppSettings.App.IsLoggerExeclData = this.cbDatenablageExcel.Checked;

                // Tag holds the full path set by ValuesSetToDialog or the folder buttons; Text is
                // only the shortened display.
                AppSettings.App.Directories_Param = this.txtDatenablageParameter.Tag.ToString();
                AppSettings.App.DirectoriesData = this.txtDatenablageRohdaten.Tag.ToString();

                // The placeholder entry is never saved as a printer name.
                if (this.cboPrinter.Text != ZaldeRel.Resources.Properties.Resources.Setup_No_SystemPrinter)
                    AppSettings.User.PrinterName = this.cboPrinter.Text;

                AppSettings.App.Footnote = this.txtFootnote.Text;

                AppSettings.User.MessageSettingsChanged = this.chkDarstellungMeldungstexteAenderungen.Checked;
                AppSettings.User.ShowMessageTransmitParameter = this.chkDarstellungMessageBoxBeforeTransmition.Checked;
                AppSettings.User.ShowUnsupportedMeasurementDevicesMessage = (this.chkDarstellungMessageBoxUnsupportedMeasDevices.Checked ? 1 : 0);
                
                this.uctrMeasDivSettings1.ValuesSetToParameter();
                this.uctrMeasLines1.ValuesSetToParameter();

                // Writes back one symbol and line style per channel from the editors built by
                // InitTabs.
                for (int i = 0; i < AppSettings.App.MeasChanels; i++)
                {
                    AppSettings.App.MeasGraphChanelSymbolStyles[i] = (this.arUctLineSymbols[i].SymbolStyle);
                    AppSettings.App.MeasGraphChanelLineStyles[i] = (this.arUctLineSymbols[i].LineStyle);
                }

                AppSettings.App.MeasGraphHistoryPointsCount = (int)numMeasmodeMaxValueCount.Value;
            }
            catch
            {
            }

			// Both settings objects are saved even when the try block ended early.
			AppSettings.App.Save();
            AppSettings.User.Save();

			return true;
		}

		/// <summary>
		/// Reverse of ParameterToDigiIO: copies the editor's input and output assignments into the
		/// application settings; does nothing without an editor.
		/// </summary>
		private void DigiIoToParameter()
		{
			if (this.digiIo != null)
			{
				AppSettings.App.InputStartMeas = this.digiIo.InputStartMeas;
				AppSettings.App.InputStopMeas= this.digiIo.InputEndeMeas;
				AppSettings.App.OutputMeasActive = this.digiIo.OutputMeasAktiv;
				AppSettings.App.OutputMeasRecordingActive = this.digiIo.OutputMeasAufzeichnungAktiv;

			}
		}

		/// <summary>
		/// Replaces every caption with the resource text for the current language inside one
		/// SuspendLayout/ResumeLayout pair so the form lays out once.
		/// </summary>
		protected override bool UpdateLanguageUI()
		{
			this.SuspendLayout();

			this.Text = ZaldeRel.Resources.Properties.Resources.SETUP_frmSetup;
			this.tpInternational.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tpInternational;
			this.grpZahlen.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpZahlen;
			this.labDezimaltrennzeichen.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labDezimaltrennzeichen;
			this.grpSprache.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpSprache;
			this.labSpracheBetriebssystem.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labSpracheBetriebssystem;
			
			// Clearing the language combos drops their selection, so ValuesSetToDialog must run
			// afterwards to reselect the stored indexes.
			this.cboSpracheDerHilfe.Items.Clear();
			this.cboSpracheDerHilfe.Items.AddRange( new object[] {
				ZaldeRel.Resources.Properties.Resources.SETUP_cboSpracheDerHilfe_ListItem_0,
				ZaldeRel.Resources.Properties.Resources.SETUP_cboSpracheDerHilfe_ListItem_1});
			
			
			this.cboSprache.Items.Clear();
			this.cboSprache.Items.AddRange(new object[] {
				ZaldeRel.Resources.Properties.Resources.SETUP_cboSprache_ListItem_0,
				ZaldeRel.Resources.Properties.Resources.SETUP_cboSprache_ListItem_1,
				ZaldeRel.Resources.Properties.Resources.SETUP_cboSprache_ListItem_2});
		
			this.labSpracheDerHilfe.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labSpracheDerHilfe;
			this.labProgrammsprache.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labProgrammsprache;
			this.tpDatenablage.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tpDatenablage;
			this.grpDatenverzeichnisse.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpDatenverzeichnisse;
            this.cbDatenablageExcel.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cbDatenablageExcel; ;
            this.cbDatenablageRohdaten.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cbDatenablageRohdaten;
			this.labDatenablageParameter.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labDatenablageParameter;
			this.tpDrucker.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tpDrucker;
			this.grpFootnote.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpFootnote;
			this.grpDruckerBitmap.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpDruckerBitmap;
			this.labDruckerBitmapText.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labDruckerBitmapText;
			this.cmdBitmapEntfernen.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cmdBitmapEntfernen;
			this.cmdBitmapAendern.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cmdBitmapAendern;
			this.grpDruckerauswahl.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpDruckerauswahl;
			this.labAktuellerDrucker.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labAktuellerDrucker;
            this.tpSicherheit.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tpSicherheit;
            this.Sec_tp_Master.Text = ZaldeRel.Resources.Properties.Resources.SETUP_Sec_tp_Master;
            this.Sec_tp_UserRechte.Text = ZaldeRel.Resources.Properties.Resources.SETUP_Sec_tp_Users;
            this.grpMasterEinstellungen.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpMasterEinstellungen;
            this.Sec_gb_NormUserRights.Text = ZaldeRel.Resources.Properties.Resources.SETUP_Sec_gb_NormUserRights;
            this.cbSecExtendetUserSecurity.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cbSecExtendetUserSecurity;
            this.cmdMasterPwdChange.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cmdMasterPwdChange;
            this.cmdMasterPwdKill.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cmdMasterPwdKill;
            this.labPasswortManipuliert.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labPasswortManipuliert;
            this.labMasterpasswort.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labMasterpasswort;
            this.labFirma.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labFirma;
            this.labName.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labName;
			this.tpDarstellung.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tpDarstellung;
			this.grpDarstellungMeldungstexte.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpDarstellungMeldungstexte;
			this.chkDarstellungMeldungstexteAenderungen.Text = ZaldeRel.Resources.Properties.Resources.SETUP_chkDarstellungMeldungstexteAenderungen;
            this.chkDarstellungMessageBoxBeforeTransmition.Text = ZaldeRel.Resources.Properties.Resources.SETUP_chkDarstellungMessageBoxBeforeTransmition;
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.Text = ZaldeRel.Resources.Properties.Resources.SETUP_chkDarstellungMeldungstexteNotSupportedMeasDevices;
            this.tpControl.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grpSchnittstelle;
			this.grpSchnittstelle.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tpControl;
            this.grpInterfaceCommon.Text = ZaldeRel.Resources.Properties.Resources.SETUP_Miscellaneous;
            this.chkDeletePortsAfterDeviceSearch.Text = ZaldeRel.Resources.Properties.Resources.SETUP_chkDeletePortsAfterDeviceSearch;
			this.lblControlEthernetPort.Text = ZaldeRel.Resources.Properties.Resources.SETUP_lblControlEthernetPort;
            this.chkControlUseCRLF.Text = ZaldeRel.Resources.Properties.Resources.SETUP_chkControlUseSufix;
			this.labBaudrate.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labBaudrate;
			this.labInterface.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labInterface;
            this.grbLinesAndSymbols.Text = ZaldeRel.Resources.Properties.Resources.SETUP_grbLinesAndSymbols;
            this.MEAS_tp_Options_Line.Text = ZaldeRel.Resources.Properties.Resources.MEAS_OPTIONS_gb_Lines;
            this.MEAS_tp_Options_Chanels.Text = ZaldeRel.Resources.Properties.Resources.MEAS_OPTIONS_tp_Chanels;
            this.tp_Other.Text = ZaldeRel.Resources.Properties.Resources.SETUP_tp_Others;
            this.grmMeasurementMode.Text = ZaldeRel.Resources.Properties.Resources.MEAS_OPTIONS_frmMessbetriebOptionen;
            this.labMeasmodeMaxValueCount.Text = ZaldeRel.Resources.Properties.Resources.MEAS_OPTIONS_MaxMeasPointsGraph;
			this.cmdOk.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cmdOk;
			this.cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.SETUP_cmdCancel;

            this.ResumeLayout();
			return true;
		}
		
		#region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during explicit disposal; the base class
            // then releases the form's own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: creates and places all controls, sets the numeric ranges (port 1 to
        /// 99999, graph points 10000 to 9999999) and wires the Load, OK, Help and control event
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.tab = new System.Windows.Forms.TabControl();
            this.tpInternational = new System.Windows.Forms.TabPage();
            this.grpZahlen = new System.Windows.Forms.GroupBox();
            this.txtDezimaltrennzeichen = new System.Windows.Forms.TextBox();
            this.labDezimaltrennzeichen = new System.Windows.Forms.Label();
            this.grpSprache = new System.Windows.Forms.GroupBox();
            this.txtBetriebssystemLand = new System.Windows.Forms.TextBox();
            this.txtBetriebssystemCode = new System.Windows.Forms.TextBox();
            this.labSpracheBetriebssystem = new System.Windows.Forms.Label();
            this.cboSpracheDerHilfe = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cboSprache = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labSpracheDerHilfe = new System.Windows.Forms.Label();
            this.labProgrammsprache = new System.Windows.Forms.Label();
            this.tpDatenablage = new System.Windows.Forms.TabPage();
            this.grpDatenverzeichnisse = new System.Windows.Forms.GroupBox();
            this.cbDatenablageExcel = new System.Windows.Forms.CheckBox();
            this.cbDatenablageRohdaten = new System.Windows.Forms.CheckBox();
            this.cmdDatenablageRohdaten = new System.Windows.Forms.Button();
            this.txtDatenablageRohdaten = new System.Windows.Forms.TextBox();
            this.labDatenablageParameter = new System.Windows.Forms.Label();
            this.cmdDatenablageParameter = new System.Windows.Forms.Button();
            this.txtDatenablageParameter = new System.Windows.Forms.TextBox();
            this.tpDrucker = new System.Windows.Forms.TabPage();
            this.grpFootnote = new System.Windows.Forms.GroupBox();
            this.txtFootnote = new System.Windows.Forms.TextBox();
            this.grpDruckerBitmap = new System.Windows.Forms.GroupBox();
            this.labDruckerBitmapText = new System.Windows.Forms.Label();
            this.cmdBitmapEntfernen = new System.Windows.Forms.Button();
            this.cmdBitmapAendern = new System.Windows.Forms.Button();
            this.picBitmap = new System.Windows.Forms.PictureBox();
            this.grpDruckerauswahl = new System.Windows.Forms.GroupBox();
            this.labAktuellerDrucker = new System.Windows.Forms.Label();
            this.cboPrinter = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.tpSicherheit = new System.Windows.Forms.TabPage();
            this.tab_Security = new System.Windows.Forms.TabControl();
            this.Sec_tp_Master = new System.Windows.Forms.TabPage();
            this.grpMasterEinstellungen = new System.Windows.Forms.GroupBox();
            this.cmdMasterPwdKill = new System.Windows.Forms.Button();
            this.Sec_gb_NormUserRights = new System.Windows.Forms.GroupBox();
            this.uctrlUserRightsNorm = new LordaNo.Dialoge.uctrlUserRights();
            this.cbSecExtendetUserSecurity = new System.Windows.Forms.CheckBox();
            this.cmdMasterPwdChange = new System.Windows.Forms.Button();
            this.labPasswortManipuliert = new System.Windows.Forms.Label();
            this.txtMasterpasswort = new System.Windows.Forms.TextBox();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.txtMasterName = new System.Windows.Forms.TextBox();
            this.labFirma = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.labMasterpasswort = new System.Windows.Forms.Label();
            this.Sec_tp_UserRechte = new System.Windows.Forms.TabPage();
            this.uctrlUserVerwaltung1 = new LordaNo.Dialoge.uctrlUserVerwaltung();
            this.tpDarstellung = new System.Windows.Forms.TabPage();
            this.grbLinesAndSymbols = new System.Windows.Forms.GroupBox();
            this.Meas_Tab_Chanels = new System.Windows.Forms.TabControl();
            this.MEAS_tp_Options_Line = new System.Windows.Forms.TabPage();
            this.uctrMeasLines1 = new LordaNo.Meas.Konfig.uctrMeasLines();
            this.MEAS_tp_Options_Chanels = new System.Windows.Forms.TabPage();
            this.Meas_Tab_Chanels_LinesSymbols = new System.Windows.Forms.TabControl();
            this.grpDarstellungMeldungstexte = new System.Windows.Forms.GroupBox();
            this.chkDarstellungMessageBoxUnsupportedMeasDevices = new System.Windows.Forms.CheckBox();
            this.chkDarstellungMessageBoxBeforeTransmition = new System.Windows.Forms.CheckBox();
            this.chkDarstellungMeldungstexteAenderungen = new System.Windows.Forms.CheckBox();
            this.uctrMeasDivSettings1 = new LordaNo.Meas.Konfig.uctrMeasDivSettings();
            this.tpControl = new System.Windows.Forms.TabPage();
            this.grpInterfaceCommon = new System.Windows.Forms.GroupBox();
            this.chkDeletePortsAfterDeviceSearch = new System.Windows.Forms.CheckBox();
            this.grpSchnittstelle = new System.Windows.Forms.GroupBox();
            this.chkControlUseCRLF = new System.Windows.Forms.CheckBox();
            this.labInterface = new System.Windows.Forms.Label();
            this.cboControlPort = new System.Windows.Forms.ComboBox();
            this.panControlSeriel = new System.Windows.Forms.Panel();
            this.labBaudrate = new System.Windows.Forms.Label();
            this.cboControlBaudrate = new System.Windows.Forms.ComboBox();
            this.panControlEthernet = new System.Windows.Forms.Panel();
            this.nudEhternetControlPort = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblControlEthernetPort = new System.Windows.Forms.Label();
            this.tp_Other = new System.Windows.Forms.TabPage();
            this.grmMeasurementMode = new System.Windows.Forms.GroupBox();
            this.numMeasmodeMaxValueCount = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labMeasmodeMaxValueCount = new System.Windows.Forms.Label();
            this.tab.SuspendLayout();
            this.tpInternational.SuspendLayout();
            this.grpZahlen.SuspendLayout();
            this.grpSprache.SuspendLayout();
            this.tpDatenablage.SuspendLayout();
            this.grpDatenverzeichnisse.SuspendLayout();
            this.tpDrucker.SuspendLayout();
            this.grpFootnote.SuspendLayout();
            this.grpDruckerBitmap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBitmap)).BeginInit();
            this.grpDruckerauswahl.SuspendLayout();
            this.tpSicherheit.SuspendLayout();
            this.tab_Security.SuspendLayout();
            this.Sec_tp_Master.SuspendLayout();
            this.grpMasterEinstellungen.SuspendLayout();
            this.Sec_gb_NormUserRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserRightsNorm)).BeginInit();
            this.Sec_tp_UserRechte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserVerwaltung1)).BeginInit();
            this.tpDarstellung.SuspendLayout();
            this.grbLinesAndSymbols.SuspendLayout();
            this.Meas_Tab_Chanels.SuspendLayout();
            this.MEAS_tp_Options_Line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasLines1)).BeginInit();
            this.MEAS_tp_Options_Chanels.SuspendLayout();
            this.grpDarstellungMeldungstexte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasDivSettings1)).BeginInit();
            this.tpControl.SuspendLayout();
            this.grpInterfaceCommon.SuspendLayout();
            this.grpSchnittstelle.SuspendLayout();
            this.panControlSeriel.SuspendLayout();
            this.panControlEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEhternetControlPort)).BeginInit();
            this.tp_Other.SuspendLayout();
            this.grmMeasurementMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMeasmodeMaxValueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(539, 458);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(444, 458);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(348, 458);
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Controls.Add(this.tpInternational);
            this.tab.Controls.Add(this.tpDatenablage);
            this.tab.Controls.Add(this.tpDrucker);
            this.tab.Controls.Add(this.tpSicherheit);
            this.tab.Controls.Add(this.tpDarstellung);
            this.tab.Controls.Add(this.tpControl);
            this.tab.Controls.Add(this.tp_Other);
            this.tab.ItemSize = new System.Drawing.Size(0, 20);
            this.tab.Location = new System.Drawing.Point(8, 6);
            this.tab.Multiline = true;
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(572, 446);
            this.tab.TabIndex = 4;
            // 
            // tpInternational
            // 
            this.tpInternational.Controls.Add(this.grpZahlen);
            this.tpInternational.Controls.Add(this.grpSprache);
            this.tpInternational.Location = new System.Drawing.Point(4, 24);
            this.tpInternational.Name = "tpInternational";
            this.tpInternational.Size = new System.Drawing.Size(564, 418);
            this.tpInternational.TabIndex = 0;
            this.tpInternational.Text = "International";
            this.tpInternational.UseVisualStyleBackColor = true;
            // 
            // grpZahlen
            // 
            this.grpZahlen.Controls.Add(this.txtDezimaltrennzeichen);
            this.grpZahlen.Controls.Add(this.labDezimaltrennzeichen);
            this.grpZahlen.Location = new System.Drawing.Point(16, 163);
            this.grpZahlen.Name = "grpZahlen";
            this.grpZahlen.Size = new System.Drawing.Size(530, 80);
            this.grpZahlen.TabIndex = 1;
            this.grpZahlen.TabStop = false;
            this.grpZahlen.Text = "Zahlendarstellung";
            // 
            // txtDezimaltrennzeichen
            // 
            this.txtDezimaltrennzeichen.Location = new System.Drawing.Point(24, 40);
            this.txtDezimaltrennzeichen.Name = "txtDezimaltrennzeichen";
            this.txtDezimaltrennzeichen.ReadOnly = true;
            this.txtDezimaltrennzeichen.Size = new System.Drawing.Size(184, 20);
            this.txtDezimaltrennzeichen.TabIndex = 4;
            this.txtDezimaltrennzeichen.Text = "Komma (,)";
            // 
            // labDezimaltrennzeichen
            // 
            this.labDezimaltrennzeichen.AutoSize = true;
            this.labDezimaltrennzeichen.Location = new System.Drawing.Point(24, 24);
            this.labDezimaltrennzeichen.Name = "labDezimaltrennzeichen";
            this.labDezimaltrennzeichen.Size = new System.Drawing.Size(105, 13);
            this.labDezimaltrennzeichen.TabIndex = 5;
            this.labDezimaltrennzeichen.Text = "Dezimaltrennzeichen";
            // 
            // grpSprache
            // 
            this.grpSprache.Controls.Add(this.txtBetriebssystemLand);
            this.grpSprache.Controls.Add(this.txtBetriebssystemCode);
            this.grpSprache.Controls.Add(this.labSpracheBetriebssystem);
            this.grpSprache.Controls.Add(this.cboSpracheDerHilfe);
            this.grpSprache.Controls.Add(this.cboSprache);
            this.grpSprache.Controls.Add(this.labSpracheDerHilfe);
            this.grpSprache.Controls.Add(this.labProgrammsprache);
            this.grpSprache.Location = new System.Drawing.Point(16, 16);
            this.grpSprache.Name = "grpSprache";
            this.grpSprache.Size = new System.Drawing.Size(530, 128);
            this.grpSprache.TabIndex = 0;
            this.grpSprache.TabStop = false;
            this.grpSprache.Text = "Sprache";
            // 
            // txtBetriebssystemLand
            // 
            this.txtBetriebssystemLand.Location = new System.Drawing.Point(96, 88);
            this.txtBetriebssystemLand.Name = "txtBetriebssystemLand";
            this.txtBetriebssystemLand.ReadOnly = true;
            this.txtBetriebssystemLand.Size = new System.Drawing.Size(336, 20);
            this.txtBetriebssystemLand.TabIndex = 6;
            this.txtBetriebssystemLand.Text = "Deutschland";
            // 
            // txtBetriebssystemCode
            // 
            this.txtBetriebssystemCode.Location = new System.Drawing.Point(24, 88);
            this.txtBetriebssystemCode.Name = "txtBetriebssystemCode";
            this.txtBetriebssystemCode.ReadOnly = true;
            this.txtBetriebssystemCode.Size = new System.Drawing.Size(64, 20);
            this.txtBetriebssystemCode.TabIndex = 5;
            this.txtBetriebssystemCode.Text = "0049";
            // 
            // labSpracheBetriebssystem
            // 
            this.labSpracheBetriebssystem.AutoSize = true;
            this.labSpracheBetriebssystem.Location = new System.Drawing.Point(24, 72);
            this.labSpracheBetriebssystem.Name = "labSpracheBetriebssystem";
            this.labSpracheBetriebssystem.Size = new System.Drawing.Size(145, 13);
            this.labSpracheBetriebssystem.TabIndex = 4;
            this.labSpracheBetriebssystem.Text = "Sprache des Betriebssystems";
            // 
            // cboSpracheDerHilfe
            // 
            this.cboSpracheDerHilfe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpracheDerHilfe.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.cboSpracheDerHilfe.Location = new System.Drawing.Point(248, 40);
            this.cboSpracheDerHilfe.Name = "cboSpracheDerHilfe";
            this.cboSpracheDerHilfe.Size = new System.Drawing.Size(184, 21);
            this.cboSpracheDerHilfe.TabIndex = 2;
            // 
            // cboSprache
            // 
            this.cboSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSprache.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.cboSprache.Location = new System.Drawing.Point(24, 40);
            this.cboSprache.Name = "cboSprache";
            this.cboSprache.Size = new System.Drawing.Size(184, 21);
            this.cboSprache.TabIndex = 1;
            this.cboSprache.SelectedIndexChanged += new System.EventHandler(this.cboSprache_SelectedIndexChanged);
            // 
            // labSpracheDerHilfe
            // 
            this.labSpracheDerHilfe.AutoSize = true;
            this.labSpracheDerHilfe.Location = new System.Drawing.Point(248, 24);
            this.labSpracheDerHilfe.Name = "labSpracheDerHilfe";
            this.labSpracheDerHilfe.Size = new System.Drawing.Size(169, 13);
            this.labSpracheDerHilfe.TabIndex = 1;
            this.labSpracheDerHilfe.Text = "Sprache der Windows Online-Hilfe";
            // 
            // labProgrammsprache
            // 
            this.labProgrammsprache.AutoSize = true;
            this.labProgrammsprache.Location = new System.Drawing.Point(24, 24);
            this.labProgrammsprache.Name = "labProgrammsprache";
            this.labProgrammsprache.Size = new System.Drawing.Size(92, 13);
            this.labProgrammsprache.TabIndex = 0;
            this.labProgrammsprache.Text = "Programmsprache";
            // 
            // tpDatenablage
            // 
            this.tpDatenablage.Controls.Add(this.grpDatenverzeichnisse);
            this.tpDatenablage.Location = new System.Drawing.Point(4, 24);
            this.tpDatenablage.Name = "tpDatenablage";
            this.tpDatenablage.Size = new System.Drawing.Size(564, 418);
            this.tpDatenablage.TabIndex = 3;
            this.tpDatenablage.Text = "Datenablage";
            this.tpDatenablage.UseVisualStyleBackColor = true;
            // 
            // grpDatenverzeichnisse
            // 
            this.grpDatenverzeichnisse.Controls.Add(this.cbDatenablageExcel);
            this.grpDatenverzeichnisse.Controls.Add(this.cbDatenablageRohdaten);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdDatenablageRohdaten);
            this.grpDatenverzeichnisse.Controls.Add(this.txtDatenablageRohdaten);
            this.grpDatenverzeichnisse.Controls.Add(this.labDatenablageParameter);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdDatenablageParameter);
            this.grpDatenverzeichnisse.Controls.Add(this.txtDatenablageParameter);
            this.grpDatenverzeichnisse.Location = new System.Drawing.Point(16, 16);
            this.grpDatenverzeichnisse.Name = "grpDatenverzeichnisse";
            this.grpDatenverzeichnisse.Size = new System.Drawing.Size(530, 169);
            this.grpDatenverzeichnisse.TabIndex = 1;
            this.grpDatenverzeichnisse.TabStop = false;
            this.grpDatenverzeichnisse.Text = "Datenverzeichnisse";
            // 
            // cbDatenablageExcel
            // 
            this.cbDatenablageExcel.Checked = true;
            this.cbDatenablageExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDatenablageExcel.Location = new System.Drawing.Point(42, 130);
            this.cbDatenablageExcel.Name = "cbDatenablageExcel";
            this.cbDatenablageExcel.Size = new System.Drawing.Size(208, 18);
            this.cbDatenablageExcel.TabIndex = 10;
            this.cbDatenablageExcel.Text = "Excel-Messdateien speichern";
            // 
            // cbDatenablageRohdaten
            // 
            this.cbDatenablageRohdaten.Checked = true;
            this.cbDatenablageRohdaten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDatenablageRohdaten.Location = new System.Drawing.Point(24, 84);
            this.cbDatenablageRohdaten.Name = "cbDatenablageRohdaten";
            this.cbDatenablageRohdaten.Size = new System.Drawing.Size(208, 18);
            this.cbDatenablageRohdaten.TabIndex = 10;
            this.cbDatenablageRohdaten.Text = "Rohdaten-Messdateien speichern";
            this.cbDatenablageRohdaten.CheckedChanged += new System.EventHandler(this.cbDatenablageRohdaten_CheckedChanged);
            // 
            // cmdDatenablageRohdaten
            // 
            this.cmdDatenablageRohdaten.Image = ((System.Drawing.Image)(resources.GetObject("cmdDatenablageRohdaten.Image")));
            this.cmdDatenablageRohdaten.Location = new System.Drawing.Point(470, 104);
            this.cmdDatenablageRohdaten.Name = "cmdDatenablageRohdaten";
            this.cmdDatenablageRohdaten.Size = new System.Drawing.Size(32, 24);
            this.cmdDatenablageRohdaten.TabIndex = 8;
            this.cmdDatenablageRohdaten.Click += new System.EventHandler(this.cmdDatenablageRohdaten_Click);
            // 
            // txtDatenablageRohdaten
            // 
            this.txtDatenablageRohdaten.Location = new System.Drawing.Point(24, 104);
            this.txtDatenablageRohdaten.Name = "txtDatenablageRohdaten";
            this.txtDatenablageRohdaten.ReadOnly = true;
            this.txtDatenablageRohdaten.Size = new System.Drawing.Size(429, 20);
            this.txtDatenablageRohdaten.TabIndex = 7;
            this.txtDatenablageRohdaten.Text = "\\Data";
            // 
            // labDatenablageParameter
            // 
            this.labDatenablageParameter.AutoSize = true;
            this.labDatenablageParameter.Location = new System.Drawing.Point(24, 24);
            this.labDatenablageParameter.Name = "labDatenablageParameter";
            this.labDatenablageParameter.Size = new System.Drawing.Size(86, 13);
            this.labDatenablageParameter.TabIndex = 4;
            this.labDatenablageParameter.Text = "Geräteparameter";
            // 
            // cmdDatenablageParameter
            // 
            this.cmdDatenablageParameter.Image = ((System.Drawing.Image)(resources.GetObject("cmdDatenablageParameter.Image")));
            this.cmdDatenablageParameter.Location = new System.Drawing.Point(470, 40);
            this.cmdDatenablageParameter.Name = "cmdDatenablageParameter";
            this.cmdDatenablageParameter.Size = new System.Drawing.Size(32, 24);
            this.cmdDatenablageParameter.TabIndex = 1;
            this.cmdDatenablageParameter.Click += new System.EventHandler(this.cmdDatenablageParameter_Click);
            // 
            // txtDatenablageParameter
            // 
            this.txtDatenablageParameter.Location = new System.Drawing.Point(24, 40);
            this.txtDatenablageParameter.Name = "txtDatenablageParameter";
            this.txtDatenablageParameter.ReadOnly = true;
            this.txtDatenablageParameter.Size = new System.Drawing.Size(429, 20);
            this.txtDatenablageParameter.TabIndex = 0;
            this.txtDatenablageParameter.Text = "\\Param";
            // 
            // tpDrucker
            // 
            this.tpDrucker.Controls.Add(this.grpFootnote);
            this.tpDrucker.Controls.Add(this.grpDruckerBitmap);
            this.tpDrucker.Controls.Add(this.grpDruckerauswahl);
            this.tpDrucker.Location = new System.Drawing.Point(4, 24);
            this.tpDrucker.Name = "tpDrucker";
            this.tpDrucker.Size = new System.Drawing.Size(564, 418);
            this.tpDrucker.TabIndex = 4;
            this.tpDrucker.Text = "Drucker";
            this.tpDrucker.UseVisualStyleBackColor = true;
            // 
            // grpFootnote
            // 
            this.grpFootnote.Controls.Add(this.txtFootnote);
            this.grpFootnote.Location = new System.Drawing.Point(16, 216);
            this.grpFootnote.Name = "grpFootnote";
            this.grpFootnote.Size = new System.Drawing.Size(530, 64);
            this.grpFootnote.TabIndex = 2;
            this.grpFootnote.TabStop = false;
            this.grpFootnote.Text = "Fußnotentext für Protokollausdruck";
            // 
            // txtFootnote
            // 
            this.txtFootnote.Location = new System.Drawing.Point(24, 24);
            this.txtFootnote.Name = "txtFootnote";
            this.txtFootnote.Size = new System.Drawing.Size(480, 20);
            this.txtFootnote.TabIndex = 0;
            // 
            // grpDruckerBitmap
            // 
            this.grpDruckerBitmap.Controls.Add(this.labDruckerBitmapText);
            this.grpDruckerBitmap.Controls.Add(this.cmdBitmapEntfernen);
            this.grpDruckerBitmap.Controls.Add(this.cmdBitmapAendern);
            this.grpDruckerBitmap.Controls.Add(this.picBitmap);
            this.grpDruckerBitmap.Location = new System.Drawing.Point(16, 104);
            this.grpDruckerBitmap.Name = "grpDruckerBitmap";
            this.grpDruckerBitmap.Size = new System.Drawing.Size(530, 104);
            this.grpDruckerBitmap.TabIndex = 1;
            this.grpDruckerBitmap.TabStop = false;
            this.grpDruckerBitmap.Text = "Bitmap für Berichte";
            // 
            // labDruckerBitmapText
            // 
            this.labDruckerBitmapText.Location = new System.Drawing.Point(216, 24);
            this.labDruckerBitmapText.Name = "labDruckerBitmapText";
            this.labDruckerBitmapText.Size = new System.Drawing.Size(216, 64);
            this.labDruckerBitmapText.TabIndex = 3;
            this.labDruckerBitmapText.Text = "Dieses Bitmap wird beim Ausdruck von Gerätekonfigurations-Berichten verwendet. Sie" +
                " können hier Ihr eigenes Logo als Bitmapdatei auswählen.";
            // 
            // cmdBitmapEntfernen
            // 
            this.cmdBitmapEntfernen.Enabled = false;
            this.cmdBitmapEntfernen.Location = new System.Drawing.Point(112, 64);
            this.cmdBitmapEntfernen.Name = "cmdBitmapEntfernen";
            this.cmdBitmapEntfernen.Size = new System.Drawing.Size(88, 24);
            this.cmdBitmapEntfernen.TabIndex = 3;
            this.cmdBitmapEntfernen.Text = "Entfernen";
            this.cmdBitmapEntfernen.Click += new System.EventHandler(this.cmdBitmapEntfernen_Click);
            // 
            // cmdBitmapAendern
            // 
            this.cmdBitmapAendern.Enabled = false;
            this.cmdBitmapAendern.Location = new System.Drawing.Point(112, 24);
            this.cmdBitmapAendern.Name = "cmdBitmapAendern";
            this.cmdBitmapAendern.Size = new System.Drawing.Size(88, 24);
            this.cmdBitmapAendern.TabIndex = 2;
            this.cmdBitmapAendern.Text = "Ändern...";
            this.cmdBitmapAendern.Click += new System.EventHandler(this.cmdBitmapAendern_Click);
            // 
            // picBitmap
            // 
            this.picBitmap.Image = ((System.Drawing.Image)(resources.GetObject("picBitmap.Image")));
            this.picBitmap.Location = new System.Drawing.Point(24, 24);
            this.picBitmap.Name = "picBitmap";
            this.picBitmap.Size = new System.Drawing.Size(64, 64);
            this.picBitmap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBitmap.TabIndex = 0;
            this.picBitmap.TabStop = false;
            // 
            // grpDruckerauswahl
            // 
            this.grpDruckerauswahl.Controls.Add(this.labAktuellerDrucker);
            this.grpDruckerauswahl.Controls.Add(this.cboPrinter);
            this.grpDruckerauswahl.Location = new System.Drawing.Point(16, 16);
            this.grpDruckerauswahl.Name = "grpDruckerauswahl";
            this.grpDruckerauswahl.Size = new System.Drawing.Size(530, 80);
            this.grpDruckerauswahl.TabIndex = 0;
            this.grpDruckerauswahl.TabStop = false;
            this.grpDruckerauswahl.Text = "Druckerauswahl";
            // 
            // labAktuellerDrucker
            // 
            this.labAktuellerDrucker.AutoSize = true;
            this.labAktuellerDrucker.Location = new System.Drawing.Point(24, 24);
            this.labAktuellerDrucker.Name = "labAktuellerDrucker";
            this.labAktuellerDrucker.Size = new System.Drawing.Size(112, 13);
            this.labAktuellerDrucker.TabIndex = 4;
            this.labAktuellerDrucker.Text = "Ausgewählter Drucker";
            // 
            // cboPrinter
            // 
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.Location = new System.Drawing.Point(24, 40);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(480, 21);
            this.cboPrinter.TabIndex = 1;
            // 
            // tpSicherheit
            // 
            this.tpSicherheit.Controls.Add(this.tab_Security);
            this.tpSicherheit.Location = new System.Drawing.Point(4, 24);
            this.tpSicherheit.Name = "tpSicherheit";
            this.tpSicherheit.Size = new System.Drawing.Size(564, 418);
            this.tpSicherheit.TabIndex = 2;
            this.tpSicherheit.Text = "Sicherheit";
            this.tpSicherheit.UseVisualStyleBackColor = true;

            // tab_Security
            // 
            this.tab_Security.Controls.Add(this.Sec_tp_Master);
            this.tab_Security.Controls.Add(this.Sec_tp_UserRechte);
            this.tab_Security.Location = new System.Drawing.Point(16, 16);
            this.tab_Security.Name = "tab_Security";
            this.tab_Security.SelectedIndex = 0;
            this.tab_Security.Size = new System.Drawing.Size(530, 354);
            this.tab_Security.TabIndex = 9;
            // 
            // Sec_tp_Master
            // 
            this.Sec_tp_Master.Controls.Add(this.grpMasterEinstellungen);
            this.Sec_tp_Master.Location = new System.Drawing.Point(4, 22);
            this.Sec_tp_Master.Name = "Sec_tp_Master";
            this.Sec_tp_Master.Padding = new System.Windows.Forms.Padding(3);
            this.Sec_tp_Master.Size = new System.Drawing.Size(522, 328);
            this.Sec_tp_Master.TabIndex = 0;
            this.Sec_tp_Master.Text = "Mastereinstellungen";
            this.Sec_tp_Master.UseVisualStyleBackColor = true;
            // 
            // grpMasterEinstellungen
            // 
            this.grpMasterEinstellungen.Controls.Add(this.cmdMasterPwdKill);
            this.grpMasterEinstellungen.Controls.Add(this.Sec_gb_NormUserRights);
            this.grpMasterEinstellungen.Controls.Add(this.cbSecExtendetUserSecurity);
            this.grpMasterEinstellungen.Controls.Add(this.cmdMasterPwdChange);
            this.grpMasterEinstellungen.Controls.Add(this.labPasswortManipuliert);
            this.grpMasterEinstellungen.Controls.Add(this.txtMasterpasswort);
            this.grpMasterEinstellungen.Controls.Add(this.txtFirma);
            this.grpMasterEinstellungen.Controls.Add(this.txtMasterName);
            this.grpMasterEinstellungen.Controls.Add(this.labFirma);
            this.grpMasterEinstellungen.Controls.Add(this.labName);
            this.grpMasterEinstellungen.Controls.Add(this.labMasterpasswort);
            this.grpMasterEinstellungen.Location = new System.Drawing.Point(9, 3);
            this.grpMasterEinstellungen.Name = "grpMasterEinstellungen";
            this.grpMasterEinstellungen.Size = new System.Drawing.Size(508, 247);
            this.grpMasterEinstellungen.TabIndex = 1;
            this.grpMasterEinstellungen.TabStop = false;
            this.grpMasterEinstellungen.Text = "Master-Einstellungen";
            // 
            // cmdMasterPwdKill
            // 
            this.cmdMasterPwdKill.Location = new System.Drawing.Point(16, 211);
            this.cmdMasterPwdKill.Name = "cmdMasterPwdKill";
            this.cmdMasterPwdKill.Size = new System.Drawing.Size(208, 24);
            this.cmdMasterPwdKill.TabIndex = 18;
            this.cmdMasterPwdKill.Text = "Sicherheitseinstellungen zurücksetzen";
            this.cmdMasterPwdKill.Click += new System.EventHandler(this.cmdMasterPwdKill_Click);
            // 
            // Sec_gb_NormUserRights
            // 
            this.Sec_gb_NormUserRights.Controls.Add(this.uctrlUserRightsNorm);
            this.Sec_gb_NormUserRights.Location = new System.Drawing.Point(268, 15);
            this.Sec_gb_NormUserRights.Name = "Sec_gb_NormUserRights";
            this.Sec_gb_NormUserRights.Size = new System.Drawing.Size(188, 225);
            this.Sec_gb_NormUserRights.TabIndex = 17;
            this.Sec_gb_NormUserRights.TabStop = false;
            this.Sec_gb_NormUserRights.Text = "User-Berechtigungen";
            // 
            // uctrlUserRightsNorm
            // 
            this.uctrlUserRightsNorm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrlUserRightsNorm.Location = new System.Drawing.Point(3, 14);
            this.uctrlUserRightsNorm.Name = "uctrlUserRightsNorm";
            this.uctrlUserRightsNorm.Size = new System.Drawing.Size(177, 206);
            this.uctrlUserRightsNorm.TabIndex = 21;
            // 
            // cbSecExtendetUserSecurity
            // 
            this.cbSecExtendetUserSecurity.AutoSize = true;
            this.cbSecExtendetUserSecurity.Location = new System.Drawing.Point(16, 110);
            this.cbSecExtendetUserSecurity.Name = "cbSecExtendetUserSecurity";
            this.cbSecExtendetUserSecurity.Size = new System.Drawing.Size(170, 17);
            this.cbSecExtendetUserSecurity.TabIndex = 10;
            this.cbSecExtendetUserSecurity.Text = "Erweiterte Benutzerverwaltung";
            this.cbSecExtendetUserSecurity.UseVisualStyleBackColor = true;
            this.cbSecExtendetUserSecurity.CheckedChanged += new System.EventHandler(this.cbSecExtendetUserSecurity_CheckedChanged);
            // 
            // cmdMasterPwdChange
            // 
            this.cmdMasterPwdChange.Location = new System.Drawing.Point(16, 179);
            this.cmdMasterPwdChange.Name = "cmdMasterPwdChange";
            this.cmdMasterPwdChange.Size = new System.Drawing.Size(109, 24);
            this.cmdMasterPwdChange.TabIndex = 9;
            this.cmdMasterPwdChange.Text = "Passwort ändern";
            this.cmdMasterPwdChange.Click += new System.EventHandler(this.cmdMasterPwdChange_Click);
            // 
            // labPasswortManipuliert
            // 
            this.labPasswortManipuliert.ForeColor = System.Drawing.Color.Red;
            this.labPasswortManipuliert.Location = new System.Drawing.Point(129, 143);
            this.labPasswortManipuliert.Name = "labPasswortManipuliert";
            this.labPasswortManipuliert.Size = new System.Drawing.Size(101, 31);
            this.labPasswortManipuliert.TabIndex = 8;
            this.labPasswortManipuliert.Text = "Das Passwort wurde manipuliert!";
            this.labPasswortManipuliert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labPasswortManipuliert.Visible = false;
            // 
            // txtMasterpasswort
            // 
            this.txtMasterpasswort.Enabled = false;
            this.txtMasterpasswort.Location = new System.Drawing.Point(16, 153);
            this.txtMasterpasswort.Name = "txtMasterpasswort";
            this.txtMasterpasswort.PasswordChar = '*';
            this.txtMasterpasswort.Size = new System.Drawing.Size(96, 20);
            this.txtMasterpasswort.TabIndex = 2;
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(16, 79);
            this.txtFirma.MaxLength = 30;
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(153, 20);
            this.txtFirma.TabIndex = 1;
            // 
            // txtMasterName
            // 
            this.txtMasterName.Location = new System.Drawing.Point(16, 40);
            this.txtMasterName.MaxLength = 30;
            this.txtMasterName.Name = "txtMasterName";
            this.txtMasterName.Size = new System.Drawing.Size(153, 20);
            this.txtMasterName.TabIndex = 0;
            // 
            // labFirma
            // 
            this.labFirma.Location = new System.Drawing.Point(16, 63);
            this.labFirma.Name = "labFirma";
            this.labFirma.Size = new System.Drawing.Size(112, 16);
            this.labFirma.TabIndex = 3;
            this.labFirma.Text = "Firma";
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(16, 24);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(112, 16);
            this.labName.TabIndex = 2;
            this.labName.Text = "Master-Name";
            // 
            // labMasterpasswort
            // 
            this.labMasterpasswort.AutoSize = true;
            this.labMasterpasswort.Location = new System.Drawing.Point(16, 137);
            this.labMasterpasswort.Name = "labMasterpasswort";
            this.labMasterpasswort.Size = new System.Drawing.Size(85, 13);
            this.labMasterpasswort.TabIndex = 7;
            this.labMasterpasswort.Text = "Master-Passwort";
            // 
            // Sec_tp_UserRechte
            // 
            this.Sec_tp_UserRechte.Controls.Add(this.uctrlUserVerwaltung1);
            this.Sec_tp_UserRechte.Location = new System.Drawing.Point(4, 22);
            this.Sec_tp_UserRechte.Name = "Sec_tp_UserRechte";
            this.Sec_tp_UserRechte.Padding = new System.Windows.Forms.Padding(3);
            this.Sec_tp_UserRechte.Size = new System.Drawing.Size(522, 328);
            this.Sec_tp_UserRechte.TabIndex = 1;
            this.Sec_tp_UserRechte.Text = "Benutzerverwaltung";
            this.Sec_tp_UserRechte.UseVisualStyleBackColor = true;
            // 
            // uctrlUserVerwaltung1
            // 
            this.uctrlUserVerwaltung1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlUserVerwaltung1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrlUserVerwaltung1.Location = new System.Drawing.Point(3, 3);
            this.uctrlUserVerwaltung1.Name = "uctrlUserVerwaltung1";
            this.uctrlUserVerwaltung1.Size = new System.Drawing.Size(516, 322);
            this.uctrlUserVerwaltung1.TabIndex = 0;
            // 
            // tpDarstellung
            // 
            this.tpDarstellung.Controls.Add(this.grbLinesAndSymbols);
            this.tpDarstellung.Controls.Add(this.grpDarstellungMeldungstexte);
            this.tpDarstellung.Controls.Add(this.uctrMeasDivSettings1);
            this.tpDarstellung.Location = new System.Drawing.Point(4, 24);
            this.tpDarstellung.Name = "tpDarstellung";
            this.tpDarstellung.Size = new System.Drawing.Size(564, 418);
            this.tpDarstellung.TabIndex = 5;
            this.tpDarstellung.Text = "Darstellung";
            this.tpDarstellung.UseVisualStyleBackColor = true;
            // 
            // grbLinesAndSymbols
            // 
            this.grbLinesAndSymbols.Controls.Add(this.Meas_Tab_Chanels);
            this.grbLinesAndSymbols.Location = new System.Drawing.Point(16, 146);
            this.grbLinesAndSymbols.Name = "grbLinesAndSymbols";
            this.grbLinesAndSymbols.Size = new System.Drawing.Size(529, 168);
            this.grbLinesAndSymbols.TabIndex = 1;
            this.grbLinesAndSymbols.TabStop = false;
            this.grbLinesAndSymbols.Text = "Linien und Symbole";
            // 
            // Meas_Tab_Chanels
            // 
            this.Meas_Tab_Chanels.Controls.Add(this.MEAS_tp_Options_Line);
            this.Meas_Tab_Chanels.Controls.Add(this.MEAS_tp_Options_Chanels);
            this.Meas_Tab_Chanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Meas_Tab_Chanels.Location = new System.Drawing.Point(3, 16);
            this.Meas_Tab_Chanels.Name = "Meas_Tab_Chanels";
            this.Meas_Tab_Chanels.SelectedIndex = 0;
            this.Meas_Tab_Chanels.Size = new System.Drawing.Size(523, 149);
            this.Meas_Tab_Chanels.TabIndex = 5;
            // 
            // MEAS_tp_Options_Line
            // 
            this.MEAS_tp_Options_Line.Controls.Add(this.uctrMeasLines1);
            this.MEAS_tp_Options_Line.Location = new System.Drawing.Point(4, 22);
            this.MEAS_tp_Options_Line.Name = "MEAS_tp_Options_Line";
            this.MEAS_tp_Options_Line.Padding = new System.Windows.Forms.Padding(3);
            this.MEAS_tp_Options_Line.Size = new System.Drawing.Size(515, 123);
            this.MEAS_tp_Options_Line.TabIndex = 0;
            this.MEAS_tp_Options_Line.Text = "Linien";
            this.MEAS_tp_Options_Line.UseVisualStyleBackColor = true;
            // 
            // uctrMeasLines1
            // 
            this.uctrMeasLines1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasLines1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasLines1.IsDataChanged = false;
            this.uctrMeasLines1.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasLines1.Name = "uctrMeasLines1";
            this.uctrMeasLines1.Size = new System.Drawing.Size(509, 117);
            this.uctrMeasLines1.TabIndex = 0;
            // 
            // MEAS_tp_Options_Chanels
            // 
            this.MEAS_tp_Options_Chanels.Controls.Add(this.Meas_Tab_Chanels_LinesSymbols);
            this.MEAS_tp_Options_Chanels.Location = new System.Drawing.Point(4, 22);
            this.MEAS_tp_Options_Chanels.Name = "MEAS_tp_Options_Chanels";
            this.MEAS_tp_Options_Chanels.Padding = new System.Windows.Forms.Padding(3);
            this.MEAS_tp_Options_Chanels.Size = new System.Drawing.Size(515, 123);
            this.MEAS_tp_Options_Chanels.TabIndex = 1;
            this.MEAS_tp_Options_Chanels.Text = "Kanäle";
            this.MEAS_tp_Options_Chanels.UseVisualStyleBackColor = true;
            // 
            // Meas_Tab_Chanels_LinesSymbols
            // 
            this.Meas_Tab_Chanels_LinesSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Meas_Tab_Chanels_LinesSymbols.ItemSize = new System.Drawing.Size(26, 18);
            this.Meas_Tab_Chanels_LinesSymbols.Location = new System.Drawing.Point(3, 3);
            this.Meas_Tab_Chanels_LinesSymbols.Name = "Meas_Tab_Chanels_LinesSymbols";
            this.Meas_Tab_Chanels_LinesSymbols.SelectedIndex = 0;
            this.Meas_Tab_Chanels_LinesSymbols.Size = new System.Drawing.Size(509, 117);
            this.Meas_Tab_Chanels_LinesSymbols.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Meas_Tab_Chanels_LinesSymbols.TabIndex = 6;
            // 
            // grpDarstellungMeldungstexte
            // 
            this.grpDarstellungMeldungstexte.Controls.Add(this.chkDarstellungMessageBoxUnsupportedMeasDevices);
            this.grpDarstellungMeldungstexte.Controls.Add(this.chkDarstellungMessageBoxBeforeTransmition);
            this.grpDarstellungMeldungstexte.Controls.Add(this.chkDarstellungMeldungstexteAenderungen);
            this.grpDarstellungMeldungstexte.Location = new System.Drawing.Point(16, 318);
            this.grpDarstellungMeldungstexte.Name = "grpDarstellungMeldungstexte";
            this.grpDarstellungMeldungstexte.Size = new System.Drawing.Size(530, 90);
            this.grpDarstellungMeldungstexte.TabIndex = 0;
            this.grpDarstellungMeldungstexte.TabStop = false;
            this.grpDarstellungMeldungstexte.Text = "Meldungstexte";
            // 
            // chkDarstellungMessageBoxUnsupportedMeasDevices
            // 
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.Location = new System.Drawing.Point(15, 65);
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.Name = "chkDarstellungMessageBoxUnsupportedMeasDevices";
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.Size = new System.Drawing.Size(416, 17);
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.TabIndex = 3;
            this.chkDarstellungMessageBoxUnsupportedMeasDevices.Text = "Meldung nicht unterstützter Geräte beim Start des Messbetrieb anzeigen";
            // 
            // chkDarstellungMessageBoxBeforeTransmition
            // 
            this.chkDarstellungMessageBoxBeforeTransmition.Location = new System.Drawing.Point(15, 42);
            this.chkDarstellungMessageBoxBeforeTransmition.Name = "chkDarstellungMessageBoxBeforeTransmition";
            this.chkDarstellungMessageBoxBeforeTransmition.Size = new System.Drawing.Size(416, 17);
            this.chkDarstellungMessageBoxBeforeTransmition.TabIndex = 2;
            this.chkDarstellungMessageBoxBeforeTransmition.Text = "Meldung vor dem Übertragen von Geräteparametern an das Gerät anzeigen";
            // 
            // chkDarstellungMeldungstexteAenderungen
            // 
            this.chkDarstellungMeldungstexteAenderungen.Location = new System.Drawing.Point(15, 19);
            this.chkDarstellungMeldungstexteAenderungen.Name = "chkDarstellungMeldungstexteAenderungen";
            this.chkDarstellungMeldungstexteAenderungen.Size = new System.Drawing.Size(416, 17);
            this.chkDarstellungMeldungstexteAenderungen.TabIndex = 1;
            this.chkDarstellungMeldungstexteAenderungen.Text = "Meldung beim Verwerfen von nicht gespeicherten Änderungen";
            // 
            // uctrMeasDivSettings1
            // 
            this.uctrMeasDivSettings1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasDivSettings1.IsDataChanged = false;
            this.uctrMeasDivSettings1.Location = new System.Drawing.Point(17, 10);
            this.uctrMeasDivSettings1.Name = "uctrMeasDivSettings1";
            this.uctrMeasDivSettings1.Size = new System.Drawing.Size(526, 134);
            this.uctrMeasDivSettings1.TabIndex = 3;
            // 
            // tpControl
            // 
            this.tpControl.Controls.Add(this.grpInterfaceCommon);
            this.tpControl.Controls.Add(this.grpSchnittstelle);
            this.tpControl.Location = new System.Drawing.Point(4, 24);
            this.tpControl.Name = "tpControl";
            this.tpControl.Padding = new System.Windows.Forms.Padding(3);
            this.tpControl.Size = new System.Drawing.Size(564, 418);
            this.tpControl.TabIndex = 7;
            this.tpControl.Text = "Schnittstelle";
            this.tpControl.UseVisualStyleBackColor = true;
            // 
            // grpInterfaceCommon
            // 
            this.grpInterfaceCommon.Controls.Add(this.chkDeletePortsAfterDeviceSearch);
            this.grpInterfaceCommon.Location = new System.Drawing.Point(16, 185);
            this.grpInterfaceCommon.Name = "grpInterfaceCommon";
            this.grpInterfaceCommon.Size = new System.Drawing.Size(530, 111);
            this.grpInterfaceCommon.TabIndex = 4;
            this.grpInterfaceCommon.TabStop = false;
            this.grpInterfaceCommon.Text = "Allgemein";
            // 
            // chkDeletePortsAfterDeviceSearch
            // 
            this.chkDeletePortsAfterDeviceSearch.AutoSize = true;
            this.chkDeletePortsAfterDeviceSearch.Location = new System.Drawing.Point(26, 19);
            this.chkDeletePortsAfterDeviceSearch.Name = "chkDeletePortsAfterDeviceSearch";
            this.chkDeletePortsAfterDeviceSearch.Size = new System.Drawing.Size(367, 17);
            this.chkDeletePortsAfterDeviceSearch.TabIndex = 8;
            this.chkDeletePortsAfterDeviceSearch.Text = "Nicht verwendete Ports aus der Geräteliste nach Gerätesuche entfernen";
            this.chkDeletePortsAfterDeviceSearch.UseVisualStyleBackColor = true;
            // 
            // grpSchnittstelle
            // 
            this.grpSchnittstelle.Controls.Add(this.chkControlUseCRLF);
            this.grpSchnittstelle.Controls.Add(this.labInterface);
            this.grpSchnittstelle.Controls.Add(this.cboControlPort);
            this.grpSchnittstelle.Controls.Add(this.panControlSeriel);
            this.grpSchnittstelle.Controls.Add(this.panControlEthernet);
            this.grpSchnittstelle.Location = new System.Drawing.Point(16, 16);
            this.grpSchnittstelle.Name = "grpSchnittstelle";
            this.grpSchnittstelle.Size = new System.Drawing.Size(530, 163);
            this.grpSchnittstelle.TabIndex = 3;
            this.grpSchnittstelle.TabStop = false;
            this.grpSchnittstelle.Text = "Steuerungskommunikation";
            // 
            // chkControlUseCRLF
            // 
            this.chkControlUseCRLF.AutoSize = true;
            this.chkControlUseCRLF.Location = new System.Drawing.Point(26, 128);
            this.chkControlUseCRLF.Name = "chkControlUseCRLF";
            this.chkControlUseCRLF.Size = new System.Drawing.Size(250, 17);
            this.chkControlUseCRLF.TabIndex = 7;
            this.chkControlUseCRLF.Text = "CR und LF an die Befehlssequenzen anhängen";
            this.chkControlUseCRLF.UseVisualStyleBackColor = true;
            // 
            // labInterface
            // 
            this.labInterface.AutoSize = true;
            this.labInterface.Location = new System.Drawing.Point(20, 29);
            this.labInterface.Name = "labInterface";
            this.labInterface.Size = new System.Drawing.Size(81, 13);
            this.labInterface.TabIndex = 1;
            this.labInterface.Text = "PC-Schnittstelle";
            // 
            // cboControlPort
            // 
            this.cboControlPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboControlPort.DropDownWidth = 300;
            this.cboControlPort.Items.AddRange(new object[] {
            "keine",
            "Ethernet"});
            this.cboControlPort.Location = new System.Drawing.Point(26, 45);
            this.cboControlPort.Name = "cboControlPort";
            this.cboControlPort.Size = new System.Drawing.Size(328, 21);
            this.cboControlPort.TabIndex = 0;
            this.cboControlPort.SelectedIndexChanged += new System.EventHandler(this.cboControlPort_SelectedIndexChanged);
            // 
            // panControlSeriel
            // 
            this.panControlSeriel.Controls.Add(this.labBaudrate);
            this.panControlSeriel.Controls.Add(this.cboControlBaudrate);
            this.panControlSeriel.Location = new System.Drawing.Point(20, 73);
            this.panControlSeriel.Name = "panControlSeriel";
            this.panControlSeriel.Size = new System.Drawing.Size(145, 49);
            this.panControlSeriel.TabIndex = 5;
            this.panControlSeriel.Visible = false;
            // 
            // labBaudrate
            // 
            this.labBaudrate.AutoSize = true;
            this.labBaudrate.Location = new System.Drawing.Point(3, 0);
            this.labBaudrate.Name = "labBaudrate";
            this.labBaudrate.Size = new System.Drawing.Size(50, 13);
            this.labBaudrate.TabIndex = 6;
            this.labBaudrate.Text = "Baudrate";
            // 
            // cboControlBaudrate
            // 
            this.cboControlBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboControlBaudrate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cboControlBaudrate.Location = new System.Drawing.Point(6, 16);
            this.cboControlBaudrate.Name = "cboControlBaudrate";
            this.cboControlBaudrate.Size = new System.Drawing.Size(104, 21);
            this.cboControlBaudrate.TabIndex = 5;
            // 
            // panControlEthernet
            // 
            this.panControlEthernet.Controls.Add(this.nudEhternetControlPort);
            this.panControlEthernet.Controls.Add(this.lblControlEthernetPort);
            this.panControlEthernet.Location = new System.Drawing.Point(20, 73);
            this.panControlEthernet.Name = "panControlEthernet";
            this.panControlEthernet.Size = new System.Drawing.Size(118, 48);
            this.panControlEthernet.TabIndex = 6;
            this.panControlEthernet.Visible = false;
            // 
            // nudEhternetControlPort
            // 
            this.nudEhternetControlPort.Location = new System.Drawing.Point(6, 17);
            this.nudEhternetControlPort.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudEhternetControlPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEhternetControlPort.Name = "nudEhternetControlPort";
            this.nudEhternetControlPort.Size = new System.Drawing.Size(87, 20);
            this.nudEhternetControlPort.TabIndex = 24;
            this.nudEhternetControlPort.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            this.nudEhternetControlPort.ValueAsFloat = 9100F;
            // 
            // lblControlEthernetPort
            // 
            this.lblControlEthernetPort.AutoSize = true;
            this.lblControlEthernetPort.Location = new System.Drawing.Point(3, 0);
            this.lblControlEthernetPort.Name = "lblControlEthernetPort";
            this.lblControlEthernetPort.Size = new System.Drawing.Size(68, 13);
            this.lblControlEthernetPort.TabIndex = 23;
            this.lblControlEthernetPort.Text = "Port-Nummer";
            // 
            // tp_Other
            // 
            this.tp_Other.Controls.Add(this.grmMeasurementMode);
            this.tp_Other.Location = new System.Drawing.Point(4, 24);
            this.tp_Other.Name = "tp_Other";
            this.tp_Other.Size = new System.Drawing.Size(564, 418);
            this.tp_Other.TabIndex = 8;
            this.tp_Other.Text = "Sonstiges";
            this.tp_Other.UseVisualStyleBackColor = true;
            // 
            // grmMeasurementMode
            // 
            this.grmMeasurementMode.Controls.Add(this.numMeasmodeMaxValueCount);
            this.grmMeasurementMode.Controls.Add(this.labMeasmodeMaxValueCount);
            this.grmMeasurementMode.Location = new System.Drawing.Point(17, 14);
            this.grmMeasurementMode.Name = "grmMeasurementMode";
            this.grmMeasurementMode.Size = new System.Drawing.Size(530, 163);
            this.grmMeasurementMode.TabIndex = 4;
            this.grmMeasurementMode.TabStop = false;
            this.grmMeasurementMode.Text = "Einstellungen Messbetrieb";
            // 
            // numMeasmodeMaxValueCount
            // 
            this.numMeasmodeMaxValueCount.Location = new System.Drawing.Point(20, 47);
            this.numMeasmodeMaxValueCount.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numMeasmodeMaxValueCount.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numMeasmodeMaxValueCount.Name = "numMeasmodeMaxValueCount";
            this.numMeasmodeMaxValueCount.Size = new System.Drawing.Size(87, 20);
            this.numMeasmodeMaxValueCount.TabIndex = 24;
            this.numMeasmodeMaxValueCount.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numMeasmodeMaxValueCount.ValueAsFloat = 10000F;
            // 
            // labMeasmodeMaxValueCount
            // 
            this.labMeasmodeMaxValueCount.AutoSize = true;
            this.labMeasmodeMaxValueCount.Location = new System.Drawing.Point(17, 30);
            this.labMeasmodeMaxValueCount.Name = "labMeasmodeMaxValueCount";
            this.labMeasmodeMaxValueCount.Size = new System.Drawing.Size(266, 13);
            this.labMeasmodeMaxValueCount.TabIndex = 23;
            this.labMeasmodeMaxValueCount.Text = "Anzahl dargestellter Messkurvenpunkte im Messbetrieb";
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 491);
            this.Controls.Add(this.tab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetup";
            this.Text = "Voreinstellungen";
            this.Load += new System.EventHandler(this.frmSetup_Load);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.tab, 0);
            this.tab.ResumeLayout(false);
            this.tpInternational.ResumeLayout(false);
            this.grpZahlen.ResumeLayout(false);
            this.grpZahlen.PerformLayout();
            this.grpSprache.ResumeLayout(false);
            this.grpSprache.PerformLayout();
            this.tpDatenablage.ResumeLayout(false);
            this.grpDatenverzeichnisse.ResumeLayout(false);
            this.grpDatenverzeichnisse.PerformLayout();
            this.tpDrucker.ResumeLayout(false);
            this.grpFootnote.ResumeLayout(false);
            this.grpFootnote.PerformLayout();
            this.grpDruckerBitmap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBitmap)).EndInit();
            this.grpDruckerauswahl.ResumeLayout(false);
            this.grpDruckerauswahl.PerformLayout();
            this.tpSicherheit.ResumeLayout(false);
            this.tab_Security.ResumeLayout(false);
            this.Sec_tp_Master.ResumeLayout(false);
            this.grpMasterEinstellungen.ResumeLayout(false);
            this.grpMasterEinstellungen.PerformLayout();
            this.Sec_gb_NormUserRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserRightsNorm)).EndInit();
            this.Sec_tp_UserRechte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserVerwaltung1)).EndInit();
            this.tpDarstellung.ResumeLayout(false);
            this.grbLinesAndSymbols.ResumeLayout(false);
            this.Meas_Tab_Chanels.ResumeLayout(false);
            this.MEAS_tp_Options_Line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasLines1)).EndInit();
            this.MEAS_tp_Options_Chanels.ResumeLayout(false);
            this.grpDarstellungMeldungstexte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasDivSettings1)).EndInit();
            this.tpControl.ResumeLayout(false);
            this.grpInterfaceCommon.ResumeLayout(false);
            this.grpInterfaceCommon.PerformLayout();
            this.grpSchnittstelle.ResumeLayout(false);
            this.grpSchnittstelle.PerformLayout();
            this.panControlSeriel.ResumeLayout(false);
            this.panControlSeriel.PerformLayout();
            this.panControlEthernet.ResumeLayout(false);
            this.panControlEthernet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEhternetControlPort)).EndInit();
            this.tp_Other.ResumeLayout(false);
            this.grmMeasurementMode.ResumeLayout(false);
            this.grmMeasurementMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMeasmodeMaxValueCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
