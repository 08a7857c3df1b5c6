/*
 * A modal progress dialog that runs the worker thread it is given. It starts the thread once it is
 * shown and aborts it when Cancel is pressed. The worker updates the file progress bar and labels
 * through SetProgressSafe and SetTextSafe, which pass themselves to the UI thread with BeginInvoke
 * when called from another thread. ProgressText is a format string: {0} takes the current count
 * and {1} the maximum. The marquee bar only shows activity.
 */
using System;
using System.Drawing;

using System.Threading;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

using ZaldeRel.Resources.Properties;
namespace LordaNo.Meas.Excel
{
    public class frmProgressMultiExcelExport : TemplateDialogForm
    {
        #region Declarations

        private readonly Thread DoThread;
        private readonly string ProgressText;

        private System.Windows.Forms.Label lblCurrentFileName;
        private System.Windows.Forms.Label lblProgressMeas;
        private System.Windows.Forms.ProgressBar pgbFiles;
        private System.Windows.Forms.Label lblProgressFiles;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        #endregion Declarations

        #region Constructors

        public frmProgressMultiExcelExport(Thread DoThread, string ProgressText)
        {
            InitializeComponent();
            UpdateLanguageUI();
            this.ProgressText = ProgressText;
            this.DoThread = DoThread;
        }

        #endregion Constructors

        #region Event handlers

        /// <summary>
        /// The worker starts only after the form is shown, so the window handle exists for its
        /// BeginInvoke calls; Refresh paints the dialog first.
        /// </summary>
        private void frmProgressLoadMeasData_Shown(object sender, System.EventArgs e)
        {
            Refresh();
            Cursor = Cursors.AppStarting;
            DoThread.Start();
        }

        /// <summary>
        /// Aborting first stops the export; the Cancel result then makes CExcelExport.Start return
        /// true.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            DoThread.Abort();
            DialogResult = DialogResult.Cancel;
        }

        #endregion Event handlers

        #region Helper

        /// <summary>
        /// Replaces the designer's title with the resource text.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            Text = Resources.DLGExcelExport;
            return true;
        }

        #endregion Helper

        #region Invoke - Methoden (Cross Thread Calls)

        private delegate void SetCallback();

        private delegate void SetIncrementCallback(int Curent, int Max);

        private delegate void SetTextCallback(string Text1);

        /// <summary>
        /// BeginInvoke queues the call and returns at once, so the worker does not wait for the UI.
        /// </summary>
        public void SetProgressSafe(int Current, int Max)
        {
            if (InvokeRequired)
            {
                var d = new SetIncrementCallback(SetProgressSafe);
                BeginInvoke(d, new object[] { Current, Max });
            }
            else
            {
                pgbFiles.Maximum = Max;
                // The value is capped at the maximum, e.g. Current 7 and Max 5 set the bar to 5
                // while the label still shows 7.
                if (Current < Max)
                    pgbFiles.Value = Current;
                else
                    pgbFiles.Value = pgbFiles.Maximum;
                lblProgressFiles.Text = string.Format(ProgressText, Current, Max);
            }
        }

        public void SetTextSafe(string ProgressFiles)
        {
            if (InvokeRequired)
            {
                var d = new SetTextCallback(SetTextSafe);
                BeginInvoke(d, new object[] { ProgressFiles });
            }
            else
            {
                lblCurrentFileName.Text = ProgressFiles;
            }
        }

        /// <summary>
        /// DialogResult is set to OK before Close, so ShowDialog returns OK.
        /// </summary>
        public void CloseForm()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion Invoke - Methoden (Cross Thread Calls)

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
            this.lblCurrentFileName = new System.Windows.Forms.Label();
            this.lblProgressMeas = new System.Windows.Forms.Label();
            this.pgbFiles = new System.Windows.Forms.ProgressBar();
            this.lblProgressFiles = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(314, 126);
            this.cmdHelp.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(127, 126);
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(266, 147);
            this.cmdOk.Visible = false;
            // 
            // lblCurrentFileName
            // 
            this.lblCurrentFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFileName.Location = new System.Drawing.Point(12, 68);
            this.lblCurrentFileName.Name = "lblCurrentFileName";
            this.lblCurrentFileName.Size = new System.Drawing.Size(318, 15);
            this.lblCurrentFileName.TabIndex = 13;
            this.lblCurrentFileName.Text = "Dateiname";
            // 
            // lblProgressMeas
            // 
            this.lblProgressMeas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressMeas.Location = new System.Drawing.Point(12, 106);
            this.lblProgressMeas.Name = "lblProgressMeas";
            this.lblProgressMeas.Size = new System.Drawing.Size(318, 15);
            this.lblProgressMeas.TabIndex = 14;
            this.lblProgressMeas.Text = " ";
            this.lblProgressMeas.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pgbFiles
            // 
            this.pgbFiles.Location = new System.Drawing.Point(12, 25);
            this.pgbFiles.Maximum = 0;
            this.pgbFiles.Name = "pgbFiles";
            this.pgbFiles.Size = new System.Drawing.Size(318, 16);
            this.pgbFiles.TabIndex = 16;
            // 
            // lblProgressFiles
            // 
            this.lblProgressFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressFiles.Location = new System.Drawing.Point(12, 44);
            this.lblProgressFiles.Name = "lblProgressFiles";
            this.lblProgressFiles.Size = new System.Drawing.Size(318, 15);
            this.lblProgressFiles.TabIndex = 17;
            this.lblProgressFiles.Text = " ";
            this.lblProgressFiles.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 86);
            this.progressBar1.MarqueeAnimationSpeed = 200;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(318, 16);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 18;
            // 
            // frmProgressMultiExcelExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(342, 162);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblProgressFiles);
            this.Controls.Add(this.pgbFiles);
            this.Controls.Add(this.lblProgressMeas);
            this.Controls.Add(this.lblCurrentFileName);
            this.Name = "frmProgressMultiExcelExport";
            this.Text = "Messdateien Exportieren...";
            this.Shown += new System.EventHandler(this.frmProgressLoadMeasData_Shown);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.lblCurrentFileName, 0);
            this.Controls.SetChildIndex(this.lblProgressMeas, 0);
            this.Controls.SetChildIndex(this.pgbFiles, 0);
            this.Controls.SetChildIndex(this.lblProgressFiles, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
