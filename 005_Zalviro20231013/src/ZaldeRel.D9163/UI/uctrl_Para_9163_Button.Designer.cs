namespace ZaldeRel.D9163.UI
{
  partial class uctrl_Para_9163_Button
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

    private void InitializeComponent()
    {
      this.Hard_Button_lst_Function = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
      this.Hard_Button_lbl_FunctionName = new System.Windows.Forms.Label();
      this.Hard_Button_chk_BackMenu = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // Hard_Button_lst_Function
      // 
      this.Hard_Button_lst_Function.DisplayMember = "ShowText";
      this.Hard_Button_lst_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Hard_Button_lst_Function.FormattingEnabled = true;
      this.Hard_Button_lst_Function.Items.AddRange(new object[] {
            "Gesperrt (keine Funktion)",
            "HOLD IN1",
            "Alarmspeicher löschen",
            "Set / Reset Ausgänge OUT1 ... OUT4 (nur für but.1)",
            "Aktivierung Spitzenwert + (Maximum) IN1",
            "Aktivierung Spitzenwert + (Minimum) IN1",
            "Aktivierung Spitze-Spitze IN1",
            "Spitzenwertspeicher löschen IN1",
            "Alarmspeicher / Spitzenwertspeicher löschen IN1",
            "Konrtolle der Kalibration des DMS IN6",
            "Kalibration DMS IN1",
            "Tara nullstellen IN1",
            "Tara nullstellen IN1 / Alarmspeicher löschen",
            "Tara nullstellen IN1 / Spitzenwertspeicher löschen IN1",
            "Tara nullstellen IN1 / Alarmsp. löschen / Spitzenwertsp. löschen IN1",
            "Display HOLD",
            "FLASH IN1",
            "Netto / Brutto IN1 ",
            "HOLD IN2",
            "Aktivierung Spitzenwert + (Maximum) IN2",
            "Aktivierung Spitzenwert + (Minimum) IN2",
            "Aktivierung Spitze-Spitze IN2",
            "Spitzenwertspeicher löschen IN2",
            "Alarmspeicher / Spitzenwertspeicher löschen IN2",
            "Kalibration DMS IN2",
            "Tara nullstellen IN2",
            "Tara nullstellen IN2 / Alarmspeicher löschen",
            "Tara nullstellen IN2 / Spitzenwertspeicher löschen IN2",
            "Tara nullstellen IN2 / Alarmsp. löschen / Spitzenwertsp. löschen IN2",
            "FLASH IN2",
            "Netto / Brutto IN2"});
      this.Hard_Button_lst_Function.Location = new System.Drawing.Point(3, 19);
      this.Hard_Button_lst_Function.Name = "Hard_Button_lst_Function";
      this.Hard_Button_lst_Function.Size = new System.Drawing.Size(350, 21);
      this.Hard_Button_lst_Function.TabIndex = 27;
      // 
      // Hard_Button_lbl_FunctionName
      // 
      this.Hard_Button_lbl_FunctionName.AutoSize = true;
      this.Hard_Button_lbl_FunctionName.Location = new System.Drawing.Point(0, 1);
      this.Hard_Button_lbl_FunctionName.Name = "Hard_Button_lbl_FunctionName";
      this.Hard_Button_lbl_FunctionName.Size = new System.Drawing.Size(124, 13);
      this.Hard_Button_lbl_FunctionName.TabIndex = 28;
      this.Hard_Button_lbl_FunctionName.Text = "Funktion der Taste Peak";
      // 
      // Hard_Button_chk_BackMenu
      // 
      this.Hard_Button_chk_BackMenu.AutoSize = true;
      this.Hard_Button_chk_BackMenu.Location = new System.Drawing.Point(3, 46);
      this.Hard_Button_chk_BackMenu.Name = "Hard_Button_chk_BackMenu";
      this.Hard_Button_chk_BackMenu.Size = new System.Drawing.Size(144, 17);
      this.Hard_Button_chk_BackMenu.TabIndex = 30;
      this.Hard_Button_chk_BackMenu.Text = "'back menu' deaktivieren";
      this.Hard_Button_chk_BackMenu.UseVisualStyleBackColor = true;
      // 
      // uctrl_Para_9163_Button
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.Hard_Button_chk_BackMenu);
      this.Controls.Add(this.Hard_Button_lbl_FunctionName);
      this.Controls.Add(this.Hard_Button_lst_Function);
      this.Name = "uctrl_Para_9163_Button";
      this.Size = new System.Drawing.Size(398, 69);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label Hard_Button_lbl_FunctionName;
    private System.Windows.Forms.CheckBox Hard_Button_chk_BackMenu;
    private ZaldeRel.Bases.UI.QUAREBEXCombobox Hard_Button_lst_Function;
  }
}
