/*
 * Shows every usable channel of every device on every configured port, plus the active math-logic
 * outputs, in two list views, and lets the user pick one entry as a measurement channel. The
 * constructor fills both lists from the settings controller and the global device list. Selecting
 * a row in one list writes the choice into the public properties and clears the choice from the
 * other list, so only one kind of selection is held at a time. A double-click or OK then closes
 * the dialog with DialogResult.OK, and the caller reads SelectDevice/SelectChanel or
 * MathLogicOutputSettings/IsMathSelection. The math group is hidden when the dialog is opened from
 * a math context or when math logic is not licensed.
 */
#region usings

using ZaldeRel.Bases.UI;
using System;
using LordaNo.Meas.Konfig;

using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using System.Windows.Forms;
using System.Text;
using ZaldeRel.Measurement.MathLogic;

#endregion usings

namespace LordaNo.Meas
{
    /// <summary>
    /// This form shows a list of all devices and gives the user the possibility to select one for use in the current
    /// measure setting. A mathematical logic may be selected as wel.
    /// </summary>
    public class frmMessBelegungKanal : TemplateDialogForm
    {
        #region member variables

        /// <summary>
        /// Column order in lv_Devices is Port, Typ, Kanal, Adresse, Station, SN, Aktuell. It
        /// matches the order in which ShowDeviceList adds subitems, so colChanel.Index also finds
        /// the channel subitem of a row.
        /// </summary>
        private ColumnHeader colTyp;
        private ColumnHeader colChanel;
        private ColumnHeader colAdress;
        private ColumnHeader colStationName;
        private ColumnHeader colSN;
        private ColumnHeader colAktuell;
        private ColumnHeader colPort;
        private ColumnHeader colMathChanal;
        private ColumnHeader colMathName;
        private ColumnHeader colMathFormular;
        private ColumnHeader colMathAktuell;
        private GroupBox gbDevices;
        private GroupBox gbMath;
        private ListView lv_Devices;
        private ListView lv_Math;
        /// <summary>
        /// Supplies the math outputs, the math device and the current assignment texts shown in the
        /// Aktuell columns.
        /// </summary>
        private QUAREBEXMeasSettingsEditController _settingsController;
        /// <summary>
        /// When true, math outputs may not be chosen, so the math group is hidden and its list is
        /// never filled.
        /// </summary>
        private bool _isInMathContext;

        #endregion member variables

        #region properties

        /// <summary>
        /// The selectted channel (dependend from the device) of the selected device.
        /// Valid only after dialog closed with DialogResult.OK
        /// </summary>
        public int SelectChanel { get; protected set; }

        /// <summary>
        /// The selected device. Valid only after dialog closed with DialogResult.OK
        /// </summary>
        public IFADevice SelectDevice { get; protected set; }

        /// <summary>
        /// true if a math-logic output has been selected.If true, MathLogicOutputSettings
        /// contains the selection.
        /// </summary>
        public bool IsMathSelection { get; protected set; }

        /// <summary>
        /// The selected math logic output if IsMathSelection is true
        /// </summary>
        public IFAMathLogicOutputSettings MathLogicOutputSettings { get; protected set; }

        #endregion properties

        #region construction and destruction

        /// <summary>
        /// This dialog needs a reference of measurement config controller
        /// </summary>
        /// <param name="settingsController"></param>
        /// <param name="isInMathContext"></param>
        public frmMessBelegungKanal(QUAREBEXMeasSettingsEditController settingsController, bool isInMathContext)
        {
            InitializeComponent();

            // In the designer there is no controller or device list to read, so loading stops
            // after the controls are built.
            if (DesignMode)
            {
                return;
            }

            _settingsController = settingsController;
            _isInMathContext = isInMathContext;
            if (_isInMathContext)
            {
                // Hides the math group and shrinks the form by its height, so the device list
                // stands alone.
                HideMath();
            }

            // Runs after InitializeComponent, so the localized resource texts replace the
            // designer's default German captions.
            UpdateLanguageUI();
            ShowDeviceList();
            if (!_isInMathContext)
            {
                ShowMathList();
            }

            // The licence check comes after the list is filled, so an unlicensed math list is
            // loaded but never shown.
            if (!ZaldeRel.Bases.AppGlobal.AppProgSettings.IsMathLogicLicensd)
            {
                HideMath();
            }
        }

        /// <summary>
        /// Hides the math group box and reduces the form height by the group's height to remove the
        /// empty area it leaves.
        /// </summary>
        private void HideMath()
        {
            gbMath.Visible = false;
            Height -= gbMath.Height;
        }

