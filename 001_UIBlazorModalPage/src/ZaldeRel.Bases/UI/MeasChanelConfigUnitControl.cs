/*
 * Edits the unit of one measurement channel, either chosen from the global unit list or typed
 * freely. It can also be read from the device. Setting Device decides whether the "read from
 * device" checkbox is usable and refills the choices. Because the Unit setter checks the box only
 * when it is enabled, Device has to be set before Unit. Checking the box locks the combo and
 * copies the device's online unit for DeviceChanelNr.
 */
namespace ZaldeRel.Bases.UI
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Devices;
    using ZaldeRel.Contracts.DataTyps;

    /// <summary>
    /// Einheit eines Messkanals: Auswahl aus der globalen Einheitenliste oder freie Eingabe,
    /// bei Geräten, die ihre Einheit liefern, wahlweise "vom Gerät lesen".
    /// </summary>
    public class MeasChanelConfigUnitControl : UserControl, ISupportInitialize
    {
        #region Fields
        private Label lblUnit;
        private ComboBox cboUnit;
        private CheckBox chkReadFromDevice;
        private QUAREBEXDeviceBase _Device;
        #endregion

        #region Constructor
        public MeasChanelConfigUnitControl()
        {
            InitializeComponent();
        }
        #endregion

        #region ISupportInitialize
        // der Designer der Geräteinfo-Seiten klammert die Einstellungen mit BeginInit/EndInit
        public void BeginInit() { }
        public void EndInit() { }
        #endregion

        #region Properties
        /// <summary>
        /// Beschriftung vor der Einheit
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return lblUnit.Text; }
            set { lblUnit.Text = value; }
        }

        /// <summary>
        /// Kanal des Gerätes, dessen Einheit angezeigt wird
        /// </summary>
        public int DeviceChanelNr { get; set; }

        /// <summary>
        /// Gerät des Kanals: bestimmt, ob die Einheit vom Gerät gelesen werden kann
        /// </summary>
        public QUAREBEXDeviceBase Device
        {
            get { return _Device; }
            set
            {
                _Device = value;
                // Only a device that supports reading its unit enables the box. With no device or
                // no support, a checked box is cleared so the combo is editable again.
                chkReadFromDevice.Enabled = _Device != null && _Device.IsSupportMeasReadUnit;
                if (!chkReadFromDevice.Enabled) chkReadFromDevice.Checked = false;
                FillUnits();
            }
        }

        /// <summary>
        /// Einheit des Kanals
        /// </summary>
        public QUAREBEXChartUnits Unit
        {
            get
            {
                // A new object is built from the current combo text and checkbox on each read, so
                // changing the returned object does not change the control.
                QUAREBEXChartUnits unit = new QUAREBEXChartUnits();
                unit.Unit = cboUnit.Text;
                unit.ReadFromDevice = chkReadFromDevice.Checked;
                return unit;
            }
            set
            {
                if (value == null) return;
                cboUnit.Text = value.Unit;
                // ReadFromDevice is kept only if the checkbox is enabled, which means a supporting
                // device was set earlier.
                chkReadFromDevice.Checked = value.ReadFromDevice && chkReadFromDevice.Enabled;
            }
        }
        #endregion

        #region Methoden
        private void FillUnits()
        {
            // The shown text is saved and restored around the refill, so a unit typed by hand and
            // missing from the list is kept.
            string text = cboUnit.Text;
            cboUnit.Items.Clear();
            if (AppGlobal.AppProgSettings != null && AppGlobal.AppProgSettings.Einheiten != null)
            {
                cboUnit.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());
            }
            cboUnit.Text = text;
        }

        private void chkReadFromDevice_CheckedChanged(object sender, EventArgs e)
        {
            cboUnit.Enabled = !chkReadFromDevice.Checked;
            // The index is checked against the length: with two online units, DeviceChanelNr 2
            // copies nothing and the combo keeps its text.
            if (chkReadFromDevice.Checked && _Device != null && _Device.MeasOnlineUnit != null && DeviceChanelNr < _Device.MeasOnlineUnit.Length)
            {
                cboUnit.Text = _Device.MeasOnlineUnit[DeviceChanelNr];
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// The checkbox starts disabled, and only the Device setter enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUnit = new System.Windows.Forms.Label();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.chkReadFromDevice = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(3, 9);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "Einheit";
            // 
            // cboUnit
            // 
            this.cboUnit.Location = new System.Drawing.Point(120, 5);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(120, 21);
            this.cboUnit.TabIndex = 1;
            // 
            // chkReadFromDevice
            // 
            this.chkReadFromDevice.AutoSize = true;
            this.chkReadFromDevice.Enabled = false;
            this.chkReadFromDevice.Location = new System.Drawing.Point(250, 7);
            this.chkReadFromDevice.Name = "chkReadFromDevice";
            this.chkReadFromDevice.TabIndex = 2;
            this.chkReadFromDevice.Text = "vom Gerät lesen";
            this.chkReadFromDevice.CheckedChanged += new System.EventHandler(this.chkReadFromDevice_CheckedChanged);
            // 
            // MeasChanelConfigUnitControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.chkReadFromDevice);
            this.Name = "MeasChanelConfigUnitControl";
            this.Size = new System.Drawing.Size(452, 33);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
