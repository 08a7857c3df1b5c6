/*
 * Shows a startup window that fades in while a progress bar fills, then either closes itself or
 * reveals login controls. The Load handler sizes the form, fills in texts from resources, decides
 * IsLoginDialog from AppSettings.App.IsMaster and starts the timer. Each timer tick raises the
 * opacity and the progress. When the progress is full, the tick either calls ShowAnmeldeObjecte or
 * sets DialogResult to OK. The login handlers write AppSettings.App.IsMaster and UserCurrent and
 * set DialogResult to OK. IsLoginDialog is read by the tick and by ShowAnmeldeObjecte, so Load
 * must run before either of them.
 */
#region using *.*

#region using *System.*

using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

#endregion

#region using *LordaNo.*

using Resources = ZaldeRel.Resources.Properties.Resources;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.Communication;

#endregion

#endregion

namespace LordaNo.Dialoge
{
	/// <summary>
	/// Login-Fenster das beim Start angezeigt wird
	/// </summary>
	public class frmLoginIntro : Form
	{
		#region Konstruktor
		/// <summary>
		/// Standardkonstruktor zum Erzeugen eien 
		/// Login-Fensters
		/// </summary>
		public frmLoginIntro()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// picAniLogo exists only after InitializeComponent has run, so the animated logo can
			// only be assigned at this point.
			picAniLogo.Image = Resources.LogoAnimation;
		}
		#endregion

		#region Felder

		/// <summary>
		/// ist true wenn es ein Anmeldedialog ist oder 
		/// false wenn es kein Anmeldedialog ist (also ein Ladedialog ist)
		/// </summary>
		private bool IsLoginDialog;

		#region Aufsaugen der Gestaltung

		/// <summary>
		/// Ticks every 10 ms, as set in InitializeComponent, and drives both the fade-in and the
		/// progress bar; it is started at the end of frmLogin_Load.
		/// </summary>
		private System.Windows.Forms.Timer timTransparenz;

		private System.Windows.Forms.GroupBox gb_Frame;
		private System.Windows.Forms.Label labLoad;
		private System.Windows.Forms.ProgressBar prgProgress;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Label labSeldetecInfo;
		private System.Windows.Forms.Panel panLogo;
		private System.Windows.Forms.PictureBox picAniLogo;
		private System.Windows.Forms.Label labProduct;
		private System.Windows.Forms.GroupBox gbSecUser;
		private System.Windows.Forms.Label labUserInfoText;
		private System.Windows.Forms.Button cmdAnmeldungUser;
		private System.Windows.Forms.GroupBox gbSecMaster;
		private System.Windows.Forms.Button cmdAnmeldungMaster;
		private System.Windows.Forms.TextBox txtSecNormalMasterPasswort;
		private System.Windows.Forms.Label labPasswort;
		private System.Windows.Forms.GroupBox gb_SecExt;
		private System.Windows.Forms.TextBox txtSecExtUsername;
		private System.Windows.Forms.Label lblAnmeldungUsername;
		private System.Windows.Forms.Button cmdAnmeldungExt;
		private System.Windows.Forms.TextBox txtSecExtPwd;
		private System.Windows.Forms.Label lblAnmeldungPassword;
		private Label labPasswortManipuliert;
		/// <summary>
		/// Owns the timer, because the timer is created with this container in InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Methoden

		/// <summary>
		/// Opacity value that the timer raises in steps of 0.01.
		/// </summary>
		float fltOpacity = 0;
		/// <summary>
		/// Progress value that the timer raises in steps of 7 toward prgProgress.Maximum, which is
		/// 1000.
		/// </summary>
		int intProgress = 0;
		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			labLoad.Text = ZaldeRel.Resources.Properties.Resources.AppLaedt;

			//ermitteln, ob der Dialog angezeigt oder gleich geladen werden soll
			IsLoginDialog = !AppSettings.App.IsMaster;

