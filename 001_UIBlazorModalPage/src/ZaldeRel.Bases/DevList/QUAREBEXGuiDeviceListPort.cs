/*
 * Shows one port as a group in a WinForms device list: a header with port text, error text,
 * progress bar and three buttons above a panel that holds one row control per device on the port.
 * UpdateSettings is the central refresh: it takes texts and rights from
 * QUAREBEXGuiDeviceListGlobal, brings the row controls in line with Port.DevicesOnPortList, and
 * calls DoLayout to size the panel and the whole control. A device search runs
 * AppGlobal.DeviceFactory.SearchDeviceOnPort on a BackgroundWorker. On completion it adds a found
 * device to the port, may replace the port in AppGlobal.PortDeviceListe, and raises
 * OnDeviceCountChanged. Selection, double-clicks and button presses are passed to the owner only
 * as events.
 */
namespace ZaldeRel.Bases.DevList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Devices;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Enums;

    /// <summary>
    /// Ein Port in der Geräteliste: Kopfzeile mit Portname, Einstellungen und den Buttons Suchen, Hinzufügen und Einstellungen,
    /// darunter die Geräte des Ports (QUAREBEXGuiDeviceListPortDevice).
    /// Die Gerätesuche läuft im Hintergrund über AppGlobal.DeviceFactory.SearchDeviceOnPort.
    /// </summary>
    public class QUAREBEXGuiDeviceListPort : Control
    {
        #region Fields
        /// <summary>
        /// The device panel starts at this y, the separator line is drawn one pixel above it, and
        /// DoLayout adds it to the control's height.
        /// </summary>
        private const int HEADER_HEIGHT = 28;
        private readonly Panel pnlDevices;
        private readonly Label lblPort;
        private readonly Label lblError;
        private readonly ProgressBar prgSearch;
        private readonly Button cmdSearch;
        private readonly Button cmdAdd;
        private readonly Button cmdSettings;
        /// <summary>
        /// Kept in step with pnlDevices.Controls by GuiDeviceAdd and GuiDeviceRemove; each entry is
        /// also a child of the panel.
        /// </summary>
        private readonly List<QUAREBEXGuiDeviceListPortDevice> _GuiDevices = new List<QUAREBEXGuiDeviceListPortDevice>();
        /// <summary>
        /// A new worker is created for every search; IsSeacherRunning reads its IsBusy flag.
        /// </summary>
        private BackgroundWorker _Searcher;
        /// <summary>
        /// Shown in lblError; cleared when a search starts and set from the worker's exception
        /// message.
        /// </summary>
        private string _ErrorString = "";
        #endregion

        #region Events
        /// <summary>
        /// Raised with a null row for clicks on the header or the control itself, and with the
        /// clicked row for clicks on a device row.
        /// </summary>
        public event EventHandler<QUAREBEXDeviceSelectionChangedEventArgs> OnSelectionChange;

        public event EventHandler<QUAREBEXDeviceListPortClickEventArgs> OnPortButtonClick;

        public event EventHandler<QUAREBEXDeviceDoubleClickEventArgs> OnDeviceDoubleClick;

        /// <summary>
        /// Raised after DeviceRemove and after every finished search, including cancelled and
        /// failed ones.
        /// </summary>
        public event EventHandler<EventArgs> OnDeviceCountChanged;
        #endregion

        #region Constructor
        public QUAREBEXGuiDeviceListPort(IFAComPort port)
        {
            this.Port = port;
            // The same context menu is shared by this control, its device panel and every device
            // row.
            this.ContextMenuStrip = QUAREBEXGuiDeviceListGlobal.MenueContextDevice;
            this.BackColor = SystemColors.Window;

            this.lblPort = new Label { AutoSize = true, Location = new Point(4, 7), Font = new Font(Font, FontStyle.Bold) };
            this.lblError = new Label { AutoSize = true, Location = new Point(250, 7), ForeColor = Color.Red };
            this.prgSearch = new ProgressBar { Location = new Point(250, 6), Size = new Size(120, 16), Visible = false };
            this.cmdSearch = new Button { Size = new Size(90, 22), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            this.cmdAdd = new Button { Size = new Size(90, 22), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            this.cmdSettings = new Button { Size = new Size(90, 22), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            // Anchored left and right so the panel follows the control's width; its height is set
            // only in DoLayout.
            this.pnlDevices = new Panel { Location = new Point(0, HEADER_HEIGHT), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, ContextMenuStrip = this.ContextMenuStrip };
            this.cmdSearch.Click += new EventHandler(this.cmdSearch_Click);
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
            this.cmdSettings.Click += new EventHandler(this.cmdSettings_Click);
            this.lblPort.MouseDown += new MouseEventHandler(this.Header_MouseDown);
            this.Controls.AddRange(new Control[] { this.lblPort, this.lblError, this.prgSearch, this.cmdSearch, this.cmdAdd, this.cmdSettings, this.pnlDevices });
            // Setting the width raises OnResize. The null check there covers resize events that
            // arrive before the panel exists.
            this.Width = 600;
            // Fills the texts and creates rows for devices already on the port before the control
            // is shown.
            this.UpdateSettings();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Port dieser Gruppe
        /// </summary>
        public IFAComPort Port { get; private set; }

        /// <summary>
        /// Schlüssel des Ports in der Portliste
        /// </summary>
        public string Key
        {
            get { return this.Port.GetKey(); }
        }

        /// <summary>
        /// Sortierschlüssel des Ports
        /// </summary>
        public string Sort
        {
            get { return this.Port.GetSort(); }
        }

        /// <summary>
        /// Gerätezeilen des Ports
        /// </summary>
        public List<QUAREBEXGuiDeviceListPortDevice> GuiDevices
        {
            get { return this._GuiDevices; }
        }

        /// <summary>
        /// Gerätesuche läuft gerade
        /// </summary>
        public bool IsSeacherRunning
        {
            get { return this._Searcher != null && this._Searcher.IsBusy; }
        }
        #endregion

        #region Fehlertext
        public void SetErrorString(string error)
        {
            this._ErrorString = error ?? "";
            // May be called from the search thread. The field is set immediately, while the label
            // update is queued on the UI thread without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.UpdateSettings));
            }
            else
            {
                this.UpdateSettings();
            }
        }

        public string GetErrorString()
        {
            return this._ErrorString;
        }
        #endregion

        #region Geräte
        /// <summary>
        /// Texte, Rechte und Gerätezeilen nach Port und Geräten des Ports neu setzen
        /// </summary>
        public void UpdateSettings()
        {
            this.lblPort.Text = this.Port.SettingsGui();
            this.lblError.Text = this._ErrorString;
            this.lblError.Left = this.lblPort.Right + 10;
            // While a search runs the button shows the cancel text, because SearchStart cancels a
            // running search.
            this.cmdSearch.Text = this.IsSeacherRunning ? (QUAREBEXGuiDeviceListGlobal.PortSeachButtonCancelText ?? "Abbrechen") : (QUAREBEXGuiDeviceListGlobal.PortSeachButtonSearchText ?? "Suchen");
            this.cmdAdd.Text = QUAREBEXGuiDeviceListGlobal.PortAddManuellText ?? "Hinzufügen";
            this.cmdSettings.Text = QUAREBEXGuiDeviceListGlobal.PortChangeSettingsText ?? "Einstellungen";
            // The search button stays enabled during a search so it can cancel it; add and
            // settings are blocked until the search ends.
            this.cmdSearch.Enabled = QUAREBEXGuiDeviceListGlobal.RightsChangeDevicelist;
            this.cmdAdd.Enabled = QUAREBEXGuiDeviceListGlobal.RightsChangeDevicelist && !this.IsSeacherRunning;
            this.cmdSettings.Enabled = QUAREBEXGuiDeviceListGlobal.RightsChangeDevicelist && !this.IsSeacherRunning;

            // Gerätezeilen an die Geräte des Ports angleichen
            foreach (QUAREBEXGuiDeviceListPortDevice guiDevice in this._GuiDevices.ToArray())
            {
                if (!this.Port.DevicesOnPortList.Contains(guiDevice.Device))
                {
                    this.GuiDeviceRemove(guiDevice);
                }
            }
            foreach (IFADevice device in this.Port.DevicesOnPortList)
            {
                // Only devices derived from QUAREBEXDeviceBase get a row; other devices on the
                // port are not displayed.
                QUAREBEXDeviceBase deviceBase = device as QUAREBEXDeviceBase;
                if (deviceBase != null && !this.DeviceExist(deviceBase))
                {
                    this.GuiDeviceAdd(deviceBase);
                }
            }
            foreach (QUAREBEXGuiDeviceListPortDevice guiDevice in this._GuiDevices)
            {
                // Existing rows are repainted so changed device data such as address or station
                // name becomes visible.
                guiDevice.Invalidate();
            }
            this.DoLayout();
        }

        public bool DeviceExist(QUAREBEXDeviceBase device)
        {
            return this._GuiDevices.Exists(guiDevice => guiDevice.Device == device);
        }

        /// <summary>
        /// Entfernt das Gerät vom Port und aus der Anzeige
        /// </summary>
        public bool DeviceRemove(QUAREBEXDeviceBase device)
        {
            // Unlike the sync in UpdateSettings, this also removes the device from the port's own
            // list. It returns false and leaves the port untouched when no row shows the device.
            QUAREBEXGuiDeviceListPortDevice guiDevice = this._GuiDevices.Find(g => g.Device == device);
            if (guiDevice == null)
            {
                return false;
            }
            this.Port.DevicesOnPortList.Remove(device);
            this.GuiDeviceRemove(guiDevice);
            this.DoLayout();
            if (this.OnDeviceCountChanged != null)
            {
                this.OnDeviceCountChanged(this, new EventArgs());
            }
            return true;
        }

        private void GuiDeviceAdd(QUAREBEXDeviceBase device)
        {
            QUAREBEXGuiDeviceListPortDevice guiDevice = new QUAREBEXGuiDeviceListPortDevice(device);
            guiDevice.MouseDown += new MouseEventHandler(this.GuiDevice_MouseDown);
            guiDevice.MouseDoubleClick += new MouseEventHandler(this.GuiDevice_MouseDoubleClick);
            this._GuiDevices.Add(guiDevice);
            this.pnlDevices.Controls.Add(guiDevice);
            // Rows are docked to the top, and WinForms docks from the back of the z-order forward,
            // so bringing the new row to the front places it below the existing rows.
            guiDevice.BringToFront();
        }

        private void GuiDeviceRemove(QUAREBEXGuiDeviceListPortDevice guiDevice)
        {
            this._GuiDevices.Remove(guiDevice);
            this.pnlDevices.Controls.Remove(guiDevice);
            // The row is disposed, so a removed row cannot be added again.
            guiDevice.Dispose();
        }

        private void DoLayout()
        {
            // Every row uses the height of the first row; rows are created 20 pixels high, so 3
            // rows give a 60-pixel panel and a control height of 28 + 60 + 2 = 90.
            int rowHeight = this._GuiDevices.Count > 0 ? this._GuiDevices[0].Height : 0;
            this.pnlDevices.Height = this._GuiDevices.Count * rowHeight;
            this.pnlDevices.Width = this.ClientSize.Width;
            this.Height = HEADER_HEIGHT + this.pnlDevices.Height + 2;
            // Buttons are placed right to left with 4-pixel gaps. With a client width of 600:
            // settings at 506, add at 412, search at 318, and the progress bar at 314 - 120 = 194.
            int right = this.ClientSize.Width - 4;
            foreach (Button button in new Button[] { this.cmdSettings, this.cmdAdd, this.cmdSearch })
            {
                button.Location = new Point(right - button.Width, 3);
                right -= button.Width + 4;
            }
            this.prgSearch.Left = right - this.prgSearch.Width;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.pnlDevices != null) this.DoLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws the separator between the header and the device rows.
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HEADER_HEIGHT - 1, this.Width, HEADER_HEIGHT - 1);
        }
        #endregion

        #region Auswahl und Doppelklick
        private void Header_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.OnSelectionChange != null)
            {
                this.OnSelectionChange(this, new QUAREBEXDeviceSelectionChangedEventArgs(null, e));
            }
        }

        /// <summary>
        /// Clicks on the control's free surface outside the child controls count as header clicks.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Header_MouseDown(this, e);
        }

        private void GuiDevice_MouseDown(object sender, MouseEventArgs e)
        {
            QUAREBEXGuiDeviceListPortDevice guiDevice = (QUAREBEXGuiDeviceListPortDevice)sender;
            // The highlight color is set after the selection handlers return, so a handler that
            // resets row colors does not clear it for this row.
            guiDevice.Focus();
            if (this.OnSelectionChange != null)
            {
                this.OnSelectionChange(this, new QUAREBEXDeviceSelectionChangedEventArgs(guiDevice, e));
            }
            guiDevice.BackColor = SystemColors.GradientActiveCaption;
        }

        private void GuiDevice_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.OnDeviceDoubleClick != null)
            {
                this.OnDeviceDoubleClick(this, new QUAREBEXDeviceDoubleClickEventArgs(((QUAREBEXGuiDeviceListPortDevice)sender).Device, e));
            }
        }
        #endregion

        #region Buttons
        private void RaisePortButtonClick(EFADeviceListPortClickEventMode mode)
        {
            if (this.OnPortButtonClick != null)
            {
                this.OnPortButtonClick(this, new QUAREBEXDeviceListPortClickEventArgs(this.Key, mode));
            }
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            this.RaisePortButtonClick(EFADeviceListPortClickEventMode.Add);
        }

        private void cmdSettings_Click(object sender, EventArgs e)
        {
            this.RaisePortButtonClick(EFADeviceListPortClickEventMode.PortSettingsChange);
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            this.SearchStart();
        }
        #endregion

        #region Gerätesuche
        /// <summary>
        /// Startet die Gerätesuche auf dem Port, läuft sie schon, wird sie abgebrochen
        /// </summary>
        public void SearchStart()
        {
            // CancelAsync only sets CancellationPending on the worker, which SearchDeviceOnPort
            // receives. The button texts and rights are restored when the worker completes.
            if (this.IsSeacherRunning)
            {
                this._Searcher.CancelAsync();
                this.RaisePortButtonClick(EFADeviceListPortClickEventMode.SearchCancel);
                return;
            }
            // A fresh worker per search; the previous one has already completed when this line is
            // reached.
            this._Searcher = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            this._Searcher.DoWork += new DoWorkEventHandler(this.Searcher_DoWork);
            this._Searcher.ProgressChanged += new ProgressChangedEventHandler(this.Searcher_ProgressChanged);
            this._Searcher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Searcher_RunWorkerCompleted);
            this._ErrorString = "";
            this.prgSearch.Value = 0;
            this.prgSearch.Visible = true;
            this.RaisePortButtonClick(EFADeviceListPortClickEventMode.Search);
            // The port is passed as the argument so DoWork does not touch the control from the
            // worker thread.
            this._Searcher.RunWorkerAsync(this.Port);
            // Runs after RunWorkerAsync so IsBusy is already true and the buttons switch to their
            // search state.
            this.UpdateSettings();
        }

        private void Searcher_DoWork(object sender, DoWorkEventArgs e)
        {
            IFAComPort port = (IFAComPort)e.Argument;
            // An open port is closed before it is handed to the search.
            if (port.IsOpen)
            {
                port.Close();
            }
            // The port is passed by ref because the factory may swap in another port object, which
            // is returned together with the device.
            IFADevice device = AppGlobal.DeviceFactory.SearchDeviceOnPort(ref port, (BackgroundWorker)sender);
            e.Result = new object[] { port, device };
        }

        private void Searcher_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report advances the bar by one regardless of the reported percentage and wraps
            // to 0 after Maximum, e.g. 100 goes to 101 % 101 = 0.
            this.prgSearch.Value = (this.prgSearch.Value + 1) % (this.prgSearch.Maximum + 1);
        }

        private void Searcher_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.prgSearch.Visible = false;
            BackgroundWorker searcher = (BackgroundWorker)sender;
            bool replaced = false;
            // Checked first because reading e.Result throws when DoWork ended with an exception.
            if (e.Error != null)
            {
                this._ErrorString = e.Error.Message;
            }
            else if (!searcher.CancellationPending)
            {
                object[] result = (object[])e.Result;
                IFAComPort port = (IFAComPort)result[0];
                IFADevice device = (IFADevice)result[1];
                if (device != null)
                {
                    // A device already on the port is not added a second time.
                    if (!port.DevicesOnPortList.Contains(device))
                    {
                        port.DeviceAdd(device);
                    }
                    // Das Plugin liefert ggf. einen gerätespezifischen Port: er ersetzt den bisherigen in der Portliste,
                    // die Geräteliste legt dafür eine neue Portgruppe an
                    replaced = port != this.Port && AppGlobal.PortDeviceListe.PortReplace(this.Port, port);
                }
            }
            // When the port was replaced, the new group built for it shows the device, so this
            // group is not refreshed; otherwise the refresh adds the new row and restores the
            // buttons.
            if (!replaced)
            {
                this.UpdateSettings();
            }
            // Raised for every completion, whether a device was found, the search was cancelled or
            // it failed.
            if (this.OnDeviceCountChanged != null)
            {
                this.OnDeviceCountChanged(this, new EventArgs());
            }
        }
        #endregion
    }
}
