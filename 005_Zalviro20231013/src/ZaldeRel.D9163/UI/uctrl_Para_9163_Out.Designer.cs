using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.D9163.UI
{
    partial class uctrl_Para_9163_Out
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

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
            this.Out_gb = new System.Windows.Forms.GroupBox();
            this.Out_chk_Inv = new System.Windows.Forms.CheckBox();
            this.Out_lst_Signal = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.Out_lbl_signal = new System.Windows.Forms.Label();
            this.Out_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Out_gb
            // 
            this.Out_gb.Controls.Add(this.Out_chk_Inv);
            this.Out_gb.Controls.Add(this.Out_lst_Signal);
            this.Out_gb.Controls.Add(this.Out_lbl_signal);
            this.Out_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Out_gb.Location = new System.Drawing.Point(0, 0);
            this.Out_gb.Name = "Out_gb";
            this.Out_gb.Size = new System.Drawing.Size(526, 62);
            this.Out_gb.TabIndex = 6;
            this.Out_gb.TabStop = false;
            this.Out_gb.Text = "Ausgang xx";
            // 
            // Out_chk_Inv
            // 
            this.Out_chk_Inv.AutoSize = true;
            this.Out_chk_Inv.Location = new System.Drawing.Point(384, 34);
            this.Out_chk_Inv.Name = "Out_chk_Inv";
            this.Out_chk_Inv.Size = new System.Drawing.Size(120, 17);
            this.Out_chk_Inv.TabIndex = 24;
            this.Out_chk_Inv.Text = "Ausgang invertieren";
            this.Out_chk_Inv.UseVisualStyleBackColor = true;
            // 
            // Out_lst_Signal
            // 
            this.Out_lst_Signal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Out_lst_Signal.FormattingEnabled = true;
            this.Out_lst_Signal.Items.AddRange(new object[] {
            "OFF",
            "AL1 - Alarm1",
            "AL2 - Alarm 2",
            "AL3 - Alarm 3",
            "UNBEKANNT4",
            "Wiederholung Logikeingang 1",
            "Wiederholung Logikeingang 2",
            "Wiederholung Taste but 1",
            "AL1 oder AL2",
            "AL1 oder AL2 oder AL3",
            "AL1 und AL2",
            "AL1 und AL2 und AL3",
            "oder AL3 ... AL10",
            "und AL3 ... AL10",
            "AL4 - Alarm 4",
            "AL4 or AL5",
            "AL4 or AL5 or AL6",
            "AL4 or AL5 or AL6 or AL7",
            "AL4 and AL5",
            "AL4 and AL5 and AL6",
            "AL4 and AL5and AL6 and AL7",
            "AL8 or AL9",
            "AL8 or AL9 or AL10",
            "AL8 or AL9",
            "AL8 or AL9 or AL10"});
            this.Out_lst_Signal.Location = new System.Drawing.Point(9, 32);
            this.Out_lst_Signal.Name = "Out_lst_Signal";
            this.Out_lst_Signal.Size = new System.Drawing.Size(344, 21);
            this.Out_lst_Signal.TabIndex = 8;
            // 
            // Out_lbl_signal
            // 
            this.Out_lbl_signal.AutoSize = true;
            this.Out_lbl_signal.Location = new System.Drawing.Point(6, 16);
            this.Out_lbl_signal.Name = "Out_lbl_signal";
            this.Out_lbl_signal.Size = new System.Drawing.Size(69, 13);
            this.Out_lbl_signal.TabIndex = 1;
            this.Out_lbl_signal.Text = "Bezugssignal";
            // 
            // uctrl_Para_9163_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Out_gb);
            this.Name = "uctrl_Para_9163_Out";
            this.Size = new System.Drawing.Size(526, 62);
            this.Out_gb.ResumeLayout(false);
            this.Out_gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox Out_gb;
        private Label Out_lbl_signal;
        private QUAREBEXCombobox Out_lst_Signal;
        private CheckBox Out_chk_Inv;
    }
}
