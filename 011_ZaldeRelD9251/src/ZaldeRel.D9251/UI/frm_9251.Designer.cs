namespace ZaldeRel.D9251.UI
{
    partial class frm_9251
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrl_Para_9251 = new uctrl_Para_9251_1();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.uctrl_Para_9251_2_PotiDms1 = new uctrl_Para_9251_2_PotiDms();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_9251)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_9251_2_PotiDms1)).BeginInit();
            this.SuspendLayout();
            // 
            // but_Help
            // 
            this.but_Help.Location = new System.Drawing.Point(582, 550);
            this.but_Help.Click += new System.EventHandler(this.but_Help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(491, 550);
            this.btn_cancel.Size = new System.Drawing.Size(75, 24);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(329, 550);
            this.btn_save.Size = new System.Drawing.Size(75, 24);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(410, 550);
            this.btn_send.Size = new System.Drawing.Size(75, 24);
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uctrl_Para_9251
            // 
            this.uctrl_Para_9251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_9251.IsDataChanged = true;
            this.uctrl_Para_9251.Location = new System.Drawing.Point(12, 12);
            this.uctrl_Para_9251.Name = "uctrl_Para_9251";
            this.uctrl_Para_9251.Size = new System.Drawing.Size(612, 533);
            this.uctrl_Para_9251.TabIndex = 11;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(12, 550);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(138, 24);
            this.cmdPrint.TabIndex = 12;
            this.cmdPrint.Text = "Parameter Drucken";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Visible = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // uctrl_Para_9251_2_PotiDms1
            // 
            this.uctrl_Para_9251_2_PotiDms1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_9251_2_PotiDms1.IsDataChanged = false;
            this.uctrl_Para_9251_2_PotiDms1.Location = new System.Drawing.Point(12, 12);
            this.uctrl_Para_9251_2_PotiDms1.Name = "uctrl_Para_9251_2_PotiDms1";
            this.uctrl_Para_9251_2_PotiDms1.Size = new System.Drawing.Size(610, 532);
            this.uctrl_Para_9251_2_PotiDms1.TabIndex = 13;
            // 
            // frm_9251
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 603);
            this.Controls.Add(this.uctrl_Para_9251_2_PotiDms1);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.uctrl_Para_9251);
            this.Name = "frm_9251";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_9251_FormClosing);
            this.Load += new System.EventHandler(this.frm_9251_Load);
            this.Shown += new System.EventHandler(this.Frm_9251_Shown);
            this.Controls.SetChildIndex(this.btn_send, 0);
            this.Controls.SetChildIndex(this.btn_save, 0);
            this.Controls.SetChildIndex(this.uctrl_Para_9251, 0);
            this.Controls.SetChildIndex(this.btn_cancel, 0);
            this.Controls.SetChildIndex(this.but_Help, 0);
            this.Controls.SetChildIndex(this.cmdPrint, 0);
            this.Controls.SetChildIndex(this.uctrl_Para_9251_2_PotiDms1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_9251)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_9251_2_PotiDms1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private uctrl_Para_9251_1 uctrl_Para_9251;
        private System.Windows.Forms.Button cmdPrint;
        private uctrl_Para_9251_2_PotiDms uctrl_Para_9251_2_PotiDms1;

    }
}
