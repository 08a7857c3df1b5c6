namespace ZaldeRel.D9181.UI
{
    partial class frm_9181
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrl_Para_91811 = new ZaldeRel.D9181.UI.uctrl_Para_9181();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_91811)).BeginInit();
            this.SuspendLayout();
            // 
            // but_Help
            // 
            this.but_Help.Click += new System.EventHandler(this.but_Help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(310, 434);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(220, 434);
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uctrl_Para_91811
            // 
            this.uctrl_Para_91811.IsDataChanged = false;
            this.uctrl_Para_91811.Location = new System.Drawing.Point(12, 12);
            this.uctrl_Para_91811.Name = "uctrl_Para_91811";
            this.uctrl_Para_91811.Size = new System.Drawing.Size(515, 407);
            this.uctrl_Para_91811.TabIndex = 11;
            // 
            // frm_9181
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(545, 491);
            this.Controls.Add(this.uctrl_Para_91811);
            this.Name = "frm_9181";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_9181_FormClosing);
            this.Load += new System.EventHandler(this.frm_9181_Load);
            this.Controls.SetChildIndex(this.btn_send, 0);
            this.Controls.SetChildIndex(this.btn_cancel, 0);
            this.Controls.SetChildIndex(this.btn_save, 0);
            this.Controls.SetChildIndex(this.but_Help, 0);
            this.Controls.SetChildIndex(this.uctrl_Para_91811, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_91811)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private uctrl_Para_9181 uctrl_Para_91811;
    }
}
