namespace ZaldeRel.D9180.UI
{
    partial class frm_9180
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
            this.panGuiPlaceHolder = new System.Windows.Forms.Panel();
            this.lblPlatzhalterInfo = new System.Windows.Forms.Label();
            this.uctrl_Para_91801 = new ZaldeRel.Bases.UI.ParameterControl();
            this.panGuiPlaceHolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_91801)).BeginInit();
            this.SuspendLayout();
            // 
            // but_Help
            // 
            this.but_Help.Location = new System.Drawing.Point(490, 439);
            this.but_Help.Click += new System.EventHandler(this.but_Help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(400, 439);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(310, 439);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(220, 439);
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // panGuiPlaceHolder
            // 
            this.panGuiPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panGuiPlaceHolder.Controls.Add(this.lblPlatzhalterInfo);
            this.panGuiPlaceHolder.Controls.Add(this.uctrl_Para_91801);
            this.panGuiPlaceHolder.Location = new System.Drawing.Point(12, 12);
            this.panGuiPlaceHolder.Name = "panGuiPlaceHolder";
            this.panGuiPlaceHolder.Size = new System.Drawing.Size(515, 412);
            this.panGuiPlaceHolder.TabIndex = 12;
            // 
            // lblPlatzhalterInfo
            // 
            this.lblPlatzhalterInfo.AutoSize = true;
            this.lblPlatzhalterInfo.Location = new System.Drawing.Point(102, 148);
            this.lblPlatzhalterInfo.Name = "lblPlatzhalterInfo";
            this.lblPlatzhalterInfo.Size = new System.Drawing.Size(271, 13);
            this.lblPlatzhalterInfo.TabIndex = 13;
            this.lblPlatzhalterInfo.Text = "Dies ist ein Platzhalter fü das passende 9180 Gui Object";
            this.lblPlatzhalterInfo.Visible = false;
            // 
            // uctrl_Para_91801
            // 
            this.uctrl_Para_91801.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl_Para_91801.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_91801.IsDataChanged = false;
            this.uctrl_Para_91801.Location = new System.Drawing.Point(0, 0);
            this.uctrl_Para_91801.Name = "uctrl_Para_91801";
            this.uctrl_Para_91801.Size = new System.Drawing.Size(515, 419);
            this.uctrl_Para_91801.TabIndex = 12;
            // 
            // frm_9180
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(545, 496);
            this.Controls.Add(this.panGuiPlaceHolder);
            this.Name = "frm_9180";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_9180_FormClosing);
            this.Load += new System.EventHandler(this.frm_9180_Load);
            this.Controls.SetChildIndex(this.panGuiPlaceHolder, 0);
            this.Controls.SetChildIndex(this.btn_cancel, 0);
            this.Controls.SetChildIndex(this.btn_save, 0);
            this.Controls.SetChildIndex(this.btn_send, 0);
            this.Controls.SetChildIndex(this.but_Help, 0);
            this.panGuiPlaceHolder.ResumeLayout(false);
            this.panGuiPlaceHolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_91801)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panGuiPlaceHolder;
        private ZaldeRel.Bases.UI.ParameterControl uctrl_Para_91801;
        private System.Windows.Forms.Label lblPlatzhalterInfo;
    }
}
