/*
 * Dialog that edits an ExcelOptions instance: the constructor copies its values into the controls,
 * and the OK button copies the user's choices back. The chosen output folder is kept in full in
 * txtSpecPath.Tag, while the read-only text box shows only the form returned by GetLimitedPath.
 * The checkbox and the folder button work together: ticking the box takes the user's saved export
 * folder if it exists, and otherwise opens the folder browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Bases.UI;
using System.IO;

namespace LordaNo.Meas.Excel
{
    public class frmExcelExportSettings : TemplateDialogForm
    {
        public ExcelOptions  ExpOption;
        private GroupBox gb_Auswahl;
        private RadioButton rb_Auswahl_AlleProtokolle;
        private RadioButton rb_Auswahl_AusgewaehlteProtokolle;
        private GroupBox gb_Ausgabe;
        private CheckBox cbSpecExportPath;
        private TextBox txtSpecPath;
        private Button cmdSpecPath;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="ExpOption">Der zu verwendende ExcelExportOptionsContainer.</param>
        public frmExcelExportSettings(ExcelOptions ExpOption)
        {
            InitializeComponent();
            UpdateLanguageUI();
            // ExpOption must be assigned before ValuesSetToDialog, which dereferences it; controls
            // must exist before UpdateLanguageUI sets their texts.
            this.ExpOption = ExpOption;
            ValuesSetToDialog(); 
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            ValuesSetToParameter();
        }

        protected override bool ValuesSetToDialog()
        {
            // The stored Auswahl value is not read here; the radio state comes from the designer
            // default (selected reports) unless this branch forces "all".
            if (!ExpOption.IsAuswahlSelectFiles)
            {
                rb_Auswahl_AusgewaehlteProtokolle.Enabled = false;
                rb_Auswahl_AlleProtokolle.Checked = true;
            }

            // Setting Checked to true fires cbSpecExportPath_CheckedChanged, which may fill Tag
            // from the user folder or open the folder browser; the lines below then overwrite Tag
            // with the stored path.
            cbSpecExportPath.Checked = ExpOption.IsSpecExportTargetPath & ExpOption.ExportTargetPath != null;
            if (cbSpecExportPath.Checked)
            {
                this.txtSpecPath.Tag = ExpOption.ExportTargetPath;
                this.txtSpecPath.Text = ZaldeRel.Bases.Utils.QUAREBEXPathHelper.GetLimitedPath(this.txtSpecPath.Tag.ToString());
            }

            return true;
        }

        protected override bool ValuesSetToParameter()
        {
            if (rb_Auswahl_AlleProtokolle.Checked)
                ExpOption.Auswahl = ExcelProtokollAuswahl.Alle;
            if (rb_Auswahl_AusgewaehlteProtokolle.Checked)
                ExpOption.Auswahl = ExcelProtokollAuswahl.Auswahl;

          
            // An empty or missing path counts as unchecked, so IsSpecExportTargetPath is only true
            // together with a non-empty ExportTargetPath.
            if (cbSpecExportPath.Checked && txtSpecPath.Tag != null && txtSpecPath.Tag.ToString().Length > 0)
            {
                ExpOption.IsSpecExportTargetPath = true;
                ExpOption.ExportTargetPath = txtSpecPath.Tag.ToString();
            }
            else
            {
                ExpOption.IsSpecExportTargetPath = false;
                ExpOption.ExportTargetPath = null;
            }



            return true;
        }

        protected override bool UpdateLanguageUI()
        {
            this.Text = Resources.EXCEL_ExportDlg_Titel;
            gb_Ausgabe.Text = Resources.EXCEL_ExportDlg_gb_Ausgabe;
            cbSpecExportPath.Text = Resources.EXCEL_ExportDlg_cbSpecExportPath;
            cmdCancel.Text = Resources.EXCEL_ExportDlg_cmdCancel;
            cmdOk.Text = Resources.EXCEL_ExportDlg_cmdOk;
            gb_Auswahl.Text = Resources.EXCEL_ExportDlg_gb_Auswahl;
            rb_Auswahl_AlleProtokolle.Text = Resources.EXCEL_ExportDlg_rb_Auswahl_AlleProtokolle;
            rb_Auswahl_AusgewaehlteProtokolle.Text = Resources.EXCEL_ExportDlg_rb_Auswahl_AusgewaehlteProtokolle;
          return true;
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_ExcelExport");
        }

        private void cmdSpecPath_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = Resources.EXCEL_SpecPathDlgTiel;
            // Starts the browser at the user's saved folder when one is set.
            if (AppSettings.User.ExcelExportSpecDir.Length > 0)
                dlg.SelectedPath = AppSettings.User.ExcelExportSpecDir;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                cbSpecExportPath.Checked = true;
                this.txtSpecPath.Tag = dlg.SelectedPath; 
                this.txtSpecPath.Text = ZaldeRel.Bases.Utils.QUAREBEXPathHelper.GetLimitedPath(this.txtSpecPath.Tag.ToString());
            }
            else
            {
                // On cancel, the box is unticked only if no folder was ever chosen; a path picked
                // earlier is kept.
                if (this.txtSpecPath.Tag == null && cbSpecExportPath.Checked)
                    cbSpecExportPath.Checked = false;
            }
        }

        private void cbSpecExportPath_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking leaves Tag and Text unchanged, but ValuesSetToParameter ignores Tag while
            // the box is unchecked.
            if (cbSpecExportPath.Checked && Directory.Exists(AppSettings.User.ExcelExportSpecDir))
            {
                this.txtSpecPath.Tag = AppSettings.User.ExcelExportSpecDir;
                this.txtSpecPath.Text = ZaldeRel.Bases.Utils.QUAREBEXPathHelper.GetLimitedPath(this.txtSpecPath.Tag.ToString());
            }
            else if (cbSpecExportPath.Checked)
            {
                // No usable saved folder exists, so the user is asked to pick one; cancelling
                // unticks the box again.
                this.cmdSpecPath.PerformClick();
            }


        }


        #region From here Designer Code was inserted

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion From here Designer Code was inserted

        /// <summary>
        /// The texts set here are replaced by UpdateLanguageUI. The text box is disabled and
        /// read-only, so the path can only be changed through the checkbox or the folder button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExcelExportSettings));
            this.gb_Auswahl = new System.Windows.Forms.GroupBox();
            this.rb_Auswahl_AlleProtokolle = new System.Windows.Forms.RadioButton();
            this.rb_Auswahl_AusgewaehlteProtokolle = new System.Windows.Forms.RadioButton();
            this.gb_Ausgabe = new System.Windows.Forms.GroupBox();
            this.cmdSpecPath = new System.Windows.Forms.Button();
            this.txtSpecPath = new System.Windows.Forms.TextBox();
            this.cbSpecExportPath = new System.Windows.Forms.CheckBox();
            this.gb_Auswahl.SuspendLayout();
            this.gb_Ausgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(360, 204);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(265, 204);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(169, 204);
            this.cmdOk.Text = "Weiter";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // gb_Auswahl
            // 
            this.gb_Auswahl.Controls.Add(this.rb_Auswahl_AlleProtokolle);
            this.gb_Auswahl.Controls.Add(this.rb_Auswahl_AusgewaehlteProtokolle);
            this.gb_Auswahl.Location = new System.Drawing.Point(13, 7);
            this.gb_Auswahl.Name = "gb_Auswahl";
            this.gb_Auswahl.Size = new System.Drawing.Size(387, 94);
            this.gb_Auswahl.TabIndex = 11;
            this.gb_Auswahl.TabStop = false;
            this.gb_Auswahl.Text = "Auswahl";
            // 
            // rb_Auswahl_AlleProtokolle
            // 
            this.rb_Auswahl_AlleProtokolle.AutoSize = true;
            this.rb_Auswahl_AlleProtokolle.Location = new System.Drawing.Point(15, 42);
            this.rb_Auswahl_AlleProtokolle.Name = "rb_Auswahl_AlleProtokolle";
            this.rb_Auswahl_AlleProtokolle.Size = new System.Drawing.Size(92, 17);
            this.rb_Auswahl_AlleProtokolle.TabIndex = 13;
            this.rb_Auswahl_AlleProtokolle.Text = "Alle Protokolle";
            this.rb_Auswahl_AlleProtokolle.UseVisualStyleBackColor = true;
            // 
            // rb_Auswahl_AusgewaehlteProtokolle
            // 
            this.rb_Auswahl_AusgewaehlteProtokolle.AutoSize = true;
            this.rb_Auswahl_AusgewaehlteProtokolle.Checked = true;
            this.rb_Auswahl_AusgewaehlteProtokolle.Location = new System.Drawing.Point(15, 19);
            this.rb_Auswahl_AusgewaehlteProtokolle.Name = "rb_Auswahl_AusgewaehlteProtokolle";
            this.rb_Auswahl_AusgewaehlteProtokolle.Size = new System.Drawing.Size(136, 17);
            this.rb_Auswahl_AusgewaehlteProtokolle.TabIndex = 12;
            this.rb_Auswahl_AusgewaehlteProtokolle.TabStop = true;
            this.rb_Auswahl_AusgewaehlteProtokolle.Text = "Ausgewählte Protokolle";
            this.rb_Auswahl_AusgewaehlteProtokolle.UseVisualStyleBackColor = true;
            // 
            // gb_Ausgabe
            // 
            this.gb_Ausgabe.Controls.Add(this.cmdSpecPath);
            this.gb_Ausgabe.Controls.Add(this.txtSpecPath);
            this.gb_Ausgabe.Controls.Add(this.cbSpecExportPath);
            this.gb_Ausgabe.Location = new System.Drawing.Point(13, 113);
            this.gb_Ausgabe.Name = "gb_Ausgabe";
            this.gb_Ausgabe.Size = new System.Drawing.Size(387, 78);
            this.gb_Ausgabe.TabIndex = 12;
            this.gb_Ausgabe.TabStop = false;
            this.gb_Ausgabe.Text = "Ausgabeverzeichniss";
            // 
            // cmdSpecPath
            // 
            this.cmdSpecPath.Image = ((System.Drawing.Image)(resources.GetObject("cmdSpecPath.Image")));
            this.cmdSpecPath.Location = new System.Drawing.Point(337, 39);
            this.cmdSpecPath.Name = "cmdSpecPath";
            this.cmdSpecPath.Size = new System.Drawing.Size(32, 24);
            this.cmdSpecPath.TabIndex = 14;
            this.cmdSpecPath.Click += new System.EventHandler(this.cmdSpecPath_Click);
            // 
            // txtSpecPath
            // 
            this.txtSpecPath.Enabled = false;
            this.txtSpecPath.Location = new System.Drawing.Point(15, 42);
            this.txtSpecPath.Name = "txtSpecPath";
            this.txtSpecPath.ReadOnly = true;
            this.txtSpecPath.Size = new System.Drawing.Size(316, 20);
            this.txtSpecPath.TabIndex = 13;
            // 
            // cbSpecExportPath
            // 
            this.cbSpecExportPath.AutoSize = true;
            this.cbSpecExportPath.Location = new System.Drawing.Point(15, 19);
            this.cbSpecExportPath.Name = "cbSpecExportPath";
            this.cbSpecExportPath.Size = new System.Drawing.Size(227, 17);
            this.cbSpecExportPath.TabIndex = 13;
            this.cbSpecExportPath.Text = "Spezielles Ausgabeverzeichnis verwenden";
            this.cbSpecExportPath.UseVisualStyleBackColor = true;
            this.cbSpecExportPath.CheckedChanged += new System.EventHandler(this.cbSpecExportPath_CheckedChanged);
            // 
            // frmExcelExportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(412, 240);
            this.Controls.Add(this.gb_Ausgabe);
            this.Controls.Add(this.gb_Auswahl);
            this.KeyPreview = true;
            this.Name = "frmExcelExportSettings";
            this.Text = "Protokolle Exportieren";
            this.Controls.SetChildIndex(this.gb_Auswahl, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.gb_Ausgabe, 0);
            this.gb_Auswahl.ResumeLayout(false);
            this.gb_Auswahl.PerformLayout();
            this.gb_Ausgabe.ResumeLayout(false);
            this.gb_Ausgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
