namespace ZaldeRel.D9250.UI {
	partial class frm_9250
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.uctrl_Para_9250 = new ZaldeRel.D9250.UI.uctrl_Para_9250();
			this.cmdPrint = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_9250)).BeginInit();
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
			// uctrl_Para_9250
			// 
			this.uctrl_Para_9250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uctrl_Para_9250.IsDataChanged = true;
			this.uctrl_Para_9250.Location = new System.Drawing.Point(12, 12);
			this.uctrl_Para_9250.Name = "uctrl_Para_9250";
			this.uctrl_Para_9250.Size = new System.Drawing.Size(612, 533);
			this.uctrl_Para_9250.TabIndex = 11;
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
			// frm_9250
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(634, 603);
			this.Controls.Add(this.cmdPrint);
			this.Controls.Add(this.uctrl_Para_9250);
			this.Name = "frm_9250";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_9250_FormClosing);
			this.Load += new System.EventHandler(this.frm_9250_Load);
			this.Shown += new System.EventHandler(this.Frm_9250_Shown);
			this.Controls.SetChildIndex(this.btn_send, 0);
			this.Controls.SetChildIndex(this.btn_save, 0);
			this.Controls.SetChildIndex(this.uctrl_Para_9250, 0);
			this.Controls.SetChildIndex(this.btn_cancel, 0);
			this.Controls.SetChildIndex(this.but_Help, 0);
			this.Controls.SetChildIndex(this.cmdPrint, 0);
			((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_9250)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private uctrl_Para_9250 uctrl_Para_9250;
        private System.Windows.Forms.Button cmdPrint;
    }
}
