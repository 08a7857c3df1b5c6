namespace ZaldeRel.D8625.UI;

partial class frm_8625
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
        this.uctrl_Para_86251 = new ZaldeRel.D8625.UI.uctrl_Para_8625();
        this.cmdPrint = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_86251)).BeginInit();
        this.SuspendLayout();
        // 
        // but_Help
        // 
        this.but_Help.Location = new System.Drawing.Point(490, 456);
        this.but_Help.Click += new System.EventHandler(this.but_Help_Click);
        // 
        // btn_cancel
        // 
        this.btn_cancel.Location = new System.Drawing.Point(399, 456);
        this.btn_cancel.Text = "abbrechen";
        this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
        // 
        // btn_save
        // 
        this.btn_save.Location = new System.Drawing.Point(217, 457);
        this.btn_save.Text = "speichern";
        this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
        // 
        // btn_send
        // 
        this.btn_send.Location = new System.Drawing.Point(308, 457);
        this.btn_send.Text = "übertragen";
        this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
        // 
        // uctrl_Para_8625
        // 
        this.uctrl_Para_86251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.uctrl_Para_86251.IsDataChanged = false;
        this.uctrl_Para_86251.Location = new System.Drawing.Point(12, 12);
        this.uctrl_Para_86251.Name = "uctrl_Para_86251";
        this.uctrl_Para_86251.Size = new System.Drawing.Size(515, 415);
        this.uctrl_Para_86251.TabIndex = 11;
        // 
        // cmdPrint
        // 
        this.cmdPrint.Location = new System.Drawing.Point(12, 457);
        this.cmdPrint.Name = "cmdPrint";
        this.cmdPrint.Size = new System.Drawing.Size(121, 22);
        this.cmdPrint.TabIndex = 12;
        this.cmdPrint.Text = "Parameter Drucken";
        this.cmdPrint.UseVisualStyleBackColor = true;
        this.cmdPrint.Visible = false;
        this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
        // 
        // frm_8625
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(545, 513);
        this.Controls.Add(this.cmdPrint);
        this.Controls.Add(this.uctrl_Para_86251);
        this.Name = "frm_8625";
        this.Text = "Parametrierung 8625";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_8625_FormClosing);
        this.Load += new System.EventHandler(this.frm_8625_Load);
        this.Controls.SetChildIndex(this.uctrl_Para_86251, 0);
        this.Controls.SetChildIndex(this.btn_cancel, 0);
        this.Controls.SetChildIndex(this.btn_save, 0);
        this.Controls.SetChildIndex(this.btn_send, 0);
        this.Controls.SetChildIndex(this.but_Help, 0);
        this.Controls.SetChildIndex(this.cmdPrint, 0);
        ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_86251)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private uctrl_Para_8625 uctrl_Para_86251;
    private System.Windows.Forms.Button cmdPrint;
}
