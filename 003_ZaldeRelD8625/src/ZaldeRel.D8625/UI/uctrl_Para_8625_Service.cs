/*
 * A WinForms panel that shows a device's service data (right and left overload torque, error
 * status text and adjustment counter) and offers buttons to reset the overload values, reset the
 * error status and create a service file. The Parameter setter must run first: it stores the
 * parameter object and takes the port from it, and every handler returns early while that port is
 * missing. Each port action opens the port, works only if IsOpen reports true, then closes it
 * again. UpdateServiceScreen refreshes all readouts in one pass and, on any failure, shows "- -"
 * and disables the three buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.D8625.Params;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Device;
using ZaldeRel.D8625.Service;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D8625.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    public class uctrl_Para_8625_Service : ParameterControlBase
    {
        #region Constructors

        public uctrl_Para_8625_Service()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only setters that only change label text. The torque readouts expect text that is
        /// already formatted, such as "12.3 %".
        /// </summary>
        public string UeberlastwertRechts { set { lbl_rechtsmoment.Text = value; } }

        public string UeberlastwertLinks { set { lbl_linksmoment.Text = value; } }

        public string FehlerStatus { set { lbl_fehlerstatus.Text = value; } }

        public string JustierZaehler { set { lbl_justierzaehler.Text = value; } }

        public bool IsResetFehlerStatus { get; set; }

        public bool IsResetUeberlastStatus { get; set; }

        

        #endregion
        #region Fields

        
        private QUAREBEXPara8625 _parameter;
        private QUAREBEXPort8625 _port;
        private IContainer components;

        #endregion

        #region Events

        private void cmd_delete_Overload_Click(object sender, EventArgs e)
        {
            ResetOverload();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the overload torque on the device, then reads the values back so the labels show
        /// what the device now reports rather than an assumed zero.
        /// </summary>
        private void ResetOverload()
        {
            if (_port == null) { return; }
            try
            {
                // The finally block closes the port even if Open or a read throws, and the
                // exception still reaches the caller.
                _port.Open();
                if (_port.IsOpen)
                {
                    // es wird immer beide Überlastwert gelöscht
                    _port.ResetOverloadTorque();
                    float[] temp = new float[2];
                    temp = _port.OverloadTorque;
                    // Index 0 is the right torque and index 1 the left. With "0.0", a reading of
                    // 12.345 becomes "12.3 %", using the current culture's decimal separator.
                    UeberlastwertRechts = temp[0].ToString("0.0") + " %";
                    UeberlastwertLinks = temp[1].ToString("0.0") + " %";
                }
            }
            finally
            {
                _port.Close();
            }
        }



        /// <summary>
        /// The cast with "as" gives null when the parameter's port is another type, which makes the
        /// port handlers do nothing. Setting null clears only _parameter, so _port keeps its
        /// earlier value.
        /// </summary>
        public QUAREBEXPara8625 Parameter { set { _parameter = value; if (value != null) { _port = _parameter.Port as QUAREBEXPort8625; } } }
        private void cmd_delet_error_status_Click(object sender, EventArgs e)
        {
            if (_port == null) { return; }
            try
            {
                _port.Open();
                if (_port.IsOpen)
                {
                    _port.ResetErrorStatus();
                    // The status is read again after the reset and turned into display text by the
                    // static lookup on QUAREBEXPara8625.
                    int err = _port.ErrorStatus;
                    FehlerStatus = QUAREBEXPara8625.GetTextToErrorStatus(err);
                    
                }
            }
            finally
            {
                _port.Close();
            }
        }

        private void cmd_create_Service_Click(object sender, EventArgs e)
        {
            if (_parameter == null) { return; }
            // The service file is built from the parameter's device, cast to the 8625 device type.
            new QUAREBEXService8625(_parameter.Device as QUAREBEXDevice8625).CreateServiceFile();
        }

        internal void UpdateServiceScreen()
        {
            // Set to true only after every readout succeeds. Any exception in the try block is
            // swallowed and leaves it false.
            bool okay = false;
            if (_port == null) { return; }
            _port.Open();
            if (_port.IsOpen)
            {
                try
                {
                    FehlerStatus = QUAREBEXPara8625.GetTextToErrorStatus(_port.ErrorStatus);
                    JustierZaehler = _port.TuneCounter.ToString();
                    float[] temp = new float[2];
                    temp = _port.OverloadTorque;
                    UeberlastwertRechts = temp[0].ToString("0.0") + " %";
                    UeberlastwertLinks = temp[1].ToString("0.0") + " %";
                    cmd_create_Service.Enabled = true;
                    cmd_delet_error_status.Enabled = true;
                    cmd_delete_Overload.Enabled = true;
                    okay = true;
                }
                catch { }
            }
            _port.Close();
            // Reached when the port did not open or a read failed. The buttons are disabled so the
            // user cannot act on a device that gave no data.
            if (!okay)
            {
                cmd_create_Service.Enabled = false;
                cmd_delet_error_status.Enabled = false;
                cmd_delete_Overload.Enabled = false;
                FehlerStatus = "- -";
                JustierZaehler = "- -";
                UeberlastwertLinks = "- -";
                UeberlastwertRechts = "- -";
            }
        }
        #endregion

        
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: managed components are disposed only on an explicit Dispose call,
            // not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gb_sonstiges = new GroupBox();
            lbl_justierzaehlerText = new Label();
            cmd_create_Service = new Button();
            lbl_justierzaehler = new Label();
            gb_fehlerstatus = new GroupBox();
            cmd_delet_error_status = new Button();
            lbl_fehlerstatus = new Label();
            gb_ueberlastwerte = new GroupBox();
            cmd_delete_Overload = new Button();
            lbl_linksmoment = new Label();
            lbl_rechtsmoment = new Label();
            lbl_links_moment = new Label();
            lbl_rechsmoment = new Label();
            gb_sonstiges.SuspendLayout();
            gb_fehlerstatus.SuspendLayout();
            gb_ueberlastwerte.SuspendLayout();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // gb_sonstiges
            // 
            gb_sonstiges.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            gb_sonstiges.Controls.Add(lbl_justierzaehlerText);
            gb_sonstiges.Controls.Add(cmd_create_Service);
            gb_sonstiges.Controls.Add(lbl_justierzaehler);
            gb_sonstiges.Location = new System.Drawing.Point(3, 251);
            gb_sonstiges.Name = "gb_sonstiges";
            gb_sonstiges.Size = new System.Drawing.Size(423, 44);
            gb_sonstiges.TabIndex = 8;
            gb_sonstiges.TabStop = false;
            gb_sonstiges.Text = "Sonstiges";
            // 
            // lbl_justierzaehlerText
            // 
            lbl_justierzaehlerText.AutoSize = true;
            lbl_justierzaehlerText.Location = new System.Drawing.Point(12, 17);
            lbl_justierzaehlerText.Name = "lbl_justierzaehlerText";
            lbl_justierzaehlerText.Size = new System.Drawing.Size(72, 13);
            lbl_justierzaehlerText.TabIndex = 0;
            lbl_justierzaehlerText.Text = "Justierzähler:";
            // 
            // cmd_create_Service
            // 
            cmd_create_Service.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            cmd_create_Service.Location = new System.Drawing.Point(301, 31);
            cmd_create_Service.Name = "cmd_create_Service";
            cmd_create_Service.Size = new System.Drawing.Size(105, 38);
            cmd_create_Service.TabIndex = 4;
            cmd_create_Service.Text = "Servicedatei erzeugen";
            cmd_create_Service.UseVisualStyleBackColor = true;
            cmd_create_Service.Visible = false;
            cmd_create_Service.Click += new EventHandler(this.cmd_create_Service_Click);
            // 
            // lbl_justierzaehler
            // 
            lbl_justierzaehler.AutoSize = true;
            lbl_justierzaehler.Location = new System.Drawing.Point(106, 17);
            lbl_justierzaehler.Name = "lbl_justierzaehler";
            lbl_justierzaehler.Size = new System.Drawing.Size(19, 13);
            lbl_justierzaehler.TabIndex = 0;
            lbl_justierzaehler.Text = "12";
            // 
            // gb_fehlerstatus
            // 
            gb_fehlerstatus.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            gb_fehlerstatus.Controls.Add(cmd_delet_error_status);
            gb_fehlerstatus.Controls.Add(lbl_fehlerstatus);
            gb_fehlerstatus.Location = new System.Drawing.Point(3, 87);
            gb_fehlerstatus.Name = "gb_fehlerstatus";
            gb_fehlerstatus.Size = new System.Drawing.Size(423, 154);
            gb_fehlerstatus.TabIndex = 7;
            gb_fehlerstatus.TabStop = false;
            gb_fehlerstatus.Text = "Fehlerstatus";
            // 
            // cmd_delet_error_status
            // 
            cmd_delet_error_status.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            cmd_delet_error_status.Location = new System.Drawing.Point(301, 20);
            cmd_delet_error_status.Name = "cmd_delet_error_status";
            cmd_delet_error_status.Size = new System.Drawing.Size(105, 38);
            cmd_delet_error_status.TabIndex = 3;
            cmd_delet_error_status.Text = "Fehlerstatus löschen";
            cmd_delet_error_status.UseVisualStyleBackColor = true;
            cmd_delet_error_status.Click += new EventHandler(this.cmd_delet_error_status_Click);
            // 
            // lbl_fehlerstatus
            // 
            lbl_fehlerstatus.Location = new System.Drawing.Point(12, 20);
            lbl_fehlerstatus.Name = "lbl_fehlerstatus";
            lbl_fehlerstatus.Size = new System.Drawing.Size(323, 118);
            lbl_fehlerstatus.TabIndex = 0;
            // 
            // gb_ueberlastwerte
            // 
            gb_ueberlastwerte.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            gb_ueberlastwerte.Controls.Add(cmd_delete_Overload);
            gb_ueberlastwerte.Controls.Add(lbl_linksmoment);
            gb_ueberlastwerte.Controls.Add(lbl_rechtsmoment);
            gb_ueberlastwerte.Controls.Add(lbl_links_moment);
            gb_ueberlastwerte.Controls.Add(lbl_rechsmoment);
            gb_ueberlastwerte.Location = new System.Drawing.Point(3, 3);
            gb_ueberlastwerte.Name = "gb_ueberlastwerte";
            gb_ueberlastwerte.Size = new System.Drawing.Size(423, 74);
            gb_ueberlastwerte.TabIndex = 6;
            gb_ueberlastwerte.TabStop = false;
            gb_ueberlastwerte.Text = "Überlastwerte";
            // 
            // cmd_delete_Overload
            // 
            cmd_delete_Overload.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            cmd_delete_Overload.Location = new System.Drawing.Point(301, 20);
            cmd_delete_Overload.Name = "cmd_delete_Overload";
            cmd_delete_Overload.Size = new System.Drawing.Size(105, 38);
            cmd_delete_Overload.TabIndex = 2;
            cmd_delete_Overload.Text = "Überlastwerte löschen";
            cmd_delete_Overload.UseVisualStyleBackColor = true;
            cmd_delete_Overload.Click += new EventHandler(this.cmd_delete_Overload_Click);
            // 
            // lbl_linksmoment
            // 
            lbl_linksmoment.AutoSize = true;
            lbl_linksmoment.Location = new System.Drawing.Point(106, 40);
            lbl_linksmoment.Name = "lbl_linksmoment";
            lbl_linksmoment.Size = new System.Drawing.Size(53, 13);
            lbl_linksmoment.TabIndex = 0;
            lbl_linksmoment.Text = "-100,0 %";
            // 
            // lbl_rechtsmoment
            // 
            lbl_rechtsmoment.AutoSize = true;
            lbl_rechtsmoment.Location = new System.Drawing.Point(106, 20);
            lbl_rechtsmoment.Name = "lbl_rechtsmoment";
            lbl_rechtsmoment.Size = new System.Drawing.Size(57, 13);
            lbl_rechtsmoment.TabIndex = 0;
            lbl_rechtsmoment.Text = "+100,0 %";
            // 
            // lbl_links_moment
            // 
            lbl_links_moment.AutoSize = true;
            lbl_links_moment.Location = new System.Drawing.Point(12, 40);
            lbl_links_moment.Name = "lbl_links_moment";
            lbl_links_moment.Size = new System.Drawing.Size(72, 13);
            lbl_links_moment.TabIndex = 0;
            lbl_links_moment.Text = "Linksmoment:";
            // 
            // lbl_rechsmoment
            // 
            lbl_rechsmoment.AutoSize = true;
            lbl_rechsmoment.Location = new System.Drawing.Point(12, 20);
            lbl_rechsmoment.Name = "lbl_rechsmoment";
            lbl_rechsmoment.Size = new System.Drawing.Size(82, 13);
            lbl_rechsmoment.TabIndex = 0;
            lbl_rechsmoment.Text = "Rechtsmoment:";
            // 
            // uctrl_Para_8625_Service
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Controls.Add(gb_sonstiges);
            Controls.Add(gb_fehlerstatus);
            Controls.Add(gb_ueberlastwerte);
            Name = "uctrl_Para_8625_Service";
            Size = new System.Drawing.Size(429, 311);
            gb_sonstiges.ResumeLayout(false);
            gb_sonstiges.PerformLayout();
            gb_fehlerstatus.ResumeLayout(false);
            gb_ueberlastwerte.ResumeLayout(false);
            gb_ueberlastwerte.PerformLayout();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent. Labels named with "Text" or with an underscore
        /// in "links_moment" hold fixed captions, while the others show values.
        /// </summary>
        private GroupBox gb_sonstiges;
        private Label lbl_justierzaehlerText;
        private Button cmd_create_Service;
        private Label lbl_justierzaehler;
        private GroupBox gb_fehlerstatus;
        private Button cmd_delet_error_status;
        private Label lbl_fehlerstatus;
        private GroupBox gb_ueberlastwerte;
        private Button cmd_delete_Overload;
        private Label lbl_linksmoment;
        private Label lbl_rechtsmoment;
        private Label lbl_links_moment;
        private Label lbl_rechsmoment;

        /// <summary>
        /// Swaps the fixed captions for localized resource strings, suspending layout so the
        /// control lays itself out once at the end. Value labels are left alone. It returns true in
        /// every case.
        /// </summary>
        public bool UpdateLanguageGUI()
        {
            SuspendLayout();
            gb_ueberlastwerte.Text = Resources.PARA8661_Service_gb_ueberlastwerte;
            lbl_rechsmoment.Text = Resources.PARA8661_Service_lbl_Rechtsmoment;
            lbl_links_moment.Text = Resources.PARA8661_Service_lbl_Linksmoment;
            cmd_delete_Overload.Text = Resources.PARA8661_Service_cmd_Delete_Overload;
            cmd_delet_error_status.Text = Resources.PARA8661_Service_cmd_Delete_Fehlerstatus;
            gb_fehlerstatus.Text = Resources.PARA8661_Service_gb_Fehlerstatus;
            gb_sonstiges.Text = Resources.PARA8661_Service_gb_Sonstiges;
            lbl_justierzaehlerText.Text = Resources.PARA8661_Service_lbl_Justiezaehler;
            ResumeLayout();
            return true;
        }

    }
}
