namespace LordaNo.Meas.Konfig
{
    partial class uctrMeasChanelBewertung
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
            this.components = new System.ComponentModel.Container();
            this.cbVergleich = new System.Windows.Forms.ComboBox();
            this.lblGrenze = new System.Windows.Forms.Label();
            this.nudValue = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblColor = new System.Windows.Forms.Label();
            this.panColorActiv = new System.Windows.Forms.Panel();
            this.panColorInactiv = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cbVergleich
            // 
            this.cbVergleich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVergleich.FormattingEnabled = true;
            this.cbVergleich.Items.AddRange(new object[] {
            "Aus",
            ">=",
            "<="});
            this.cbVergleich.Location = new System.Drawing.Point(81, 8);
            this.cbVergleich.Name = "cbVergleich";
            this.cbVergleich.Size = new System.Drawing.Size(50, 21);
            this.cbVergleich.TabIndex = 20;
            // 
            // lblGrenze
            // 
            this.lblGrenze.AutoSize = true;
            this.lblGrenze.Location = new System.Drawing.Point(8, 12);
            this.lblGrenze.Name = "lblGrenze";
            this.lblGrenze.Size = new System.Drawing.Size(50, 13);
            this.lblGrenze.TabIndex = 17;
            this.lblGrenze.Text = "Grenze 1";
            // 
            // nudValue
            // 
            this.nudValue.DecimalPlaces = 5;
            this.nudValue.Location = new System.Drawing.Point(144, 8);
            this.nudValue.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudValue.Minimum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.nudValue.Name = "nudValue";
            this.nudValue.Size = new System.Drawing.Size(113, 20);
            this.nudValue.TabIndex = 16;
            this.nudValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudValue.ValueAsFloat = 0F;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(274, 12);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(34, 13);
            this.lblColor.TabIndex = 21;
            this.lblColor.Text = "Farbe";
            // 
            // panColorActiv
            // 
            this.panColorActiv.BackColor = System.Drawing.SystemColors.Control;
            this.panColorActiv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panColorActiv.Location = new System.Drawing.Point(327, 10);
            this.panColorActiv.Name = "panColorActiv";
            this.panColorActiv.Size = new System.Drawing.Size(16, 16);
            this.panColorActiv.TabIndex = 22;
            this.panColorActiv.DoubleClick += new System.EventHandler(this.panColorXXX_DoubleClick);
            // 
            // panColorInactiv
            // 
            this.panColorInactiv.BackColor = System.Drawing.SystemColors.Control;
            this.panColorInactiv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panColorInactiv.Location = new System.Drawing.Point(374, 10);
            this.panColorInactiv.Name = "panColorInactiv";
            this.panColorInactiv.Size = new System.Drawing.Size(16, 16);
            this.panColorInactiv.TabIndex = 23;
            this.panColorInactiv.DoubleClick += new System.EventHandler(this.panColorXXX_DoubleClick);
            // 
            // uctrMeasChanelBewertung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panColorInactiv);
            this.Controls.Add(this.panColorActiv);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cbVergleich);
            this.Controls.Add(this.lblGrenze);
            this.Controls.Add(this.nudValue);
            this.Name = "uctrMeasChanelBewertung";
            this.Size = new System.Drawing.Size(520, 35);
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.ComboBox cbVergleich;
        private System.Windows.Forms.Label lblGrenze;
        private ZaldeRel.Bases.UI.NumUpDownEx nudValue;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Panel panColorActiv;
        private System.Windows.Forms.Panel panColorInactiv;
    }
}
