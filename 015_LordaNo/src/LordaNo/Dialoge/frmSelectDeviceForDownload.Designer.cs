namespace LordaNo.Dialoge
{
    partial class frmSelectDeviceForDownload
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gb_DeviceList = new System.Windows.Forms.GroupBox();
            this.pic_DeviceIcon = new System.Windows.Forms.PictureBox();
            this.cbo_List = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblDeviceInfo1 = new System.Windows.Forms.Label();
            this.lblDeviceInfo2 = new System.Windows.Forms.Label();
            this.gb_DeviceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DeviceIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(331, 123);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(236, 123);
            // 
            // cmdOk
            // 
            this.cmdOk.Enabled = false;
            this.cmdOk.Location = new System.Drawing.Point(140, 123);
            // 
            // gb_DeviceList
            // 
            this.gb_DeviceList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_DeviceList.Controls.Add(this.pic_DeviceIcon);
            this.gb_DeviceList.Controls.Add(this.cbo_List);
            this.gb_DeviceList.Controls.Add(this.lblDeviceInfo1);
            this.gb_DeviceList.Controls.Add(this.lblDeviceInfo2);
            this.gb_DeviceList.Location = new System.Drawing.Point(12, 12);
            this.gb_DeviceList.Name = "gb_DeviceList";
            this.gb_DeviceList.Size = new System.Drawing.Size(359, 101);
            this.gb_DeviceList.TabIndex = 11;
            this.gb_DeviceList.TabStop = false;
            this.gb_DeviceList.Text = "Geräteauswahl";
            // 
            // pic_DeviceIcon
            // 
            this.pic_DeviceIcon.Location = new System.Drawing.Point(18, 34);
            this.pic_DeviceIcon.Name = "pic_DeviceIcon";
            this.pic_DeviceIcon.Size = new System.Drawing.Size(50, 41);
            this.pic_DeviceIcon.TabIndex = 12;
            this.pic_DeviceIcon.TabStop = false;
            // 
            // cbo_List
            // 
            this.cbo_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_List.FormattingEnabled = true;
            this.cbo_List.Location = new System.Drawing.Point(77, 34);
            this.cbo_List.Name = "cbo_List";
            this.cbo_List.Size = new System.Drawing.Size(260, 21);
            this.cbo_List.TabIndex = 12;
            this.cbo_List.SelectedIndexChanged += new System.EventHandler(this.cbo_List_SelectedIndexChanged);
            // 
            // lblDeviceInfo1
            // 
            this.lblDeviceInfo1.AutoSize = true;
            this.lblDeviceInfo1.Location = new System.Drawing.Point(81, 78);
            this.lblDeviceInfo1.Name = "lblDeviceInfo1";
            this.lblDeviceInfo1.Size = new System.Drawing.Size(0, 13);
            this.lblDeviceInfo1.TabIndex = 12;
            // 
            // lblDeviceInfo2
            // 
            this.lblDeviceInfo2.AutoSize = true;
            this.lblDeviceInfo2.Location = new System.Drawing.Point(81, 62);
            this.lblDeviceInfo2.Name = "lblDeviceInfo2";
            this.lblDeviceInfo2.Size = new System.Drawing.Size(0, 13);
            this.lblDeviceInfo2.TabIndex = 12;
            // 
            // frmSelectDeviceForDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(383, 159);
            this.Controls.Add(this.gb_DeviceList);
            this.Name = "frmSelectDeviceForDownload";
            this.Text = "Geräteauswahl";
            this.Controls.SetChildIndex(this.gb_DeviceList, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.gb_DeviceList.ResumeLayout(false);
            this.gb_DeviceList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DeviceIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gb_DeviceList;
        private System.Windows.Forms.PictureBox pic_DeviceIcon;
        private System.Windows.Forms.Label lblDeviceInfo1;
        private System.Windows.Forms.Label lblDeviceInfo2;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox cbo_List;
    }
}
