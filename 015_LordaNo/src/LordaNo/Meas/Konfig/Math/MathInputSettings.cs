/*
 * A thin editor panel that fills itself with one device-channel settings control and passes the
 * settings controller and a math input assignment straight through to it. It has no logic of its
 * own beyond this forwarding.
 */
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Resources.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.D9206.Params;
using ZaldeRel.Measurement.MathLogic;

namespace LordaNo.Meas.Konfig.Math {
    public class MathInputEditControl : ParameterControlBase
    {
        #region Propertys
        private QUAREBEXMeasSettingsEditController _settingsController;
        private QUAREBEXMeasEditOutpuDeviceAssignment _mathAssignment;

        public QUAREBEXMeasSettingsEditController SettingsController {
            get { return _settingsController; }
            // Forwarded at once, so the child control always works with the same controller as
            // this panel.
            set { _settingsController = value; measDeviceChanelSettingsControl1.SettingsController = _settingsController; }
        }

        public QUAREBEXMeasEditOutpuDeviceAssignment MathAssignment {
            set {
                _mathAssignment = value;
                // Set before the assignment, so the child is already in math mode when it receives
                // it. The designer starts the child with IsInMathContext false, so it stays out of
                // math mode until this setter runs.
                measDeviceChanelSettingsControl1.IsInMathContext = true;
                measDeviceChanelSettingsControl1.DeviceAssignment = _mathAssignment;
            }
        }
        #endregion
        public MathInputEditControl()
        {
            InitializeComponent();
        }

        #region Designer
        private MeasDeviceChanelSettingsControl measDeviceChanelSettingsControl1;

        private void InitializeComponent()
        {
            this.measDeviceChanelSettingsControl1 = new MeasDeviceChanelSettingsControl();
            ((ISupportInitialize)(this.measDeviceChanelSettingsControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // measDeviceChanelSettingsControl1
            // 
            this.measDeviceChanelSettingsControl1.Dock = DockStyle.Fill;
            this.measDeviceChanelSettingsControl1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.measDeviceChanelSettingsControl1.IsInMathContext = false;
            this.measDeviceChanelSettingsControl1.Location = new Point(3, 3);
            this.measDeviceChanelSettingsControl1.Name = "measDeviceChanelSettingsControl1";
            this.measDeviceChanelSettingsControl1.Size = new Size(502, 67);
            this.measDeviceChanelSettingsControl1.TabIndex = 0;
            // 
            // MathInputEditControl
            // 
            this.Controls.Add(this.measDeviceChanelSettingsControl1);
            this.Name = "MathInputEditControl";
            this.Padding = new Padding(3);
            this.Size = new Size(508, 73);
            ((ISupportInitialize)(this.measDeviceChanelSettingsControl1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