        /// <summary>
        /// Initialise the math logic list form the current measurement
        /// </summary>
        private void ShowMathList()
        {
            if (_isInMathContext)
            {
                // mathematik is not allowed in math-context
                return;
            }

            // BeginUpdate/EndUpdate keep the list from repainting for each added row while it is
            // rebuilt.
            lv_Math.BeginUpdate();
            lv_Math.Items.Clear();

            // create list
            foreach (IFAMathLogicOutputSettings item in _settingsController.MathOutputSetting.Values)
            {
                if (!item.IsActiv)
                {
                    // not activ, do not show 
                    continue;
                }

                // OutputNo is zero-based but shown one-based, so output 0 is shown as channel "1".
                // The settings object goes into Tag and is read back on selection.
                ListViewItem lvitem = new ListViewItem((item.OutputNo + 1).ToString());
                lvitem.Tag = item;
                lvitem.SubItems.Add(item.Name);
                lvitem.SubItems.Add(item.MathFormular);
                // The assignment lookup takes the zero-based OutputNo on the shared math device,
                // the same numbering used for device channels.
                string devicestr = _settingsController.GetCurrentDeviceAssignment
                                       (_settingsController.MathDevice, item.OutputNo);
                lvitem.SubItems.Add(devicestr);
                lv_Math.Items.Add(lvitem);
            }

            lv_Math.EndUpdate();
        }

        /// <summary>
        /// Initialise the device list from the current measurement
        /// </summary>
        private void ShowDeviceList()
        {
            lv_Devices.BeginUpdate();
            lv_Devices.Items.Clear();

            //create list ports
            foreach (QUAREBEXPortBase port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
            {
                foreach (QUAREBEXDeviceBase dev in port.DevicesOnPortList)
                {
                    // Device channels are numbered from 1 to DeviceChanelsCount inclusive. For
                    // example, a count of 4 gives i = 1, 2, 3, 4, and each usable channel becomes
                    // its own row.
                    for (int i = 1; i < dev.DeviceChanelsCount + 1; i++)
                    {
                        // Channels the device reports as not possible are left out, so a device
                        // may add fewer rows than its channel count.
                        if (!dev.IsChanelPossible(i))
                        {
                            continue;
                        }

                        ListViewItem item = new ListViewItem();
                        item.Text = port.ShortName;
                        // Each row of one device shares the same device object in Tag. The channel
                        // is told apart only by the Tag on the channel subitem.
                        item.Tag = dev;
                        item.SubItems.Add(dev.DeviceTypeName);
                        ListViewItem.ListViewSubItem subitem = item.SubItems.Add(dev.MeasGetDeviceChanelString(i));
                        // Stores the one-based channel number so the selection handler can read it
                        // back without parsing the display string.
                        subitem.Tag = i;
                        item.SubItems.Add(dev.DeviceAdress.ToString());
                        item.SubItems.Add(dev.Stationsname);
                        item.SubItems.Add(dev.Seriennummer);
                        // The assignment lookup uses a zero-based channel index, so display
                        // channel i is looked up as i - 1. For example, channel 1 is looked up as
                        // index 0.
                        string devicestr = _settingsController.GetCurrentDeviceAssignment(dev, i - 1);
                        item.SubItems.Add(devicestr);
                        lv_Devices.Items.Add(item);
                    }
                }
            }

            lv_Devices.EndUpdate();
        }

        #endregion construction and destruction

        #region event handling

        /// <summary>
        /// Takes only the first selected row. It does nothing when the selection is cleared, so the
        /// last choice stays set.
        /// </summary>
        private void lv_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lv_Devices.SelectedItems.Count > 0)
            {
                ListViewItem item = lv_Devices.SelectedItems[0];
                SelectDevice = item.Tag as IFADevice;
                // Unboxes the one-based channel number stored on the Kanal subitem by
                // ShowDeviceList.
                SelectChanel = (int) item.SubItems[colChanel.Index].Tag;
                // Clears any math choice so that cmdOk_Click, which checks math first, does not
                // return a stale math output.
                MathLogicOutputSettings = null;
            }
        }

