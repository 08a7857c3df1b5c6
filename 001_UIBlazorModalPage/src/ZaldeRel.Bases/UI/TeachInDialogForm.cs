/*
 * Reads the current measured value of one device channel. On Shown it finds and opens a port, then
 * a 500 ms timer sends a measurement command each tick and shows the result or the error text. OK
 * is enabled once a read has succeeded, and TeachInValue holds the last good value. Closing stops
 * the timer and closes the port if it is open.
 */
namespace ZaldeRel.Bases.UI
{
    using System;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Communication;
    using ZaldeRel.Bases.Parameter;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Enums;

    /// <summary>
    /// Teach-In: liest zyklisch den aktuellen Messwert eines Kanals des Gerätes; mit OK wird der angezeigte Wert übernommen.
    /// </summary>
    public class TeachInDialogForm : TemplateDialogForm
    {
        #region Fields
        private readonly QUAREBEXParameterBase _Parameter;
        private readonly int _DecimalPlace;
        private readonly int _Kanal;
        private IFAComPort _Port;
        /// <summary>
        /// Once true it stays true, so a later failed read keeps OK enabled and TeachInValue keeps
        /// the last good value.
        /// </summary>
        private bool _IsValue;
        private Label lblText;
        private Label lblValue;
        private Timer tmrRead;
        #endregion

        #region Constructor
        public TeachInDialogForm(QUAREBEXParameterBase parameter, int decimalPlace, int kanal)
        {
            InitializeComponent();
            this._Parameter = parameter;
            this._DecimalPlace = decimalPlace;
            this._Kanal = kanal;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Zuletzt gelesener Messwert
        /// </summary>
        public float TeachInValue { get; private set; }
        #endregion

        #region Messwert lesen
        private void TeachInDialogForm_Shown(object sender, EventArgs e)
        {
            IFADevice device = this._Parameter != null ? this._Parameter.Device : null;
            // A port set on the parameter wins over the lookup in the global port list; without a
            // device the port is null.
            this._Port = device == null ? null : (this._Parameter.Port ?? AppGlobal.PortDeviceListe.GetPort(device));
            if (this._Port == null || !this._Port.Open())
            {
                // The timer is not started here, so OK stays disabled: "---" means no port was
                // found, otherwise the open error is shown.
                this.lblValue.Text = this._Port == null ? "---" : QUAREBEXComErrorStringProvider.GetErrorString(this._Port, "TeachIn");
                return;
            }
            this.tmrRead.Start();
        }

        private void tmrRead_Tick(object sender, EventArgs e)
        {
            // A tick can run only after Shown has started the timer, which needs a found port and
            // thus a device, so no null check.
            IFADevice device = this._Parameter.Device;
            IFADeviceComTelegramm telegramm = AppGlobal.DeviceFactory.GetNewTelegramm(device);
            telegramm.CreateMeasTeachCommand((byte)device.DeviceAdress, this._Kanal);
            // The status is reset first so that ErrorCode reflects only this exchange.
            this._Port.ResetStatus();
            this._Port.ReadWrite(telegramm);
            if (this._Port.ErrorCode == EFAComEnumsError.NONE)
            {
                this.TeachInValue = telegramm.MeasValue;
                this._IsValue = true;
                // E.g. 12.3456 with decimalPlace 2 shows "12.35".
                this.lblValue.Text = this.TeachInValue.ToString("F" + this._DecimalPlace);
            }
            else
            {
                this.lblValue.Text = QUAREBEXComErrorStringProvider.GetErrorString(this._Port, "TeachIn");
            }
            this.cmdOk.Enabled = this._IsValue;
        }

        private void TeachInDialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first, so no later tick can use the closed port.
            this.tmrRead.Stop();
            if (this._Port != null && this._Port.IsOpen)
            {
                this._Port.Close();
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is created without a container, so it is disposed here by hand.
                this.tmrRead.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.tmrRead = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Enabled = false;
            // 
            // cmdHelp
            // 
            this.cmdHelp.Visible = false;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(14, 12);
            this.lblText.Name = "lblText";
            this.lblText.Text = "Aktueller Messwert:";
            // 
            // lblValue
            // 
            this.lblValue.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblValue.Location = new System.Drawing.Point(14, 30);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(407, 28);
            this.lblValue.Text = "---";
            // 
            // tmrRead
            // 
            this.tmrRead.Interval = 500;
            this.tmrRead.Tick += new System.EventHandler(this.tmrRead_Tick);
            // 
            // TeachInDialogForm
            // 
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblValue);
            this.Name = "TeachInDialogForm";
            this.Text = "Teach-In";
            this.Shown += new System.EventHandler(this.TeachInDialogForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeachInDialogForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