			// A process that is already master gets a borderless splash and is closed without any
			// login; otherwise the form stays a dialog with a border.
			if (!IsLoginDialog)
			{
				FormBorderStyle = FormBorderStyle.None;
				// The designer scale base is 13 (AutoScaleDimensions height), so the factor is 1
				// at the design font; at a font height of 16 the height becomes 137*16/13 = 168.
				this.Height = (int)(137 * (this.CurrentAutoScaleDimensions.Height / 13.0f));
			}
			else
			{
				this.Height = (int)(172 * (this.CurrentAutoScaleDimensions.Height / 13.0f));
			}

			if (AppSettings.App.Licens.IsHasDemoLicens)
			{
				labProduct.Text = ZaldeRel.Resources.Properties.Resources.AppNameDemo;
				// Reduces the designer's 30 pt bold title to 20 pt for the demo name.
				labProduct.Font = new Font(labProduct.Font.FontFamily, labProduct.Font.Size - 10, FontStyle.Bold);
				this.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppStartet, ZaldeRel.Resources.Properties.Resources.AppNameDemo);
			}
			else
			{
				labProduct.Text = ZaldeRel.Resources.Properties.Resources.AppName;
				this.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppStartet, ZaldeRel.Resources.Properties.Resources.AppName);
			}

			// Beta builds show ProductVersion, RC builds show AppSettings.App.RCVersion, and every
			// other build shows ProductVersion with the plain format.
			if (AppSettings.App.IsBETA_SOFTWARE)
				labVersion.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppVersionBeta, this.ProductVersion);
			else if (AppSettings.App.IsRC_SOFTWARE)
				labVersion.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppVersionReleaseCandidate, AppSettings.App.RCVersion);
			else
				labVersion.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppVersion, this.ProductVersion);

			labSeldetecInfo.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppInfoCopyrightShort, "2023");
			labDate.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppDatum, "14.12.2023");

			//Benutzername
			lblAnmeldungUsername.Text = ZaldeRel.Resources.Properties.Resources.Logon_Username;
			//Passwort
			lblAnmeldungPassword.Text = ZaldeRel.Resources.Properties.Resources.Logon_Password;
			//&Anmelden
			cmdAnmeldungExt.Text = ZaldeRel.Resources.Properties.Resources.Logon_cmdAnmeldungEx;

			//Passwort
			labPasswort.Text = ZaldeRel.Resources.Properties.Resources.Logon_Password;
			//Master
			cmdAnmeldungMaster.Text = ZaldeRel.Resources.Properties.Resources.Logon_cmdAnmeldungMaster;

			//User
			cmdAnmeldungUser.Text = ZaldeRel.Resources.Properties.Resources.Logon_cmdAnmeldungUser;

			//Kein Passwort notwendig
			labUserInfoText.Text = ZaldeRel.Resources.Properties.Resources.Logon_UserInfo;

			//Das Passwort wurde manipuliert!
			labPasswortManipuliert.Text = ZaldeRel.Resources.Properties.Resources.SETUP_labPasswortManipuliert;

			// This label sits inside gb_SecExt, so even when it is shown here it is visible only
			// once that group becomes visible.
			if (AppSettings.App.MasterPasswort == "<MASTER_PASSWORD_PLACEHOLDER>")
			{
				labPasswortManipuliert.Visible = true;
			}

			// This must happen before the timer starts, because the timer can close the form and
			// end the dialog.
			Settings.DefaultSettings.NewSerialPortEventWatcher = new QUAREBEXNewPortEventWatcher();

			//Timer für Transparenz einschalten
			timTransparenz.Enabled = true;
		}

		/// <summary>
		/// Grows the form to 281 scaled units so that the groups placed at y=137 become visible.
		/// The title follows the precedence demo, then beta, then RC, then release.
		/// UserSecurityMode 0 shows the master and user groups, and mode 1 shows the external
		/// group. Any other mode only changes the height and title. EnabledControll affects only
		/// the user button.
		/// </summary>
		private void ShowAnmeldeObjecte(bool EnabledControll)
		{
			//Die Buttons zeigen

			this.Height = (int)(281 * (this.CurrentAutoScaleDimensions.Height / 13.0f));
			if (AppSettings.App.IsDemoVersion)
				this.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppAnmeldung, ZaldeRel.Resources.Properties.Resources.AppNameDemo);
			else if (AppSettings.App.IsBETA_SOFTWARE)
				this.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppAnmeldung, ZaldeRel.Resources.Properties.Resources.AppNameBeta);
			else if (AppSettings.App.IsRC_SOFTWARE)
				this.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppAnmeldung, ZaldeRel.Resources.Properties.Resources.AppNameRC);
			else
				this.Text = string.Format(ZaldeRel.Resources.Properties.Resources.AppAnmeldung, ZaldeRel.Resources.Properties.Resources.AppName);

			//wenn vorhanden einfache Anmeldung
			if (AppSettings.App.UserSecurityMode == 0 && IsLoginDialog)
			{
				#region normale Anmedeldung

				cmdAnmeldungUser.Enabled = EnabledControll;
				gbSecMaster.Visible = true;
				gbSecUser.Visible = true;
				// Puts the cursor in the master password box so the user can type at once.
				txtSecNormalMasterPasswort.Focus();

				#endregion
			}
			else if (AppSettings.App.UserSecurityMode == 1 && IsLoginDialog)
			{
				#region externe Sicherheit

				gb_SecExt.Visible = true;
				txtSecExtUsername.Focus();

				#endregion
			}
		}

		private void timTransparenz_Tick(object sender, System.EventArgs e)
		{
			#region Transparenz erhöhen

			// Full opacity is reached after 100 ticks, which is earlier than the 143 ticks the
			// progress bar needs.
			if (fltOpacity < 100)
			{
				fltOpacity += 0.01f;
				this.Opacity = fltOpacity;
			}

			#endregion

			// After 143 ticks the value becomes 1001, because 142*7 = 994 is still below 1000.
			if (intProgress < prgProgress.Maximum)
				intProgress += 7;

			if (!(intProgress < prgProgress.Maximum))
			{
				labLoad.Text = "";
				// Clamps the overshoot, for example 1001, back to Maximum; without this the Value
				// assignment at the end of the method would throw ArgumentOutOfRangeException.
				intProgress = prgProgress.Maximum;
				prgProgress.Visible = false;
				// Stops the timer so that ShowAnmeldeObjecte or the close runs only once.
				timTransparenz.Enabled = false;
				this.UseWaitCursor = false;

				// IsLoginDialog was fixed in frmLogin_Load. In the splash case, setting
				// DialogResult closes a form that was shown modally.
				if (IsLoginDialog)
				{
					//Anmeldebuttons anzeigen
					ShowAnmeldeObjecte(true);
				}
				else
				{
					//Hauptfenster laden
					DialogResult = DialogResult.OK;
				}
			}
			prgProgress.Value = intProgress;
		}
		#endregion

		#region Behandlung des Masterpassworts NORMAL

		/// <summary>
		/// Passwort zum speziellen Zugriff (z.B. Masterfunktion) eingeben
		/// </summary>
		private void cmdAnmeldungMaster_Click(object sender, System.EventArgs e)
		{
			//ist das eingegebene Passwort richtig
			if (Settings.CPasswort.CheckMasterPasswort(this, txtSecNormalMasterPasswort.Text))
			{
				// int.MaxValue cast to Userrights sets every bit below the sign bit, so the master
				// user carries every flag.
				AppSettings.App.IsMaster = true;

				//den Namen "Master" hinterlegen
				AppSettings.App.UserCurrent = new QUAREBEXUser(AppSettings.App.MasterName, string.Empty, (Userrights)int.MaxValue);

				//'Login-Dialog schließen
				DialogResult = DialogResult.OK;
			}
			else
			{
				// A wrong password keeps the dialog open and selects the text for retyping.
				txtSecNormalMasterPasswort.SelectAll();
				txtSecNormalMasterPasswort.Focus();
			}
		}

		/// <summary>
		/// Falls man nur als einfacher Benutzer anmelden möchte
		/// und nicht als Master
		/// </summary>
		private void cmdAnmeldungUser_Click(object sender, System.EventArgs e)
		{
			// The designer gives this button DialogResult.Cancel. Button.OnClick applies that
			// value before it raises Click, so the OK set below is what the form ends with.
			AppSettings.App.IsMaster = false;

			//den Namen "User" hinterlegen
			AppSettings.App.UserCurrent = new QUAREBEXUser("User", string.Empty, AppSettings.App.UserRights);

			//'Login-Dialog schließen
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Zuerst wird auf die Länge des eingegebenen Passwortes geprüft,
		/// wenn dieses dann mind. 4 Zeichen hat, wird der OK Button "enabled"
		/// </summary>
		private void txtSecNormalMasterPasswort_TextChanged(object sender, System.EventArgs e)
		{
			// Fewer than 4 characters keeps the master button disabled.
			if (txtSecNormalMasterPasswort.Text.Length >= 4)
				cmdAnmeldungMaster.Enabled = true;
			else
				cmdAnmeldungMaster.Enabled = false;
		}

		private void txtSecNormalMasterPasswort_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Return with 1 to 3 characters does nothing, because PerformClick does nothing on
				// the disabled master button. Return in an empty box logs in as user, but only
				// once ShowAnmeldeObjecte(true) has enabled that button.
				if (txtSecNormalMasterPasswort.Text.Length > 0)
					cmdAnmeldungMaster.PerformClick();
				else
					cmdAnmeldungUser.PerformClick();
			}
		}

		#endregion
		#region Behandlung externe Benutzeranmeldung.

		#region Events

		private void cmdAnmeldungExt_Click(object sender, System.EventArgs e)
		{
			// CheckUserNamePasswort returns the user or null, and its result goes straight into
			// UserCurrent; on failure UserCurrent is left null.
			AppSettings.App.UserCurrent = Settings.CPasswort.CheckUserNamePasswort(this, txtSecExtUsername.Text, txtSecExtPwd.Text);
			if (AppSettings.App.UserCurrent != null)
				DialogResult = DialogResult.OK;
			else//wenn Benutzer falsch
			{
				//Passwort wieder freigeben
				txtSecExtPwd.SelectAll();
				// After a failed login the username is kept and only the password is selected for
				// retyping.
				txtSecExtPwd.Focus();
			}
		}
		private void txtSecExtUsername_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Focus moves to the password box only when a username has been typed.
			if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
			{
				//nur wenn informze eingegeben wurden
				//wird noch mal geprüft, weil die Sicht freigegeben wird
				if (txtSecExtUsername.Text.Length > 0)
				{
					txtSecExtPwd.SelectAll();
					txtSecExtPwd.Focus();
				}
			}
		}

		private void txtSecExtPwd_TextChanged(object sender, System.EventArgs e)
		{
			// The same 4-character minimum as the master password applies here.
			if (txtSecExtPwd.Text.Length >= 4)
				cmdAnmeldungExt.Enabled = true;
			else
				cmdAnmeldungExt.Enabled = false;
		}

		private void txtSecExtPwd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// As with the master box, a press while the button is still disabled (1 to 3
				// characters) has no effect.
				if (txtSecExtPwd.Text.Length > 0)
					cmdAnmeldungExt.PerformClick();
			}
		}
		/// <summary>
		/// Shared Enter handler for both external text boxes; the cast requires that it is attached
		/// only to TextBox controls.
		/// </summary>
		private void txtSecExtXXX_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}
		#endregion
		#endregion

		#endregion

		#region von Windows Form Designer generierter Code
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// The Tick handler is detached and the timer stopped whatever the value of disposing,
			// so no tick can run on a disposed form. Setting the field to null makes a second
			// Dispose call skip this block.
			if (this.timTransparenz != null)
			{
				this.timTransparenz.Tick -= new System.EventHandler(timTransparenz_Tick);
				this.timTransparenz.Stop();
				this.timTransparenz.Dispose();
				this.timTransparenz = null;
			}

			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginIntro));
			timTransparenz = new System.Windows.Forms.Timer(components);
			gb_Frame = new System.Windows.Forms.GroupBox();
			labLoad = new System.Windows.Forms.Label();
			prgProgress = new System.Windows.Forms.ProgressBar();
			labDate = new System.Windows.Forms.Label();
			labVersion = new System.Windows.Forms.Label();
			labSeldetecInfo = new System.Windows.Forms.Label();
			panLogo = new System.Windows.Forms.Panel();
			picAniLogo = new System.Windows.Forms.PictureBox();
			labProduct = new System.Windows.Forms.Label();
			gbSecUser = new System.Windows.Forms.GroupBox();
			labUserInfoText = new System.Windows.Forms.Label();
			cmdAnmeldungUser = new System.Windows.Forms.Button();
			gbSecMaster = new System.Windows.Forms.GroupBox();
			cmdAnmeldungMaster = new System.Windows.Forms.Button();
			txtSecNormalMasterPasswort = new System.Windows.Forms.TextBox();
			labPasswort = new System.Windows.Forms.Label();
			gb_SecExt = new System.Windows.Forms.GroupBox();
			labPasswortManipuliert = new System.Windows.Forms.Label();
			txtSecExtUsername = new System.Windows.Forms.TextBox();
			lblAnmeldungUsername = new System.Windows.Forms.Label();
			cmdAnmeldungExt = new System.Windows.Forms.Button();
			txtSecExtPwd = new System.Windows.Forms.TextBox();
			lblAnmeldungPassword = new System.Windows.Forms.Label();

			gb_Frame.SuspendLayout();
			panLogo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picAniLogo)).BeginInit();
			gbSecUser.SuspendLayout();
			gbSecMaster.SuspendLayout();
			gb_SecExt.SuspendLayout();
			SuspendLayout();
			// 
			// timTransparenz
			// 
			timTransparenz.Interval = 10;
			timTransparenz.Tick += new System.EventHandler(timTransparenz_Tick);
			// 
			// gb_Frame
			// 
			gb_Frame.Controls.Add(labLoad);
			gb_Frame.Controls.Add(prgProgress);
			gb_Frame.Controls.Add(labDate);
			gb_Frame.Controls.Add(labVersion);
			gb_Frame.Controls.Add(labSeldetecInfo);
			gb_Frame.Controls.Add(panLogo);
			gb_Frame.Controls.Add(labProduct);
			gb_Frame.Location = new System.Drawing.Point(6, -1);
			gb_Frame.Name = "gb_Frame";
			gb_Frame.Size = new System.Drawing.Size(338, 133);
			gb_Frame.TabIndex = 22;
			gb_Frame.TabStop = false;
			gb_Frame.UseWaitCursor = true;
			// 
			// labLoad
			// 
			labLoad.Location = new System.Drawing.Point(8, 91);
			labLoad.Name = "labLoad";
			labLoad.Size = new System.Drawing.Size(88, 16);
			labLoad.TabIndex = 19;
			labLoad.Text = "Lädt...";
			labLoad.UseWaitCursor = true;
			// 
			// prgProgress
			// 
			prgProgress.Location = new System.Drawing.Point(10, 107);
			prgProgress.Maximum = 1000;
			prgProgress.Name = "prgProgress";
			prgProgress.Size = new System.Drawing.Size(78, 12);
			prgProgress.Step = 50;
			prgProgress.TabIndex = 18;
			prgProgress.UseWaitCursor = true;
			// 
			// labDate
			// 
			labDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labDate.Location = new System.Drawing.Point(109, 93);
			labDate.Name = "labDate";
			labDate.Size = new System.Drawing.Size(219, 16);
			labDate.TabIndex = 17;
			labDate.Text = "Datum";
			labDate.UseWaitCursor = true;
			// 
			// labVersion
			// 
			labVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labVersion.Location = new System.Drawing.Point(109, 108);
			labVersion.Name = "labVersion";
			labVersion.Size = new System.Drawing.Size(219, 16);
			labVersion.TabIndex = 16;
			labVersion.Text = "Version";
			labVersion.UseWaitCursor = true;
			// 
			// labSeldetecInfo
			// 
			labSeldetecInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labSeldetecInfo.Location = new System.Drawing.Point(96, 61);
			labSeldetecInfo.Name = "labSeldetecInfo";
			labSeldetecInfo.Size = new System.Drawing.Size(236, 29);
			labSeldetecInfo.TabIndex = 15;
			labSeldetecInfo.Text = "Muster Sensorik AG\n© Copyright 2004-2005";
			labSeldetecInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			labSeldetecInfo.UseMnemonic = false;
			labSeldetecInfo.UseWaitCursor = true;
			// 
			// panLogo
			// 
			panLogo.BackColor = System.Drawing.Color.White;
			panLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panLogo.Controls.Add(picAniLogo);
			panLogo.Location = new System.Drawing.Point(10, 15);
			panLogo.Name = "panLogo";
			panLogo.Size = new System.Drawing.Size(80, 72);
			panLogo.TabIndex = 14;
			panLogo.UseWaitCursor = true;
			// 
			// picAniLogo
			// 
			picAniLogo.BackColor = System.Drawing.Color.White;
			picAniLogo.Location = new System.Drawing.Point(8, 8);
			picAniLogo.Name = "picAniLogo";
			picAniLogo.Size = new System.Drawing.Size(64, 56);
			picAniLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			picAniLogo.TabIndex = 8;
			picAniLogo.TabStop = false;
			picAniLogo.UseWaitCursor = true;
			// 
			// labProduct
			// 
			labProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labProduct.Location = new System.Drawing.Point(94, 11);
			labProduct.Name = "labProduct";
			labProduct.Size = new System.Drawing.Size(240, 49);
			labProduct.TabIndex = 13;
			labProduct.Text = "LordaNo";
			labProduct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			labProduct.UseWaitCursor = true;
			// 
			// gbSecUser
			// 
			gbSecUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			gbSecUser.Controls.Add(labUserInfoText);
			gbSecUser.Controls.Add(cmdAnmeldungUser);
			gbSecUser.Location = new System.Drawing.Point(176, 137);
			gbSecUser.Name = "gbSecUser";
			gbSecUser.Size = new System.Drawing.Size(168, 104);
			gbSecUser.TabIndex = 24;
			gbSecUser.TabStop = false;
			gbSecUser.UseWaitCursor = true;
			gbSecUser.Visible = false;
			// 
			// labUserInfoText
			// 
			labUserInfoText.ForeColor = System.Drawing.SystemColors.ControlText;
			labUserInfoText.Location = new System.Drawing.Point(8, 16);
			labUserInfoText.Name = "labUserInfoText";
			labUserInfoText.Size = new System.Drawing.Size(155, 48);
			labUserInfoText.TabIndex = 2;
			labUserInfoText.Text = "Kein Passwort notwendig!";
			labUserInfoText.UseWaitCursor = true;
			// 
			// cmdAnmeldungUser
			// 
			cmdAnmeldungUser.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cmdAnmeldungUser.Enabled = false;
			cmdAnmeldungUser.Location = new System.Drawing.Point(16, 64);
			cmdAnmeldungUser.Name = "cmdAnmeldungUser";
			cmdAnmeldungUser.Size = new System.Drawing.Size(136, 32);
			cmdAnmeldungUser.TabIndex = 3;
			cmdAnmeldungUser.Text = "User";
			cmdAnmeldungUser.UseWaitCursor = true;
			cmdAnmeldungUser.Click += new System.EventHandler(cmdAnmeldungUser_Click);
			// 
			// gbSecMaster
			// 
			gbSecMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			gbSecMaster.Controls.Add(cmdAnmeldungMaster);
			gbSecMaster.Controls.Add(txtSecNormalMasterPasswort);
			gbSecMaster.Controls.Add(labPasswort);
			gbSecMaster.Location = new System.Drawing.Point(6, 137);
			gbSecMaster.Name = "gbSecMaster";
			gbSecMaster.Size = new System.Drawing.Size(160, 104);
			gbSecMaster.TabIndex = 0;
			gbSecMaster.TabStop = false;
			gbSecMaster.UseWaitCursor = true;
			gbSecMaster.Visible = false;
			// 
			// cmdAnmeldungMaster
			// 
			cmdAnmeldungMaster.Enabled = false;
			cmdAnmeldungMaster.Location = new System.Drawing.Point(16, 64);
			cmdAnmeldungMaster.Name = "cmdAnmeldungMaster";
			cmdAnmeldungMaster.Size = new System.Drawing.Size(128, 32);
			cmdAnmeldungMaster.TabIndex = 2;
			cmdAnmeldungMaster.Text = "Master";
			cmdAnmeldungMaster.UseWaitCursor = true;
			cmdAnmeldungMaster.Click += new System.EventHandler(cmdAnmeldungMaster_Click);
			// 
			// txtSecNormalMasterPasswort
			// 
			txtSecNormalMasterPasswort.Location = new System.Drawing.Point(16, 32);
			txtSecNormalMasterPasswort.Name = "txtSecNormalMasterPasswort";
			txtSecNormalMasterPasswort.PasswordChar = '*';
			txtSecNormalMasterPasswort.Size = new System.Drawing.Size(128, 20);
			txtSecNormalMasterPasswort.TabIndex = 0;
			txtSecNormalMasterPasswort.UseWaitCursor = true;
			txtSecNormalMasterPasswort.TextChanged += new System.EventHandler(txtSecNormalMasterPasswort_TextChanged);
			txtSecNormalMasterPasswort.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSecNormalMasterPasswort_KeyDown);
			// 
			// labPasswort
			// 
			labPasswort.AutoSize = true;
			labPasswort.Location = new System.Drawing.Point(16, 16);
			labPasswort.Name = "labPasswort";
			labPasswort.Size = new System.Drawing.Size(53, 13);
			labPasswort.TabIndex = 21;
			labPasswort.Text = "Passwort:";
			labPasswort.UseWaitCursor = true;
			// 
			// gb_SecExt
			// 
			gb_SecExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			gb_SecExt.Controls.Add(labPasswortManipuliert);
			gb_SecExt.Controls.Add(txtSecExtUsername);
			gb_SecExt.Controls.Add(lblAnmeldungUsername);
			gb_SecExt.Controls.Add(cmdAnmeldungExt);
			gb_SecExt.Controls.Add(txtSecExtPwd);
			gb_SecExt.Controls.Add(lblAnmeldungPassword);
			gb_SecExt.Location = new System.Drawing.Point(6, 137);
			gb_SecExt.Name = "gb_SecExt";
			gb_SecExt.Size = new System.Drawing.Size(338, 104);
			gb_SecExt.TabIndex = 26;
			gb_SecExt.TabStop = false;
			gb_SecExt.UseWaitCursor = true;
			gb_SecExt.Visible = false;
			// 
			// labPasswortManipuliert
			// 
			labPasswortManipuliert.ForeColor = System.Drawing.Color.Red;
			labPasswortManipuliert.Location = new System.Drawing.Point(183, 9);
			labPasswortManipuliert.Name = "labPasswortManipuliert";
			labPasswortManipuliert.Size = new System.Drawing.Size(131, 43);
			labPasswortManipuliert.TabIndex = 24;
			labPasswortManipuliert.Text = "Das Passwort wurde manipuliert!";
			labPasswortManipuliert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			labPasswortManipuliert.UseWaitCursor = true;
			labPasswortManipuliert.Visible = false;
			// 
			// txtSecExtUsername
			// 
			txtSecExtUsername.Location = new System.Drawing.Point(12, 30);
			txtSecExtUsername.Name = "txtSecExtUsername";
			txtSecExtUsername.Size = new System.Drawing.Size(128, 20);
			txtSecExtUsername.TabIndex = 1;
			txtSecExtUsername.UseWaitCursor = true;
			txtSecExtUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSecExtUsername_KeyDown);
			txtSecExtUsername.Enter += new System.EventHandler(txtSecExtXXX_Enter);
			// 
			// lblAnmeldungUsername
			// 
			lblAnmeldungUsername.AutoSize = true;
			lblAnmeldungUsername.Location = new System.Drawing.Point(12, 14);
			lblAnmeldungUsername.Name = "lblAnmeldungUsername";
			lblAnmeldungUsername.Size = new System.Drawing.Size(75, 13);
			lblAnmeldungUsername.TabIndex = 23;
			lblAnmeldungUsername.Text = "Benutzername";
			lblAnmeldungUsername.UseWaitCursor = true;
			// 
			// cmdAnmeldungExt
			// 
			cmdAnmeldungExt.Enabled = false;
			cmdAnmeldungExt.Location = new System.Drawing.Point(186, 64);
			cmdAnmeldungExt.Name = "cmdAnmeldungExt";
			cmdAnmeldungExt.Size = new System.Drawing.Size(128, 32);
			cmdAnmeldungExt.TabIndex = 3;
			cmdAnmeldungExt.Text = "Anmelden";
			cmdAnmeldungExt.UseWaitCursor = true;
			cmdAnmeldungExt.Click += new System.EventHandler(cmdAnmeldungExt_Click);
			// 
			// txtSecExtPwd
			// 
			txtSecExtPwd.Location = new System.Drawing.Point(12, 73);
			txtSecExtPwd.Name = "txtSecExtPwd";
			txtSecExtPwd.PasswordChar = '*';
			txtSecExtPwd.Size = new System.Drawing.Size(128, 20);
			txtSecExtPwd.TabIndex = 2;
			txtSecExtPwd.UseSystemPasswordChar = true;
			txtSecExtPwd.UseWaitCursor = true;
			txtSecExtPwd.TextChanged += new System.EventHandler(txtSecExtPwd_TextChanged);
			txtSecExtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSecExtPwd_KeyDown);
			txtSecExtPwd.Enter += new System.EventHandler(txtSecExtXXX_Enter);
			// 
			// lblAnmeldungPassword
			// 
			lblAnmeldungPassword.AutoSize = true;
			lblAnmeldungPassword.Location = new System.Drawing.Point(12, 57);
			lblAnmeldungPassword.Name = "lblAnmeldungPassword";
			lblAnmeldungPassword.Size = new System.Drawing.Size(50, 13);
			lblAnmeldungPassword.TabIndex = 21;
			lblAnmeldungPassword.Text = "Passwort";
			lblAnmeldungPassword.UseWaitCursor = true;
			// 
			// frmLoginIntro
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(352, 249);
			Controls.Add(gb_Frame);
			Controls.Add(gb_SecExt);
			Controls.Add(gbSecMaster);
			Controls.Add(gbSecUser);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLoginIntro";
			Opacity = 0;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Login";
			UseWaitCursor = true;
			Load += new System.EventHandler(frmLogin_Load);
			gb_Frame.ResumeLayout(false);
			panLogo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(picAniLogo)).EndInit();
			gbSecUser.ResumeLayout(false);
			gbSecMaster.ResumeLayout(false);
			gbSecMaster.PerformLayout();
			gb_SecExt.ResumeLayout(false);
			gb_SecExt.PerformLayout();
			ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