        private void lv_Math_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lv_Math.SelectedItems.Count > 0)
            {
                ListViewItem item = lv_Math.SelectedItems[0];
                MathLogicOutputSettings = item.Tag as IFAMathLogicOutputSettings;
                // Clears the device choice, so that only the math output is returned on OK.
                SelectDevice = null;
            }
        }

        /// <summary>
        /// Closes only when a math output has been selected. A double-click on empty space leaves
        /// the dialog open.
        /// </summary>
        private void lv_Math_DoubleClick(object sender, EventArgs e)
        {
            if (MathLogicOutputSettings != null)
            {
                IsMathSelection = true;
                DialogResult = DialogResult.OK;
            }
        }

        private bool CheckMathLogic()
        {
            bool retval = false;
            StringBuilder infotext = new StringBuilder();

            // compile the logic again
            _settingsController.MathLogic.Compile();
            if (!_settingsController.MathLogic.IsValid)
            {
                infotext.AppendLine(Resources.ML_KonfigErrorText);
                infotext.AppendLine();
                infotext.Append(_settingsController.MathLogic.ValidationErrorText);
                retval = false;
            }
            else
            {
                retval = true;
            }

            // check if at least one input is assigned
            bool monInputAssigned = false;
            foreach (var pair in _settingsController.MathInputAssignment)
            {
                if (pair.Value.Device != null)
                {
                    monInputAssigned = true;
                    break;
                }
            }
            if (!monInputAssigned)
                infotext.Append("Kein Gerät als Eingang definiert!");

            // remove all not activ values form assignment
            foreach (IFAMathLogicOutputSettings outset in _settingsController.MathOutputSetting.Values)
            {
                if (!outset.IsActiv && outset.OutputGraph > 0)
                {
                    // remove the assignment that was done in the past
                    _settingsController.RemoveGraphDeviceChanelAssignment
                        (_settingsController.MathDevice, outset.OutputNo);
                }
            }
            if (infotext.Length > 0)
                retval = false;

            if (!retval)
            {
                // show info message about error
                MessageBox.Show(infotext.ToString(), Resources.ML_MathelogikText,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return retval;
        }

        private void lv_Devices_DoubleClick(object sender, EventArgs e)
        {
            // Requires a device from the selection handler. IsMathSelection is left at its current
            // value, which is false unless a math output closed the dialog earlier.
            if (SelectDevice != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
           // Opens the help topic stored under this resource key for this dialog.
           AppSettings. ShowHelpRes(this, "HELP_Dialog_Messkanalzuordnung");
        }

        /// <summary>
        /// This method closes the dialog, it is called by click on cmdOK.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // A math output is checked before a device. If neither has been chosen, OK does
            // nothing and the dialog stays open.
            if (MathLogicOutputSettings != null)
            {
                IsMathSelection = true;
                DialogResult = DialogResult.OK;
            }
            else if (SelectDevice != null)
            {
                IsMathSelection = false;
                DialogResult = DialogResult.OK;
            }
        }

        #endregion event handling

        #region methods

        /// <summary>
        /// Sets all visible captions from the resources between SuspendLayout and ResumeLayout so
        /// the layout is worked out only once. It always returns true.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();
            Text = Resources.MEAS_Belegung_frmMessBelegungKanal;
            cmdCancel.Text = Resources.MEAS_Belegung_cmdCancel;
            cmdOk.Text = Resources.MEAS_Belegung_cmdOk;
            colTyp.Text = Resources.MEAS_Belegung_colTyp;
            colAdress.Text = Resources.MEAS_Belegung_colAdress;
            colStationName.Text = Resources.MEAS_Belegung_colStation;
            colSN.Text = Resources.MEAS_Belegung_colSN;
            colChanel.Text = Resources.MEAS_Belegung_colChanel;
            colPort.Text = Resources.MEAS_Belegung_colPort;
            colAktuell.Text = Resources.MEAS_Belegung_colZugeordnet;
            gbDevices.Text = Resources.MEAS_Belegung_gb_Devices;
            gbMath.Text = Resources.MEAS_Belegung_gb_Math;
            colMathChanal.Text = Resources.MEAS_Belegung_colMathChanal;
            colMathName.Text = Resources.MEAS_Belegung_colMathName;
            colMathFormular.Text = Resources.MEAS_Belegung_colMathFormular;
            colMathAktuell.Text = Resources.MEAS_Belegung_colMathAktuell;
            ResumeLayout();
            return true;
        }

        #endregion methods



        #region component designer code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose() and only
            // if it was created, then lets the base form release its controls.
            if (disposing && (components != null))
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
            this.gbDevices = new System.Windows.Forms.GroupBox();
            this.lv_Devices = new System.Windows.Forms.ListView();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colTyp = new System.Windows.Forms.ColumnHeader();
            this.colChanel = new System.Windows.Forms.ColumnHeader();
            this.colAdress = new System.Windows.Forms.ColumnHeader();
            this.colStationName = new System.Windows.Forms.ColumnHeader();
            this.colSN = new System.Windows.Forms.ColumnHeader();
            this.colAktuell = new System.Windows.Forms.ColumnHeader();
            this.gbMath = new System.Windows.Forms.GroupBox();
            this.lv_Math = new System.Windows.Forms.ListView();
            this.colMathChanal = new System.Windows.Forms.ColumnHeader();
            this.colMathName = new System.Windows.Forms.ColumnHeader();
            this.colMathFormular = new System.Windows.Forms.ColumnHeader();
            this.colMathAktuell = new System.Windows.Forms.ColumnHeader();
            this.gbDevices.SuspendLayout();
            this.gbMath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // cmdHelp
            //
            this.cmdHelp.Location = new System.Drawing.Point(566, 386);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            //
            // cmdCancel
            //
            this.cmdCancel.Location = new System.Drawing.Point(471, 386);
            //
            // cmdOk
            //
            this.cmdOk.Location = new System.Drawing.Point(375, 386);
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            //
            // gbDevices
            //
            this.gbDevices.Controls.Add(this.lv_Devices);
            this.gbDevices.Location = new System.Drawing.Point(11, 7);
            this.gbDevices.Name = "gbDevices";
            this.gbDevices.Size = new System.Drawing.Size(597, 184);
            this.gbDevices.TabIndex = 16;
            this.gbDevices.TabStop = false;
            this.gbDevices.Text = "Geräte";
            //
            // lv_Devices
            //
            this.lv_Devices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPort,
            this.colTyp,
            this.colChanel,
            this.colAdress,
            this.colStationName,
            this.colSN,
            this.colAktuell});
            this.lv_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Devices.FullRowSelect = true;
            this.lv_Devices.GridLines = true;
            this.lv_Devices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Devices.HideSelection = false;
            this.lv_Devices.Location = new System.Drawing.Point(3, 16);
            this.lv_Devices.Name = "lv_Devices";
            this.lv_Devices.ShowGroups = false;
            this.lv_Devices.Size = new System.Drawing.Size(591, 165);
            this.lv_Devices.TabIndex = 13;
            this.lv_Devices.UseCompatibleStateImageBehavior = false;
            this.lv_Devices.View = System.Windows.Forms.View.Details;
            this.lv_Devices.SelectedIndexChanged += new System.EventHandler(this.lv_Devices_SelectedIndexChanged);
            this.lv_Devices.DoubleClick += new System.EventHandler(this.lv_Devices_DoubleClick);
            //
            // colPort
            //
            this.colPort.Text = "Port";
            //
            // colTyp
            //
            this.colTyp.Text = "Typ";
            this.colTyp.Width = 53;
            //
            // colChanel
            //
            this.colChanel.Text = "Kanal";
            this.colChanel.Width = 45;
            //
            // colAdress
            //
            this.colAdress.Text = "Adresse";
            this.colAdress.Width = 65;
            //
            // colStationName
            //
            this.colStationName.Text = "Stationsname";
            this.colStationName.Width = 150;
            //
            // colSN
            //
            this.colSN.Text = "SN";
            this.colSN.Width = 100;
            //
            // colAktuell
            //
            this.colAktuell.Text = "Aktuell";
            this.colAktuell.Width = 80;
            //
            // gbMath
            //
            this.gbMath.Controls.Add(this.lv_Math);
            this.gbMath.Location = new System.Drawing.Point(11, 197);
            this.gbMath.Name = "gbMath";
            this.gbMath.Size = new System.Drawing.Size(597, 180);
            this.gbMath.TabIndex = 17;
            this.gbMath.TabStop = false;
            this.gbMath.Text = "Mathematische Kanäle";
            //
            // lv_Math
            //
            this.lv_Math.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMathChanal,
            this.colMathName,
            this.colMathFormular,
            this.colMathAktuell});
            this.lv_Math.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Math.FullRowSelect = true;
            this.lv_Math.GridLines = true;
            this.lv_Math.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Math.HideSelection = false;
            this.lv_Math.Location = new System.Drawing.Point(3, 16);
            this.lv_Math.Name = "lv_Math";
            this.lv_Math.ShowGroups = false;
            this.lv_Math.Size = new System.Drawing.Size(591, 161);
            this.lv_Math.TabIndex = 14;
            this.lv_Math.UseCompatibleStateImageBehavior = false;
            this.lv_Math.View = System.Windows.Forms.View.Details;
            this.lv_Math.SelectedIndexChanged += new System.EventHandler(this.lv_Math_SelectedIndexChanged);
            this.lv_Math.DoubleClick += new System.EventHandler(this.lv_Math_DoubleClick);
            //
            // colMathChanal
            //
            this.colMathChanal.Text = "Kanal";
            //
            // colMathName
            //
            this.colMathName.Text = "Name";
            this.colMathName.Width = 163;
            //
            // colMathFormular
            //
            this.colMathFormular.Text = "Formel";
            this.colMathFormular.Width = 250;
            //
            // colMathAktuell
            //
            this.colMathAktuell.Text = "Aktuell";
            this.colMathAktuell.Width = 80;
            //
            // frmMessBelegungKanal
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(618, 422);
            this.Controls.Add(this.gbDevices);
            this.Controls.Add(this.gbMath);
            this.Name = "frmMessBelegungKanal";
            this.Text = "Messkanalzuweisung";
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.gbMath, 0);
            this.Controls.SetChildIndex(this.gbDevices, 0);
            this.gbDevices.ResumeLayout(false);
            this.gbMath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Vom Windows Form-Designer generierter Code

        #endregion component designer code
    }
}
