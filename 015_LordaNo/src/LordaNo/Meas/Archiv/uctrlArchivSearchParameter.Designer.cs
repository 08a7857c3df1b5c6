namespace LordaNo.Meas.Archiv
{
    partial class uctrlArchivSearchParameter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblDate = new System.Windows.Forms.Label();
            this.cbDatumArt = new System.Windows.Forms.ComboBox();
            this.lblDateBis = new System.Windows.Forms.Label();
            this.lblDateVon = new System.Windows.Forms.Label();
            this.dtp_Serach_Bis = new System.Windows.Forms.DateTimePicker();
            this.dtp_Serach_Von = new System.Windows.Forms.DateTimePicker();
            this.txtSearchTeileSN = new System.Windows.Forms.TextBox();
            this.txtSearchCharge = new System.Windows.Forms.TextBox();
            this.txtSearchBauteil = new System.Windows.Forms.TextBox();
            this.lblTeileSN = new System.Windows.Forms.Label();
            this.lblCharge = new System.Windows.Forms.Label();
            this.lblBauteil = new System.Windows.Forms.Label();
            this.panMeasDeviceChanel = new System.Windows.Forms.Panel();
            this.cboSearchGrafChanel = new System.Windows.Forms.ComboBox();
            this.cboSearchDeviceTyp = new System.Windows.Forms.ComboBox();
            this.lblDeviceTyp = new System.Windows.Forms.Label();
            this.lblChanelNu = new System.Windows.Forms.Label();
            this.panMeasDeviceChanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(396, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(38, 13);
            this.lblDate.TabIndex = 47;
            this.lblDate.Text = "Datum";
            // 
            // cbDatumArt
            // 
            this.cbDatumArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatumArt.FormattingEnabled = true;
            this.cbDatumArt.Items.AddRange(new object[] {
            "gestern",
            "heute",
            "letzte Woche",
            "diese Woche",
            "letzten Monat",
            "diesen Monat",
            "letztes Jahr",
            "diese Jahr",
            "beliebiges Datum"});
            this.cbDatumArt.Location = new System.Drawing.Point(437, 11);
            this.cbDatumArt.Name = "cbDatumArt";
            this.cbDatumArt.Size = new System.Drawing.Size(99, 21);
            this.cbDatumArt.TabIndex = 46;
            this.cbDatumArt.SelectedIndexChanged += new System.EventHandler(this.cbDatumArt_SelectedIndexChanged);
            // 
            // lblDateBis
            // 
            this.lblDateBis.AutoSize = true;
            this.lblDateBis.Location = new System.Drawing.Point(396, 65);
            this.lblDateBis.Name = "lblDateBis";
            this.lblDateBis.Size = new System.Drawing.Size(20, 13);
            this.lblDateBis.TabIndex = 45;
            this.lblDateBis.Text = "Bis";
            // 
            // lblDateVon
            // 
            this.lblDateVon.AutoSize = true;
            this.lblDateVon.Location = new System.Drawing.Point(396, 42);
            this.lblDateVon.Name = "lblDateVon";
            this.lblDateVon.Size = new System.Drawing.Size(25, 13);
            this.lblDateVon.TabIndex = 44;
            this.lblDateVon.Text = "Von";
            // 
            // dtp_Serach_Bis
            // 
            this.dtp_Serach_Bis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Serach_Bis.Location = new System.Drawing.Point(437, 61);
            this.dtp_Serach_Bis.Name = "dtp_Serach_Bis";
            this.dtp_Serach_Bis.ShowCheckBox = true;
            this.dtp_Serach_Bis.Size = new System.Drawing.Size(99, 21);
            this.dtp_Serach_Bis.TabIndex = 43;
            // 
            // dtp_Serach_Von
            // 
            this.dtp_Serach_Von.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Serach_Von.Location = new System.Drawing.Point(437, 38);
            this.dtp_Serach_Von.Name = "dtp_Serach_Von";
            this.dtp_Serach_Von.ShowCheckBox = true;
            this.dtp_Serach_Von.Size = new System.Drawing.Size(99, 21);
            this.dtp_Serach_Von.TabIndex = 42;
            // 
            // txtSearchTeileSN
            // 
            this.txtSearchTeileSN.Location = new System.Drawing.Point(67, 72);
            this.txtSearchTeileSN.Name = "txtSearchTeileSN";
            this.txtSearchTeileSN.Size = new System.Drawing.Size(124, 21);
            this.txtSearchTeileSN.TabIndex = 34;
            this.txtSearchTeileSN.Text = "*";
            this.txtSearchTeileSN.Enter += new System.EventHandler(this.txtSearchXXX_Enter);
            // 
            // txtSearchCharge
            // 
            this.txtSearchCharge.Location = new System.Drawing.Point(67, 42);
            this.txtSearchCharge.Name = "txtSearchCharge";
            this.txtSearchCharge.Size = new System.Drawing.Size(124, 21);
            this.txtSearchCharge.TabIndex = 33;
            this.txtSearchCharge.Text = "*";
            this.txtSearchCharge.Enter += new System.EventHandler(this.txtSearchXXX_Enter);
            // 
            // txtSearchBauteil
            // 
            this.txtSearchBauteil.Location = new System.Drawing.Point(67, 12);
            this.txtSearchBauteil.Name = "txtSearchBauteil";
            this.txtSearchBauteil.Size = new System.Drawing.Size(124, 21);
            this.txtSearchBauteil.TabIndex = 32;
            this.txtSearchBauteil.Text = "*";
            this.txtSearchBauteil.Enter += new System.EventHandler(this.txtSearchXXX_Enter);
            // 
            // lblTeileSN
            // 
            this.lblTeileSN.AutoSize = true;
            this.lblTeileSN.Location = new System.Drawing.Point(4, 75);
            this.lblTeileSN.Name = "lblTeileSN";
            this.lblTeileSN.Size = new System.Drawing.Size(46, 13);
            this.lblTeileSN.TabIndex = 37;
            this.lblTeileSN.Text = "Teile-SN";
            // 
            // lblCharge
            // 
            this.lblCharge.AutoSize = true;
            this.lblCharge.Location = new System.Drawing.Point(4, 45);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(42, 13);
            this.lblCharge.TabIndex = 36;
            this.lblCharge.Text = "Charge";
            // 
            // lblBauteil
            // 
            this.lblBauteil.AutoSize = true;
            this.lblBauteil.Location = new System.Drawing.Point(4, 15);
            this.lblBauteil.Name = "lblBauteil";
            this.lblBauteil.Size = new System.Drawing.Size(39, 13);
            this.lblBauteil.TabIndex = 35;
            this.lblBauteil.Text = "Bauteil";
            // 
            // panMeasDeviceChanel
            // 
            this.panMeasDeviceChanel.Controls.Add(this.cboSearchGrafChanel);
            this.panMeasDeviceChanel.Controls.Add(this.cboSearchDeviceTyp);
            this.panMeasDeviceChanel.Controls.Add(this.lblDeviceTyp);
            this.panMeasDeviceChanel.Controls.Add(this.lblChanelNu);
            this.panMeasDeviceChanel.Location = new System.Drawing.Point(199, 3);
            this.panMeasDeviceChanel.Name = "panMeasDeviceChanel";
            this.panMeasDeviceChanel.Size = new System.Drawing.Size(192, 69);
            this.panMeasDeviceChanel.TabIndex = 48;
            // 
            // cboSearchGrafChanel
            // 
            this.cboSearchGrafChanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchGrafChanel.FormattingEnabled = true;
            this.cboSearchGrafChanel.Items.AddRange(new object[] {
            "*",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cboSearchGrafChanel.Location = new System.Drawing.Point(77, 39);
            this.cboSearchGrafChanel.Name = "cboSearchGrafChanel";
            this.cboSearchGrafChanel.Size = new System.Drawing.Size(46, 21);
            this.cboSearchGrafChanel.TabIndex = 45;
            // 
            // cboSearchDeviceTyp
            // 
            this.cboSearchDeviceTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSearchDeviceTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchDeviceTyp.FormattingEnabled = true;
            this.cboSearchDeviceTyp.Items.AddRange(new object[] {
            "*",
            "8625",
            "8630",
            "8631",
            "8655",
            "8656",
            "8661",
            "9180",
            "9181",
            "9163",
            "9205",
            "9206",
            "ML"});
            this.cboSearchDeviceTyp.Location = new System.Drawing.Point(77, 9);
            this.cboSearchDeviceTyp.Name = "cboSearchDeviceTyp";
            this.cboSearchDeviceTyp.Size = new System.Drawing.Size(106, 21);
            this.cboSearchDeviceTyp.TabIndex = 44;
            // 
            // lblDeviceTyp
            // 
            this.lblDeviceTyp.AutoSize = true;
            this.lblDeviceTyp.Location = new System.Drawing.Point(12, 12);
            this.lblDeviceTyp.Name = "lblDeviceTyp";
            this.lblDeviceTyp.Size = new System.Drawing.Size(56, 13);
            this.lblDeviceTyp.TabIndex = 43;
            this.lblDeviceTyp.Text = "Gerätetyp";
            // 
            // lblChanelNu
            // 
            this.lblChanelNu.AutoSize = true;
            this.lblChanelNu.Location = new System.Drawing.Point(12, 42);
            this.lblChanelNu.Name = "lblChanelNu";
            this.lblChanelNu.Size = new System.Drawing.Size(52, 13);
            this.lblChanelNu.TabIndex = 42;
            this.lblChanelNu.Text = "Kanal-Nr.";
            // 
            // uctrlArchivSearchParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.cbDatumArt);
            this.Controls.Add(this.lblDateBis);
            this.Controls.Add(this.lblDateVon);
            this.Controls.Add(this.dtp_Serach_Bis);
            this.Controls.Add(this.dtp_Serach_Von);
            this.Controls.Add(this.txtSearchTeileSN);
            this.Controls.Add(this.txtSearchCharge);
            this.Controls.Add(this.txtSearchBauteil);
            this.Controls.Add(this.lblTeileSN);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.lblBauteil);
            this.Controls.Add(this.panMeasDeviceChanel);
            this.Name = "uctrlArchivSearchParameter";
            this.Size = new System.Drawing.Size(549, 99);
            this.panMeasDeviceChanel.ResumeLayout(false);
            this.panMeasDeviceChanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ComboBox cbDatumArt;
        private System.Windows.Forms.Label lblDateBis;
        private System.Windows.Forms.Label lblDateVon;
        private System.Windows.Forms.DateTimePicker dtp_Serach_Bis;
        private System.Windows.Forms.DateTimePicker dtp_Serach_Von;
        private System.Windows.Forms.TextBox txtSearchTeileSN;
        private System.Windows.Forms.TextBox txtSearchCharge;
        private System.Windows.Forms.TextBox txtSearchBauteil;
        private System.Windows.Forms.Label lblTeileSN;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.Label lblBauteil;
        private System.Windows.Forms.Panel panMeasDeviceChanel;
        private System.Windows.Forms.ComboBox cboSearchGrafChanel;
        private System.Windows.Forms.ComboBox cboSearchDeviceTyp;
        private System.Windows.Forms.Label lblDeviceTyp;
        private System.Windows.Forms.Label lblChanelNu;
    }
}
