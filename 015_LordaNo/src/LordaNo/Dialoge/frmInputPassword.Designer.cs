namespace LordaNo.Dialoge
{
    partial class frmInputPassword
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbPasswort = new System.Windows.Forms.TextBox();
            this.lblPasswortHinweis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(239, 112);
            this.cmdHelp.TabIndex = 5;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(144, 112);
            this.cmdCancel.TabIndex = 4;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOk.Enabled = false;
            this.cmdOk.Location = new System.Drawing.Point(48, 112);
            this.cmdOk.TabIndex = 3;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // tbPasswort
            // 
            this.tbPasswort.Location = new System.Drawing.Point(48, 49);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(210, 20);
            this.tbPasswort.TabIndex = 1;
            this.tbPasswort.TextChanged += new System.EventHandler(this.tbPasswort_TextChanged);
            // 
            // lblPasswortHinweis
            // 
            this.lblPasswortHinweis.AutoSize = true;
            this.lblPasswortHinweis.Location = new System.Drawing.Point(45, 33);
            this.lblPasswortHinweis.Name = "lblPasswortHinweis";
            this.lblPasswortHinweis.Size = new System.Drawing.Size(121, 13);
            this.lblPasswortHinweis.TabIndex = 7;
            this.lblPasswortHinweis.Text = "Bitte Passwort eingeben";
            // 
            // frmInputPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(291, 148);
            this.Controls.Add(this.lblPasswortHinweis);
            this.Controls.Add(this.tbPasswort);
            this.Name = "frmInputPassword";
            this.Text = "Passwort";
            this.Load += new System.EventHandler(this.frmInputPassword_Load);
            this.Controls.SetChildIndex(this.tbPasswort, 0);
            this.Controls.SetChildIndex(this.lblPasswortHinweis, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbPasswort;
        private System.Windows.Forms.Label lblPasswortHinweis;
    }
}
