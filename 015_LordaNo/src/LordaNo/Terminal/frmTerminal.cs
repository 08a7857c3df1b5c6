/*
 * A serial terminal dialog for talking to a device by hand. Picking a device type presets the baud
 * rate and data format, and fills the command list from an embedded XML resource. Opening the port
 * creates one of two port classes, chosen by device type, and keeps it in the shared Port field.
 * Its null state decides which groups of controls are enabled. The send methods repeat a telegram,
 * once or across an address range, and log each sent frame, response or error as a row in the
 * terminal list; port debug events fill a second list. Closing the form closes the port.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts.Enums;
using System.Data;
using ZaldeRel.D9180.Communikation;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Bases;
using ZaldeRel.D9163.Communication;

namespace LordaNo.Terminal
{
    public partial class frmTerminal : ZaldeRel.Bases.UI.TemplateDialogForm
    {
        private bool IsSend;
        /// <summary>
        /// When true, the send loops stop before their next attempt: SendCommand(telegram) returns,
        /// and the address loop breaks and then returns at the next repetition.
        /// </summary>
        private bool IsSendCancel;
        /// <summary>
        /// Null while no port is in use; non-null after the open button has created a port. It
        /// stays assigned even when Open reports an error, so the button then offers closing. Every
        /// enable and disable in cmdOpenPort_Click is derived from whether this is null.
        /// </summary>
        private QUAREBEXPortBase Port;

		/// <summary>
		/// Initializes a new instance of the <see cref="frmTerminal"/> class.
		/// </summary>
		public frmTerminal()
        {
			//
			// The InitializeComponent() call is required for Windows Forms designer support .
			//
			InitializeComponent();
            // Lets pending window messages run after the designer setup and before the drop-downs
            // are filled.
            Application.DoEvents();
            // Shows a wait cursor on the OK button while the form is still loading;
            // frmTerminal_Shown sets it back to the default once the form is visible.
            this.cmdOk.Cursor = Cursors.WaitCursor;

			// The lists are filled before the texts are localized, because UpdateLanguageUI only
			// sets captions and relies on the controls already existing.
			InitDropDowns();
			UpdateLanguageUI();
        }

        void Lv_Terminal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the full text of the clicked row's third column (index 2), which holds the
            // send or response string from AddTelegrammToListview. It assumes a row is selected;
            // with none, SelectedItems[0] throws.
            var info = new frmShowTerminalText((string)this.lv_Terminal.SelectedItems[0].SubItems[2].Text);
            info.ShowDialog(this);
        }

        void Lv_TerminalDebug_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The debug rows hold counter, duration, direction and data, so the data sits at index
            // 3 here rather than 2.
            var info = new frmShowTerminalText((string)this.lv_TerminalDebug.SelectedItems[0].SubItems[3].Text);
            info.ShowDialog(this);
        }

		#region Initialization

		private void InitDropDowns()
		{

			// Each list is cleared before AddRange so that calling this again does not add its
			// entries twice.
			this.cboDataFormat.Items.Clear();
			this.cboDataFormat.Items.AddRange(ZaldeRel.Bases.DefaultDeviceSettings.GetSupportetComDataFormatsLong());

			this.cboBaudRate.Items.Clear();
			this.cboBaudRate.Items.AddRange(ZaldeRel.Bases.DefaultDeviceSettings.GetSupportetBaudRates());

			this.cboPortName.Items.Clear();
			this.cboPortName.Items.AddRange(LordaNo.Settings.DefaultSettings.GetPortsListe());

			this.cboDeviceTyp.Items.Clear();
			this.cboDeviceTyp.Items.AddRange(ZaldeRel.Bases.DefaultDeviceSettings.GetSupportetDevices());
			// These two entries from the shared device list are not offered in the terminal; the
			// Contains checks make the removals no-ops when they are absent.
			if (this.cboDeviceTyp.Items.Contains("9205")) this.cboDeviceTyp.Items.Remove("9205");
			if (this.cboDeviceTyp.Items.Contains("ML")) this.cboDeviceTyp.Items.Remove("ML");
            this.cboPortTyps.Items.Clear();
            // Two port types are offered. Index 0 is the default; index 1 reveals the
            // address-range and RTS pause controls (see cboPortTyps_SelectedIndexChanged).
            this.cboPortTyps.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.ComInterface_Settings_Typ_0, ZaldeRel.Resources.Properties.Resources.ComInterface_Settings_Typ_1 }); 
            this.cboPortTyps.SelectedIndex = 0;

		}


        #endregion

        #region Form Events
        private void frmTerminal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes only a port that was created and is still open; a null Port means nothing was
            // opened.
            if (this.Port != null)
            {
                if (this.Port.IsOpen) this.Port.Close();
            }
        }

        #endregion

        #region Form Control Events

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_Terminal");
        }

        private void frmTerminal_Shown(object sender, EventArgs e)
        {
            // Resets the wait cursor set in the constructor.
            this.cmdOk.Cursor = Cursors.Default;
            // The double-click handlers are attached here rather than in the designer, so they are
            // in place only once the form has been shown.
            this.lv_Terminal.MouseDoubleClick += new MouseEventHandler(Lv_Terminal_MouseDoubleClick);
            this.lv_TerminalDebug.MouseDoubleClick += new MouseEventHandler(Lv_TerminalDebug_MouseDoubleClick);
        }

        private void cboXXX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared handler for the settings combos: the open button is enabled only when data
            // format, port name, baud rate and device type all have non-empty text.
            if((this.cboDataFormat.Text.Length > 0) &&  (this.cboPortName.Text.Length > 0) && 
                (this.cboBaudRate.Text.Length > 0) && (this.cboDeviceTyp.Text.Length > 0))
                this.cmdOpenPort.Enabled = true;
            else
                this.cmdOpenPort.Enabled = false;
        }

        private void cboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The command list is cleared first, so a device type that matches no branch leaves it
            // empty and keeps the current baud rate and format. For example, "8655" sets 921600
            // baud with format long_3 and loads the 8661 command file.
            this.lv_Commands.Items.Clear();
            if (this.cboDeviceTyp.Text == "9180")
            {
                this.cboBaudRate.Text = "19200";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_1;
                Load918xResourceCommands(this.cboDeviceTyp.Text);
            }
            else if (this.cboDeviceTyp.Text == "9181")
            {
                this.cboBaudRate.Text = "19200";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_1;
                Load918xResourceCommands(this.cboDeviceTyp.Text);
            }
            else if (this.cboDeviceTyp.Text == "9163")
            {
                this.cboBaudRate.Text = "19200";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_0;
                Load9163ResourceCommands();
            }
            else if (this.cboDeviceTyp.Text == "9206")
            {
                this.cboBaudRate.Text = "921600";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_3;
                Load9206ResourceCommands();
            }
            else if (this.cboDeviceTyp.Text == "9250")
            {
                this.cboBaudRate.Text = "921600";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_3;
                Load9250ResourceCommands();
            }
            else if (this.cboDeviceTyp.Text == "9251")
            {
                this.cboBaudRate.Text = "921600";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_3;
                Load9251ResourceCommands();
            }
            else if (this.cboDeviceTyp.Text == "8661" || this.cboDeviceTyp.Text == "8655"  || this.cboDeviceTyp.Text == "8656")
            {
                this.cboBaudRate.Text = "921600";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_3;
                Load8661ResourceCommands();
            }
            else if (this.cboDeviceTyp.Text == "8625" || this.cboDeviceTyp.Text == "8630" || this.cboDeviceTyp.Text == "8631")
            {
                this.cboBaudRate.Text = "921600";
                this.cboDataFormat.Text = ZaldeRel.Resources.Properties.Resources.ComInterface_Para_long_3;
                Load8625ResourceCommands();
            }
        }

        #endregion

		#region Methods

        /// <summary>
        /// Shared by 9180 and 9181. Unlike the other loaders, it filters the resource rows by
        /// device type.
        /// </summary>
        private void Load918xResourceCommands(string Typ)
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The name must match the embedded resource name exactly, namespace and folder
            // included.
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands918X.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // Keeps only rows whose "T" + type column is the string 'true'; for Typ "9181" the
            // filter is "T9181 = 'true'". Column 0 of each row is the command text and column 1
            // its description.
            DataRow[] drBefehle = dsResourcen.Tables[0].Select(string.Format("T{0} = 'true'", Typ));

            // Suspends layout so the items are added as one batch.
            lv_Commands.SuspendLayout();
            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }
            this.lv_Commands.ResumeLayout();
        }

        /// <summary>
        /// Loads every row of the 9163 command file, with no per-type filter, into command and
        /// description columns.
        /// </summary>
        private void Load9163ResourceCommands()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands9163.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // alle holen
            DataRow[] drBefehle = new DataRow[dsResourcen.Tables[0].Rows.Count];
            // CopyTo keeps the table's row order, so the commands appear in file order.
            dsResourcen.Tables[0].Rows.CopyTo(drBefehle, 0);

            lv_Commands.SuspendLayout();
            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }
            this.lv_Commands.ResumeLayout();
        }

        /// <summary>
        /// Same all-rows loading as the 9163 loader, but from the 9206 command file.
        /// </summary>
        private void Load9206ResourceCommands()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands9206.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // alle holen
            DataRow[] drBefehle = new DataRow[dsResourcen.Tables[0].Rows.Count];
            dsResourcen.Tables[0].Rows.CopyTo(drBefehle, 0);

            lv_Commands.SuspendLayout();
            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }
            this.lv_Commands.ResumeLayout();
        }

        /// <summary>
        /// Used for 8661, 8655 and 8656, which share one command file.
        /// </summary>
        private void Load8661ResourceCommands()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands8661.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // alle holen
            DataRow[] drBefehle = new DataRow[dsResourcen.Tables[0].Rows.Count];
            dsResourcen.Tables[0].Rows.CopyTo(drBefehle, 0);

            lv_Commands.SuspendLayout();
            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }
            this.lv_Commands.ResumeLayout();
        }

        /// <summary>
        /// Used for 8625, 8630 and 8631, which share one command file.
        /// </summary>
        private void Load8625ResourceCommands()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands8625.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // alle holen
            DataRow[] drBefehle = new DataRow[dsResourcen.Tables[0].Rows.Count];
            dsResourcen.Tables[0].Rows.CopyTo(drBefehle, 0);

            lv_Commands.SuspendLayout();
            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }
            this.lv_Commands.ResumeLayout();
        }

        /// <summary>
        /// Loads all rows of the 9250 command file.
        /// </summary>
        private void Load9250ResourceCommands()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands9250.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // alle holen
            DataRow[] drBefehle = new DataRow[dsResourcen.Tables[0].Rows.Count];
            dsResourcen.Tables[0].Rows.CopyTo(drBefehle, 0);

            lv_Commands.SuspendLayout();

            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }

            this.lv_Commands.ResumeLayout();
        }

        /// <summary>
        /// Loads all rows of the 9251 command file.
        /// </summary>
        private void Load9251ResourceCommands()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream("LordaNo.Terminal.TerminalCommands9251.xml");
            DataSet dsResourcen = new DataSet();
            dsResourcen.ReadXml(stream, XmlReadMode.Auto);

            // alle holen
            DataRow[] drBefehle = new DataRow[dsResourcen.Tables[0].Rows.Count];
            dsResourcen.Tables[0].Rows.CopyTo(drBefehle, 0);

            lv_Commands.SuspendLayout();
            lv_Commands.Items.Clear();

            foreach (DataRow dr in drBefehle)
            {
                ListViewItem item = new ListViewItem(dr[0].ToString());
                item.SubItems.Add(dr[1].ToString());
                this.lv_Commands.Items.Add(item);
            }
            this.lv_Commands.ResumeLayout();
        }

        #endregion

        #region Form Edit Events

        /// <summary>
        /// Toggle. With no port, it creates and opens one from the current settings; otherwise it
        /// closes the port and drops it. The control states are then updated from the result in
        /// both cases.
        /// </summary>
        private void cmdOpenPort_Click(object sender, EventArgs e)
        {
            if (this.Port == null)
            {
                this.lblPortError.Text = "";
                // Types 9180, 9181 and 9163 use QUAREBEXPortRS; every other type goes through the
                // QUAREBEXPortRS_ANSII_X3 branch below.
                if (this.cboDeviceTyp.Text == "9180" | this.cboDeviceTyp.Text == "9181" | this.cboDeviceTyp.Text == "9163")
                {
                    // The cast unboxes SelectedItem, so the selected baud item must be a boxed
                    // int. The data-format and port-type settings are passed as list indexes, and
                    // the port name as text.
                    this.Port = new QUAREBEXPortRS(new QUAREBEXComInterfaceSettings((int)this.cboBaudRate.SelectedItem,
                                              this.cboDataFormat.SelectedIndex, this.cboPortName.Text, this.cboPortTyps.SelectedIndex), AppSettings.App.IsComLogger);
                    var p = this.Port as QUAREBEXPortRS;
                    if (p != null)
                    {
                        // The three RTS pause values are copied from the numeric inputs into the
                        // port before Open, and only when they differ from the port's current
                        // value.
                        if (p.RTS_Pause_NextCommand != (int)this.nudPause_RTS_Next.Value) p.RTS_Pause_NextCommand = (int)this.nudPause_RTS_Next.Value;
                        if (p.RTS_Pause_Start != (int)this.nudPause_RTS_Start.Value) p.RTS_Pause_Start = (int)this.nudPause_RTS_Start.Value;
                        if (p.RTS_Pause_Ende != (int)this.nudPause_RTS_Ende.Value) p.RTS_Pause_Ende = (int)this.nudPause_RTS_Ende.Value;
                    }
                    var r = this.Port.Open();
                    // Success is judged by the port's ErrorCode, not by Open's return value; the
                    // error text is shown in lblPortError, which was cleared above.
                    if (this.Port.ErrorCode != EFAComEnumsError.ERR_NoError)
                    {
                        this.lblPortError.Text = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, ZaldeRel.Resources.Properties.Resources.TERM_OpenPort);
                    }
                }
                else
                {
                    // Same setup as the branch above, with the other port class.
                    this.Port = new QUAREBEXPortRS_ANSII_X3(new QUAREBEXComInterfaceSettings((int)this.cboBaudRate.SelectedItem,
                                              this.cboDataFormat.SelectedIndex, this.cboPortName.Text, this.cboPortTyps.SelectedIndex), AppSettings.App.IsComLogger);
                    var p = this.Port as QUAREBEXPortRS_ANSII_X3;
                    if (p != null)
                    {
                        if (p.RTS_Pause_NextCommand != (int)this.nudPause_RTS_Next.Value) p.RTS_Pause_NextCommand = (int)this.nudPause_RTS_Next.Value;
                        if (p.RTS_Pause_Start != (int)this.nudPause_RTS_Start.Value) p.RTS_Pause_Start = (int)this.nudPause_RTS_Start.Value;
                        if (p.RTS_Pause_Ende != (int)this.nudPause_RTS_Ende.Value) p.RTS_Pause_Ende = (int)this.nudPause_RTS_Ende.Value;
                    }
                    var r = this.Port.Open();
                    if (this.Port.ErrorCode != EFAComEnumsError.ERR_NoError)
                    {
                        this.lblPortError.Text = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, ZaldeRel.Resources.Properties.Resources.TERM_OpenPort);
                    }
                }
            }
            else
            {
                // Setting Port to null is what switches the UI back to the settings state below.
                this.Port.Close();
                this.Port = null;
            }

            // While a port exists, the command, send and terminal groups are usable and the
            // connection settings are locked; without one, the reverse.
            this.cmdOpenPort.Text = this.Port != null ?  ZaldeRel.Resources.Properties.Resources.TERM_ClosePort : ZaldeRel.Resources.Properties.Resources.TERM_OpenPort;
            this.gb_Befehlsliste.Enabled = (this.Port != null);
            this.gb_SendeBefehl.Enabled = (this.Port != null);
            this.gb_Terminal.Enabled = (this.Port != null);
            this.cboDeviceTyp.Enabled = (this.Port == null);
            this.cboBaudRate.Enabled = (this.Port == null);
            this.cboDataFormat.Enabled = (this.Port == null);
            this.cboPortName.Enabled = (this.Port == null);
            this.cboPortTyps.Enabled = (this.Port == null);
        }

        /// <summary>
        /// Sends one telegram nudAnzahlWiederholungen times, numbered from 1: a count of 3 gives
        /// runs 1, 2 and 3, and a count of 0 sends nothing. Each run logs the sent row, blocks in
        /// ReadWrite, then logs either the response or an error row.
        /// </summary>
        private void SendCommand(IFADeviceComTelegramm Telegramm)
        {
            

            int counts = (int)this.nudAnzahlWiederholungen.Value;
            for (var i = 1; i < counts + 1; i++)
            {
                // The cancel flag is checked before each repetition, so a running ReadWrite
                // finishes before the loop stops.
                if (this.IsSendCancel) return;
                if (this.Port == null) throw new NullReferenceException("Port");
                if (Telegramm == null) throw new NullReferenceException("Telegramm");

                Telegramm.RepeatCounter = i;
                // Debug events are subscribed only around this single exchange, so debug rows
                // belong to this ReadWrite. The removal at the end of the loop matches because
                // delegates built from the same target and method compare equal.
                this.Port.DebugComDataEvent += new EventHandler<ZaldeRel.Contracts.Events.QUAREBEXDebugComDataEventArgs>(this.Port_DebugComDataEvent);
                // The timer brackets the exchange; its elapsed time appears on the response row.
                Telegramm.StartTimer();
                this.AddTelegrammToListview(Telegramm, true, i);
                // Lets the sent row paint, and a cancel click be handled, before the blocking
                // ReadWrite.
                Application.DoEvents();
                var Result = this.Port.ReadWrite(Telegramm);
                Telegramm.StopTimer();
                if (Result && Telegramm.ErrorCode == EFAComEnumsError.ERR_NoError)
                {
                    // A successful exchange gets a response row only when bytes were actually
                    // read.
                    if (Telegramm.BytesListRead != null) this.AddTelegrammToListview(Telegramm, false, i);
                }
                else
                {
                    this.AddTelegrammErrorToListview(Telegramm, Port, i);
                }
                this.Port.DebugComDataEvent -= new EventHandler<ZaldeRel.Contracts.Events.QUAREBEXDebugComDataEventArgs>(this.Port_DebugComDataEvent);
                Application.DoEvents();
            }

            
        }

        /// <summary>
        /// Sends to every address from nudAdress to nudAdressMax inclusive, repeated
        /// nudAnzahlWiederholungen times: addresses 1 to 3 with 2 repetitions give 6 exchanges. It
        /// also switches the send button caption to the cancel text.
        /// </summary>
        private void SendCommand(IFADeviceComTelegramm telegramm, bool all)
        {
            this.cmdSendCommand.Text = ZaldeRel.Resources.Properties.Resources.TERM_cmdSendCommandCancel;
            if (this.Port == null) throw new NullReferenceException("Port");
              if (telegramm == null) throw new NullReferenceException("Telegramm");

              int counts = (int)this.nudAnzahlWiederholungen.Value;
              for (var i = 1; i < counts + 1; i++)
              {
                  if (this.IsSendCancel)  return;
                  // The cancel check here breaks only the address loop; the outer loop then
                  // returns at its next check.
                  for (var x = (int)this.nudAdress.Value; x < (int)this.nudAdressMax.Value + 1; x++ )
                  {
                      if (this.IsSendCancel) { break; }
                      // The byte cast keeps the low 8 bits, so 256 would be sent as 0.
                      telegramm.DeviceAddress = (byte)x;
                      // For 918x and 9163 the command is rebuilt from the free-text box for each
                      // address; other types send the telegram unchanged apart from the address.
                      if ((this.cboDeviceTyp.Text == "9180") ||
                          (this.cboDeviceTyp.Text == "9181"))
                      {
                          ((QUAREBEXTelegramm918X)(object)telegramm).CreateCommand(this.txtFreeCommand.Text);
                      }
                      else if ((this.cboDeviceTyp.Text == "9163"))
                      {
                          short s = 0;
                          // TryParse leaves s at 0 when the text is not a valid short, so the read
                          // then starts at register 0; one holding register is read.
                          Int16.TryParse(this.txtFreeCommand.Text, out s);
                          ((QUAREBEXTelegramm9163)(object)telegramm).CreateCommand(s, 
                              QUAREBEXTelegramm9163.RTUCommands.ReadMultipleHoldingRegisters, 1);
                      }
                      telegramm.StartTimer();
                      AddTelegrammToListview(telegramm, true, i);
                      Application.DoEvents();
                      var result = this.Port.ReadWrite(telegramm);
                      telegramm.StopTimer();
                      if (result && telegramm.ErrorCode == EFAComEnumsError.ERR_NoError)
                      {
                          if (telegramm.BytesListRead != null) AddTelegrammToListview(telegramm, false, i);
                      }
                      else
                      {
                          AddTelegrammErrorToListview(telegramm, Port, i);
                      }
                      Application.DoEvents();
                  }
              }


        }

        /// <summary>
        /// Turns each port debug frame into a row in the debug list.
        /// </summary>
        private void Port_DebugComDataEvent(object sender, ZaldeRel.Contracts.Events.QUAREBEXDebugComDataEventArgs e)
        {
            this.AddTelegrammToDebugListview(e);
        }

        #endregion

        #region ListViewEvents

        private void lv_Terminal_Resize(object sender, EventArgs e)
        {
            // The data column takes the width left after the counter and runtime columns, minus a
            // 25-pixel margin.
            this.clhTermData.Width = this.lv_Terminal.Width - this.clhTermCounter.Width - this.clhTermLaufZeit.Width - 25;
        }

        private void lv_Commands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected command into the free-command box; an empty command text is
            // ignored.
            if (lv_Commands.SelectedItems.Count > 0 && lv_Commands.SelectedItems[0].Text.Length > 0) this.txtFreeCommand.Text = this.lv_Commands.SelectedItems[0].Text;
        }

        private void lv_Commands_DoubleClick(object sender, EventArgs e)
        {
            if (lv_Commands.SelectedItems.Count > 0 && lv_Commands.SelectedItems[0].Text.Length > 0)
            {
                this.txtFreeCommand.Text = this.lv_Commands.SelectedItems[0].Text;
                // A double click also sends the command, but only when the send button is enabled,
                // through the same click handler the button uses.
                if (this.cmdSendCommand.Enabled) this.cmdSendCommand_Click(this, e);
            }
        }
        
        /// <summary>
        /// A send row is counter, "&gt;&gt;" and the send string. A response row is counter,
        /// elapsed time and the response string on a light background. Always returns true.
        /// </summary>
        private bool AddTelegrammToListview(IFADeviceComTelegramm Telegramm, bool IsSend, int Counter)
        {
            ListViewItem liteItem = new ListViewItem(Counter.ToString());
            if (IsSend)
            {
                liteItem.SubItems.Add(">>");
                liteItem.SubItems.Add(Telegramm.DebugStringSend);
            }
            else
            {
                liteItem.SubItems.Add(Telegramm.GetElapsedTimestring());
                liteItem.SubItems.Add(Telegramm.DebugStringResponse);
                liteItem.BackColor = System.Drawing.SystemColors.ControlLight;
            }
            this.lv_Terminal.Items.Add(liteItem);
            liteItem.EnsureVisible();
            return true;
        }

        private bool AddTelegrammToDebugListview(ZaldeRel.Contracts.Events.QUAREBEXDebugComDataEventArgs data)
        {
            // The duration uses a custom numeric format, so a value of 12 is shown as "12 ms". The
            // direction is ">>" for sent data and "<<" for received data, which also gets the
            // light background; the data goes last, in column 3.
            ListViewItem liteItem = new ListViewItem(data.Zaehler.ToString());
            liteItem.SubItems.Add(data.DauerMs.ToString("0 ms"));
            if (data.IsSend)
            {
                liteItem.SubItems.Add(">>");
            }
            else
            {
                liteItem.SubItems.Add("<<");
                liteItem.BackColor = System.Drawing.SystemColors.ControlLight;
            }
            liteItem.SubItems.Add(data.Daten);
            this.lv_TerminalDebug.Items.Add(liteItem);
            liteItem.EnsureVisible();
            return true;
        }

        private bool AddTelegrammErrorToListview(IFADeviceComTelegramm Telegramm, QUAREBEXPortBase ErrorPort, int Counter)
        {
            ListViewItem liteItem = new ListViewItem(Counter.ToString());
            // Error rows are red and put "ERR" where send rows have the direction and response
            // rows the time; the text joins whatever response arrived with the port's error text
            // for this telegram.
            liteItem.SubItems.Add("ERR");
            liteItem.BackColor = System.Drawing.Color.Red;
            liteItem.SubItems.Add(string.Format("{0} {1}", Telegramm.DebugStringResponse, QUAREBEXComErrorStringProvider.GetErrorString(ErrorPort, Telegramm)));
            this.lv_Terminal.Items.Add(liteItem);
            liteItem.EnsureVisible();
            return true;

        }

        #endregion

        private void cboPortTyps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only port type index 1 shows the upper address limit, the all-addresses checkbox and
            // the three RTS pause inputs; all of them follow nudAdressMax's visibility.
            if (this.cboPortTyps.SelectedIndex == 1) this.nudAdressMax.Visible = true; else this.nudAdressMax.Visible = false;
            this.cbAll.Visible = this.nudAdressMax.Visible;
            this.nudPause_RTS_Next.Visible = this.nudAdressMax.Visible;
            this.nudPause_RTS_Ende.Visible = this.nudAdressMax.Visible;
            this.nudPause_RTS_Start.Visible = this.nudAdressMax.Visible;
            this.lblRtsPausen.Visible = this.nudAdressMax.Visible;
        }

        #region Language Switcher

        /// <summary>
        /// Sets every caption from the resource strings, with layout suspended until all are set.
        /// cmdOpenPort and cmdSendCommand are reset to their default captions whatever the port or
        /// send state is.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            base.SuspendLayout();
            this.Text = ZaldeRel.Resources.Properties.Resources.TERM_frmTerminal;
            this.gp_Pausen.Text = ZaldeRel.Resources.Properties.Resources.TERM_gp_Pausen;
            this.lblRtsPausen.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblRtsPausen;
            this.lblReadWrite.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblReadWrite;
            this.gb_Interface.Text = ZaldeRel.Resources.Properties.Resources.TERM_gb_Interface;
            this.lblPort.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblPort;
            this.cmdOpenPort.Text = ZaldeRel.Resources.Properties.Resources.TERM_cmdOpenPort;
            this.lblDataFormat.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblDataFormat;
            this.lblBaudrate.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblBaudrate;
            this.gb_DeviceTyp.Text = ZaldeRel.Resources.Properties.Resources.TERM_gb_DeviceTyp;
            this.lblAdresse.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblAdresse;
            this.lblTyp.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblTyp;
            this.cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.TERM_cmdCancel;
            this.cmdOk.Text = ZaldeRel.Resources.Properties.Resources.TERM_cmdOk;
            this.gb_Befehlsliste.Text = ZaldeRel.Resources.Properties.Resources.TERM_gb_Befehlsliste;
            this.gb_Terminal.Text = ZaldeRel.Resources.Properties.Resources.TERM_gb_Terminal;
            this.gb_SendeBefehl.Text = ZaldeRel.Resources.Properties.Resources.TERM_gb_SendeBefehl;
            this.cbAll.Text = ZaldeRel.Resources.Properties.Resources.TERM_cbAll;
            this.lblWiederholungen.Text = ZaldeRel.Resources.Properties.Resources.TERM_lblWiederholungen;
            this.cmdSendCommand.Text = ZaldeRel.Resources.Properties.Resources.TERM_cmdSendCommand;
            this.clhBeschreibung.Text = ZaldeRel.Resources.Properties.Resources.TERM_clhBeschreibung;
            this.clhCommand.Text = ZaldeRel.Resources.Properties.Resources.TERM_clhCommand;
            this.clhTermCounter.Text = ZaldeRel.Resources.Properties.Resources.TERM_clhTermCounter;
            this.clhTermData.Text = ZaldeRel.Resources.Properties.Resources.TERM_clhTermData;
            this.clhTermLaufZeit.Text = ZaldeRel.Resources.Properties.Resources.TERM_clhTermLaufZeit;
            base.ResumeLayout();
            return true;
        }

        #endregion
    }
}
