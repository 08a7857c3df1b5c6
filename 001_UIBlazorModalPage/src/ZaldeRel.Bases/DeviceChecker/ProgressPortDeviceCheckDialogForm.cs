/*
 * Shows a modal progress dialog for a QUAREBEXPortDeviceChecker run. The constructor subscribes to
 * the checker's progress, error and end events, and the Shown handler starts the worker thread.
 * Each event arrives on that worker thread, so the update methods re-post themselves to the UI
 * thread with BeginInvoke. There they move the progress bar, set the status label or add rows to
 * the error list. When checking ends with errors, the buttons switch to Delete and Close. Delete
 * removes the selected devices and then the selected ports through the checker's GuiCtrl.
 */
namespace ZaldeRel.Bases.DeviceChecker
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using ZaldeRel.Resources.Properties;
    using UI;
    using DevList;

    public class ProgressPortDeviceCheckDialogForm : TemplateDialogForm
    {
        /// <summary>
        /// Each delegate matches one UI-update method, so that method can post itself back to the
        /// UI thread.
        /// </summary>
        private delegate void SetProgressCallback(int Min, int Max);
        private delegate void SetTextCallback(string text);
        private delegate void DoSetErrorTextPortCallback(QUAREBEXGuiDeviceListPort port);
        private delegate void DoSetErrorTextDeviceCallback(QUAREBEXGuiDeviceListPortDevice device);
        private delegate void SetCallback();
        readonly Thread _doThread;
        readonly QUAREBEXPortDeviceChecker _checker;
        private System.ComponentModel.IContainer components;
        private ProgressBar prgProgessBar;
        private ListView lv_Error;
        private ColumnHeader clhPortDevice;
        private ColumnHeader clhErrorText;
        private Label label;
        /// <summary>
        /// doThread must not be started yet. It starts only in the Shown handler, once the window
        /// handle exists for BeginInvoke.
        /// </summary>
        public ProgressPortDeviceCheckDialogForm(QUAREBEXPortDeviceChecker checker, Thread doThread)
        {
            InitializeComponent();
            this._checker = checker;
            this._doThread = doThread;
            this._checker.OnCheckError += new EventHandler<QUAREBEXPortDeviceCheckerErrArgs>(checker_OnCheckError);
            this._checker.OnCheckProgress += new EventHandler<QUAREBEXPortDeviceCheckerProgressEventArgs>(checker_OnCheckProgress);
            this._checker.OnCheckEnd += new EventHandler<EventArgs>(checker_OnCheckEnd);
        }

        private void frmProgressPortDeviceCheck_Shown(object sender, EventArgs e)
        {
            this.UpdateLanguageUI();
            if (this._doThread != null)
            {
                this._doThread.Start();
            }
        }

        /// <summary>
        /// After DoEnd the Cancel button reads Close and simply closes the dialog. Before that it
        /// asks the checker to stop, which joins the worker thread on the UI thread. This does not
        /// hang, because the worker only uses BeginInvoke, which returns without waiting for the
        /// UI.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (cmdCancel.Text == Resources.CHECK_DLG_Close)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            this._checker.Cancel();
        }
        /// <summary>
        /// OK does something only after DoEnd has renamed it to Delete.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (cmdOk.Text == Resources.CHECK_DLG_Delete)
            {
                this.DeleteAllErros();
            }
        }
        /// <summary>
        /// Devices are deleted in a first pass and ports in a second, each matched by the Tag type.
        /// A row is removed only when GuiCtrl reports success; failed rows stay. The dialog then
        /// closes with OK, whatever the number deleted.
        /// </summary>
        private void DeleteAllErros()
        {
            foreach (ListViewItem lvItems in this.lv_Error.SelectedItems)
            {
                QUAREBEXGuiDeviceListPortDevice device = lvItems.Tag as QUAREBEXGuiDeviceListPortDevice;
                if(device!=null)
                {
                    if (_checker.GuiCtrl.DeviceDelete(device.Device))
                    {
                        this.lv_Error.Items.Remove(lvItems);
                    }
                }
            }      
            foreach (ListViewItem lvItems in this.lv_Error.SelectedItems)
            {
                QUAREBEXGuiDeviceListPort port = lvItems.Tag as QUAREBEXGuiDeviceListPort;
                if (port != null)
                {
                    if (_checker.GuiCtrl.PortDelete(port.Key))
                    {
                        this.lv_Error.Items.Remove(lvItems);
                    }
                }
            }

            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Called on the worker thread; SetProgress and SetStatusText marshal to the UI thread
        /// themselves.
        /// </summary>
        private void checker_OnCheckProgress(object sender, QUAREBEXPortDeviceCheckerProgressEventArgs e)
        {
            if (e != null)
            {
                this.SetProgress(e.Current, e.Max);
                this.SetStatusText(e.Status);
            }
        }

        /// <summary>
        /// Each args object has either Device or Port set, and a device error takes precedence.
        /// </summary>
        private void checker_OnCheckError(object sender, QUAREBEXPortDeviceCheckerErrArgs e)
        {
            if (e != null)
            {
                if (e.Device != null)
                {
                    this.SetErrorText(e.Device);
                }
                else if (e.Port != null)
                {
                    this.SetErrorText(e.Port);
                }
            }
        }

        private void checker_OnCheckEnd(object sender, EventArgs e)
        {
            this.DoEnd();
        }

        private void lv_Error_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete needs both a selection and the current user's right to change the device
            // list.
            this.cmdOk.Enabled = ((this.lv_Error.SelectedItems.Count > 0) && (AppGlobal.AppProgSettings.UserCurrent.RightChangeDevicelist));
        }

        private void SelectAllErrors()
        {
            foreach (ListViewItem lviItem in this.lv_Error.Items)
            {
                lviItem.Selected = true;
            }
        }

        /// <summary>
        /// Maximum is set before Value, and current is clamped to it because ProgressBar rejects a
        /// Value above Maximum. With Max 5, current 2 gives Value 2, and current 7 gives Value 5.
        /// </summary>
        private void SetProgress(int current, int Max)
        {
            if (this.InvokeRequired)
            {
                SetProgressCallback d = new SetProgressCallback(this.SetProgress);
                this.BeginInvoke(d, new object[] { current, Max });
            }
            else
            {
                this.prgProgessBar.Maximum = Max;
                if (this.prgProgessBar.Maximum > current)
                {
                    this.prgProgessBar.Value = current;
                }
                else
                {
                    this.prgProgessBar.Value = this.prgProgessBar.Maximum;
                }
            }
        }

        private void SetErrorText(QUAREBEXGuiDeviceListPort port)
        {
            if (this.InvokeRequired)
            {
                DoSetErrorTextPortCallback d = new DoSetErrorTextPortCallback(this.SetErrorText);
                this.BeginInvoke(d, new object[] { port });
            }
            else
            {
                // Grows the form so the error list shows: 254 pixels at the design font height of
                // 13, scaled by the current height. For example, height 16 gives 254 × 16 / 13 =
                // 312.
                this.Height = (int)(254f * (this.CurrentAutoScaleDimensions.Height / 13f));
                var lvi = new ListViewItem(port.Port.FriendlyName);
                lvi.SubItems.Add(port.GetErrorString());
                // The Tag keeps the port so DeleteAllErros can tell port rows from device rows.
                lvi.Tag = port;
                this.lv_Error.Items.Add(lvi);
                // A visible list also serves as the sign, read by DoEnd, that at least one error
                // was reported.
                this.lv_Error.Visible = true;
            }
        }

        private void SetErrorText(QUAREBEXGuiDeviceListPortDevice device)
        {
            if (this.InvokeRequired)
            {
                DoSetErrorTextDeviceCallback d = new DoSetErrorTextDeviceCallback(this.SetErrorText);
                this.BeginInvoke(d, new object[] { device });
            }
            else
            {
                // Same resizing as for a port row, so the first error of either kind opens up the
                // list area.
                this.Height = (int)(254f * (this.CurrentAutoScaleDimensions.Height / 13f));
                var lvi = new ListViewItem(device.Device.Stationsname);
                lvi.SubItems.Add(device.GetErrorString());
                lvi.Tag = device;
                this.lv_Error.Items.Add(lvi);
                this.lv_Error.Visible = true;
            }
        }

        private void SetStatusText(string status)
        {

            if (this.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetStatusText);
                this.BeginInvoke(d, new object[] { status });
            }
            else
            {
                string sinfo;
                // The status, such as a port or station name, is inserted into the localized check
                // message.
                sinfo = string.Format(Resources.CHECK_DLG_Check, status);
                label.Text = sinfo;
            }
        }
        /// <summary>
        /// Reached when the checker raises OnCheckEnd, including after a cancel. With no errors the
        /// dialog closes with OK; otherwise it switches to error review.
        /// </summary>
        private void DoEnd()
        {
            if (this.InvokeRequired)
            {
                SetCallback d = new SetCallback(this.DoEnd);
                this.BeginInvoke(d);
            }
            else
            {
                if (!this.lv_Error.Visible)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.prgProgessBar.Value = this.prgProgessBar.Maximum;
                    // Selecting every row makes Delete act on all errors by default, and the
                    // selection change enables OK subject to the user right.
                    this.SelectAllErrors();
                    this.cmdOk.Visible = true;
                    cmdOk.Text = Resources.CHECK_DLG_Delete;
                    cmdCancel.Text = Resources.CHECK_DLG_Close;
                    this.label.Text = Resources.CHECK_DLG_Err;
                }
            }
        }

        protected override bool ValuesSetToDialog()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        protected override bool ValuesSetToParameter()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        protected override bool ValuesChanged()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Called from the Shown handler, so Cancel starts with its cancel text; DoEnd replaces it
        /// with Close later.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            this.Text = Resources.CHECK_DLG_Titel;
            cmdCancel.Text = Resources.CHECK_DLG_Cancel;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: OK and Cancel have DialogResult None, so clicking them runs only the
        /// handlers and does not close the form. The error list and OK button start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.prgProgessBar = new System.Windows.Forms.ProgressBar();
            this.label = new System.Windows.Forms.Label();
            this.lv_Error = new System.Windows.Forms.ListView();
            this.clhPortDevice = new System.Windows.Forms.ColumnHeader();
            this.clhErrorText = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(381, 64);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdCancel.Location = new System.Drawing.Point(286, 64);
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOk.Location = new System.Drawing.Point(190, 64);
            this.cmdOk.Text = "Löschen";
            this.cmdOk.Visible = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // prgProgessBar
            // 
            this.prgProgessBar.Location = new System.Drawing.Point(14, 33);
            this.prgProgessBar.Name = "prgProgessBar";
            this.prgProgessBar.Size = new System.Drawing.Size(407, 19);
            this.prgProgessBar.TabIndex = 11;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(17, 11);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(0, 13);
            this.label.TabIndex = 12;
            // 
            // lv_Error
            // 
            this.lv_Error.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhPortDevice,
            this.clhErrorText});
            this.lv_Error.FullRowSelect = true;
            this.lv_Error.HideSelection = false;
            this.lv_Error.Location = new System.Drawing.Point(14, 71);
            this.lv_Error.Name = "lv_Error";
            this.lv_Error.Size = new System.Drawing.Size(407, 117);
            this.lv_Error.TabIndex = 13;
            this.lv_Error.UseCompatibleStateImageBehavior = false;
            this.lv_Error.View = System.Windows.Forms.View.Details;
            this.lv_Error.Visible = false;
            this.lv_Error.SelectedIndexChanged += new System.EventHandler(this.lv_Error_SelectedIndexChanged);
            // 
            // clhPortDevice
            // 
            this.clhPortDevice.Text = "Name";
            this.clhPortDevice.Width = 144;
            // 
            // clhErrorText
            // 
            this.clhErrorText.Text = "Problem";
            this.clhErrorText.Width = 232;
            // 
            // frmProgressPortDeviceCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 97);
            this.Controls.Add(this.prgProgessBar);
            this.Controls.Add(this.label);
            this.Controls.Add(this.lv_Error);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmProgressPortDeviceCheck";
            this.Text = "Check Ports und Devices";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmProgressPortDeviceCheck_Shown);
            this.Controls.SetChildIndex(this.lv_Error, 0);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.prgProgessBar, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
