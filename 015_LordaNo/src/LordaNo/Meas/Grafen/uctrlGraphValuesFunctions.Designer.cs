namespace LordaNo.Meas.Grafen
{
    partial class uctrlGraphValuesFunctions
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblWert = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cmd_Function = new System.Windows.Forms.Button();
            this.cb_Tara = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblWert
            // 
            this.lblWert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWert.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWert.Location = new System.Drawing.Point(69, 1);
            this.lblWert.Margin = new System.Windows.Forms.Padding(4);
            this.lblWert.Name = "lblWert";
            this.lblWert.Size = new System.Drawing.Size(97, 26);
            this.lblWert.TabIndex = 22;
            this.lblWert.Text = "- -";
            this.lblWert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTyp
            // 
            this.lblTyp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTyp.Location = new System.Drawing.Point(33, 2);
            this.lblTyp.Margin = new System.Windows.Forms.Padding(4);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(35, 24);
            this.lblTyp.TabIndex = 18;
            this.lblTyp.Text = "Tara";
            this.lblTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_Function
            // 
            this.cmd_Function.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_Function.Location = new System.Drawing.Point(-1, -1);
            this.cmd_Function.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_Function.Name = "cmd_Function";
            this.cmd_Function.Size = new System.Drawing.Size(30, 30);
            this.cmd_Function.TabIndex = 20;
            this.cmd_Function.Text = "R";
            this.cmd_Function.UseVisualStyleBackColor = true;
            this.cmd_Function.Click += new System.EventHandler(this.cmd_Function_Click);
            // 
            // cb_Tara
            // 
            this.cb_Tara.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_Tara.Location = new System.Drawing.Point(-1, -1);
            this.cb_Tara.Margin = new System.Windows.Forms.Padding(0);
            this.cb_Tara.Name = "cb_Tara";
            this.cb_Tara.Size = new System.Drawing.Size(30, 30);
            this.cb_Tara.TabIndex = 21;
            this.cb_Tara.Text = "T";
            this.cb_Tara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cb_Tara.UseVisualStyleBackColor = true;
            this.cb_Tara.CheckedChanged += new System.EventHandler(this.cbTara_CheckedChanged);
            // 
            // uctrlGraphValuesFunctions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblWert);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.cmd_Function);
            this.Controls.Add(this.cb_Tara);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(144, 28);
            this.Name = "uctrlGraphValuesFunctions";
            this.Size = new System.Drawing.Size(171, 28);
            this.Resize += new System.EventHandler(this.uctrlGraphValuesFunctions1_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmd_Function;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.CheckBox cb_Tara;
        private System.Windows.Forms.Label lblWert;
    }
}
