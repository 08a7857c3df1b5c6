namespace LordaNo.Dialoge
{
    partial class frmNewDeviceTyp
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
            this.lblTyp = new System.Windows.Forms.Label();
            this.SelectedTypComboBox = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // lblTyp
            // 
            this.lblTyp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(45, 20);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(28, 13);
            this.lblTyp.TabIndex = 15;
            this.lblTyp.Text = "Typ:";
            // 
            // SelectedTypComboBox
            // 
            this.SelectedTypComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectedTypComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.SelectedTypComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SelectedTypComboBox.FormattingEnabled = true;
            this.SelectedTypComboBox.Location = new System.Drawing.Point(48, 36);
            this.SelectedTypComboBox.Name = "SelectedTypComboBox";
            this.SelectedTypComboBox.Size = new System.Drawing.Size(231, 21);
            this.SelectedTypComboBox.TabIndex = 16;
            this.SelectedTypComboBox.SelectedIndexChanged += new System.EventHandler(this.cbo_Typ_SelectedIndexChanged);
            // 
            // frmNewDeviceTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(291, 119);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.SelectedTypComboBox);
            this.Name = "frmNewDeviceTyp";
            this.Load += new System.EventHandler(this.frmNewDeviceTyp_Load);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.SelectedTypComboBox, 0);
            this.Controls.SetChildIndex(this.lblTyp, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTyp;
        public ZaldeRel.Bases.UI.QUAREBEXCombobox SelectedTypComboBox;
    }
}
