/*
 * Shows and edits 9163 device settings: a read-only acquisition-data type list, a sample-rate box
 * and six channel-unit controls. The device constructor stores the device and fills the localized
 * list items; ValuesSetToDialog then loads the device's values into the controls and
 * ValuesSetToDeviceObject writes them back, so the device must be supplied before either is
 * called. Sample rates come from and go back through the global DeviceFactory, and each written
 * channel unit is also added to the program-wide Einheiten settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9163.Device;
using ZaldeRel.Contracts;
// ReSharper disable LocalizableElement

namespace ZaldeRel.D9163.UI
{
    public class uctrlDeviceInfoSpecs9163 : QUAREBEXDeviceSpecsUserControl
    {
        /// <summary>
        /// Set only by the device constructor; with the parameterless constructor it stays null,
        /// and both value methods dereference it.
        /// </summary>
        private readonly QUAREBEXDevice9163 Device;

        private IContainer components;
        private GroupBox grpDeviceSpezifisches;
        private RestrictedNumericComboBox cboSampleRate;
        private Label lblSampelRate;
        private QUAREBEXCombobox cboDataConsumTyp;
        private Label lblErfassngsdaten;
        private MeasChanelConfigUnitControl uctMeasUnit04;
        private MeasChanelConfigUnitControl uctMeasUnit03;
        private MeasChanelConfigUnitControl uctMeasUnit02;
        private MeasChanelConfigUnitControl uctMeasUnit01;
        private MeasChanelConfigUnitControl uctMeasUnit05;
        private MeasChanelConfigUnitControl uctMeasUnit06;


        public uctrlDeviceInfoSpecs9163()
        {
            InitializeComponent();
        }


        public uctrlDeviceInfoSpecs9163(QUAREBEXDevice9163 Device)
            : this()
        {
            // Drops the designer's items so the list holds only the rates ValuesSetToDialog adds.
            cboSampleRate.Items.Clear();

            this.Device = Device;
            UpdateLanguageUI();
        }


        public override bool ValuesSetToDialog()
        {
            // The index selects among the four entries added by UpdateLanguageUI; a WinForms
            // ComboBox throws ArgumentOutOfRangeException for values outside -1 to 3.
            cboDataConsumTyp.SelectedIndex = Device.MeasDataComsumTyp;

            uctMeasUnit01.Text = string.Format(Resources.Properties.Resources.MEAS_Konfig_Unit_lblText1, 1);
            uctMeasUnit02.Text = string.Format(Resources.Properties.Resources.MEAS_Konfig_Unit_lblText1, 2);
            uctMeasUnit03.Text = string.Format(Resources.Properties.Resources.MEAS_Konfig_Unit_lblText1, 3);
            uctMeasUnit04.Text = string.Format(Resources.Properties.Resources.MEAS_Konfig_Unit_lblText1, 4);
            uctMeasUnit05.Text = string.Format(Resources.Properties.Resources.MEAS_Konfig_Unit_lblText1, 5);
            uctMeasUnit06.Text = string.Format(Resources.Properties.Resources.MEAS_Konfig_Unit_lblText1, 6);

            uctMeasUnit01.Device = (QUAREBEXDeviceBase)Device;
            uctMeasUnit02.Device = (QUAREBEXDeviceBase)Device;
            uctMeasUnit03.Device = (QUAREBEXDeviceBase)Device;
            uctMeasUnit04.Device = (QUAREBEXDeviceBase)Device;
            uctMeasUnit05.Device = (QUAREBEXDeviceBase)Device;
            uctMeasUnit06.Device = (QUAREBEXDeviceBase)Device;

            uctMeasUnit01.Unit = Device.MeasDataChanel01_Unit;
            uctMeasUnit02.Unit = Device.MeasDataChanel02_Unit;
            uctMeasUnit03.Unit = Device.MeasDataChanel03_Unit;
            uctMeasUnit04.Unit = Device.MeasDataChanel04_Unit;
            uctMeasUnit05.Unit = Device.MeasDataChanel05_Unit;
            uctMeasUnit06.Unit = Device.MeasDataChanel06_Unit;

            string sAktuell = null;
            // GetSampleRates returns the selectable rates and passes the current rate back through
            // sAktuell, which becomes the box text.
            List<object> lstObj = Bases.AppGlobal.DeviceFactory.GetSampleRates(Device, ref sAktuell);
            cboSampleRate.Items.AddRange(lstObj.ToArray());
            cboSampleRate.Text = sAktuell;
            // Max-Wert finden
            float fMin = 0;
            // The upper bound is the largest item parsed with QUAREBEXFormat.GetSingle, e.g. items
            // "10", "100" and "1000" give SetMinMax(0, 1000); the lower bound is fixed at 0, and
            // with no items fMax stays float.MinValue.
            float fMax = float.MinValue;
            for ( int n = 0; n < lstObj.Count; n++ )
            {
                var fV = Bases.Utils.QUAREBEXFormat.GetSingle(lstObj[n].ToString());
                if ( fV > fMax )
                    fMax = fV;
            }
            cboSampleRate.SetMinMax(fMin, fMax);
            return true;
        }


        public override bool ValuesSetToDeviceObject()
        {
            // SelectedIndex is written back unchanged, so the device stores 0 to 3, or -1 when
            // nothing is selected.
            Device.MeasDataComsumTyp = cboDataConsumTyp.SelectedIndex;
            Device.MeasDataChanel01_Unit = uctMeasUnit01.Unit;
            Device.MeasDataChanel02_Unit = uctMeasUnit02.Unit;
            Device.MeasDataChanel03_Unit = uctMeasUnit03.Unit;
            Device.MeasDataChanel04_Unit = uctMeasUnit04.Unit;
            Device.MeasDataChanel05_Unit = uctMeasUnit05.Unit;
            Device.MeasDataChanel06_Unit = uctMeasUnit06.Unit;

            Bases.AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit01.Unit.Unit);
            Bases.AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit02.Unit.Unit);
            Bases.AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit03.Unit.Unit);
            Bases.AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit04.Unit.Unit);
            Bases.AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit05.Unit.Unit);
            Bases.AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit06.Unit.Unit);

            // The text is passed as typed; AllowedChars limits input to digits and the current
            // culture's decimal separator, and converting it is left to SetSampleRate.
            Bases.AppGlobal.DeviceFactory.SetSampleRate(Device, cboSampleRate.Text);
            return true;
        }


        /// <summary>
        /// Runs from the device constructor and clears the list before refilling it, so calling it
        /// again does not duplicate entries.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();

            grpDeviceSpezifisches.Text = Resources.Properties.Resources.DEVSPEC9163_grpDeviceSpezifisches;
            cboDataConsumTyp.Items.Clear();
            cboDataConsumTyp.Items.AddRange(new object[]
                                        {
                                            Resources.Properties.Resources.DEVSPEC9163_cboDataConsumTyp_ListItem_0,
                                            Resources.Properties.Resources.DEVSPEC9163_cboDataConsumTyp_ListItem_1,
                                            Resources.Properties.Resources.DEVSPEC9163_cboDataConsumTyp_ListItem_2,
                                            Resources.Properties.Resources.DEVSPEC9163_cboDataConsumTyp_ListItem_3
                                        });
            lblErfassngsdaten.Text = Resources.Properties.Resources.DEVSPEC9163_lblErfassngsdaten;
            lblSampelRate.Text = Resources.Properties.Resources.DEVSPEC9163_lblSampelRate;
            ResumeLayout();

            return true;
        }

        #region Designer


        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Unit controls get BeginInit before their properties are set and EndInit after, so their
        /// ISupportInitialize handling completes once all properties are in place.
        /// </summary>
        private void InitializeComponent()
        {
            grpDeviceSpezifisches = new GroupBox();
            uctMeasUnit06 = new MeasChanelConfigUnitControl();
            uctMeasUnit05 = new MeasChanelConfigUnitControl();
            uctMeasUnit04 = new MeasChanelConfigUnitControl();
            uctMeasUnit03 = new MeasChanelConfigUnitControl();
            uctMeasUnit02 = new MeasChanelConfigUnitControl();
            uctMeasUnit01 = new MeasChanelConfigUnitControl();
            cboDataConsumTyp = new QUAREBEXCombobox();
            lblErfassngsdaten = new Label();
            cboSampleRate = new RestrictedNumericComboBox();
            lblSampelRate = new Label();
            grpDeviceSpezifisches.SuspendLayout();
            ((ISupportInitialize)uctMeasUnit06).BeginInit();
            ((ISupportInitialize)uctMeasUnit05).BeginInit();
            ((ISupportInitialize)uctMeasUnit04).BeginInit();
            ((ISupportInitialize)uctMeasUnit03).BeginInit();
            ((ISupportInitialize)uctMeasUnit02).BeginInit();
            ((ISupportInitialize)uctMeasUnit01).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // grpDeviceSpezifisches
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit06);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit05);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit04);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit03);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit02);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit01);
            grpDeviceSpezifisches.Controls.Add(cboDataConsumTyp);
            grpDeviceSpezifisches.Controls.Add(lblErfassngsdaten);
            grpDeviceSpezifisches.Controls.Add(cboSampleRate);
            grpDeviceSpezifisches.Controls.Add(lblSampelRate);
            grpDeviceSpezifisches.Dock = DockStyle.Fill;
            grpDeviceSpezifisches.Location = new Point(0, 0);
            grpDeviceSpezifisches.Name = "grpDeviceSpezifisches";
            grpDeviceSpezifisches.Size = new Size(435, 269);
            grpDeviceSpezifisches.TabIndex = 25;
            grpDeviceSpezifisches.TabStop = false;
            grpDeviceSpezifisches.Text = "9163 Optionen";
            // uctMeasUnit06
            uctMeasUnit06.DeviceChanelNr = 4;
            uctMeasUnit06.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uctMeasUnit06.Location = new Point(3, 230);
            uctMeasUnit06.Name = "uctMeasUnit06";
            uctMeasUnit06.Size = new Size(429, 27);
            uctMeasUnit06.TabIndex = 41;
            uctMeasUnit06.Text = "Einheit Kanal 5";
            // uctMeasUnit05
            uctMeasUnit05.DeviceChanelNr = 4;
            uctMeasUnit05.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uctMeasUnit05.Location = new Point(3, 203);
            uctMeasUnit05.Name = "uctMeasUnit05";
            uctMeasUnit05.Size = new Size(429, 27);
            uctMeasUnit05.TabIndex = 40;
            uctMeasUnit05.Text = "Einheit Kanal 5";
            // uctMeasUnit04
            uctMeasUnit04.DeviceChanelNr = 3;
            uctMeasUnit04.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uctMeasUnit04.Location = new Point(3, 176);
            uctMeasUnit04.Name = "uctMeasUnit04";
            uctMeasUnit04.Size = new Size(429, 27);
            uctMeasUnit04.TabIndex = 39;
            uctMeasUnit04.Text = "Einheit Kanal 4";
            // uctMeasUnit03
            uctMeasUnit03.DeviceChanelNr = 2;
            uctMeasUnit03.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uctMeasUnit03.Location = new Point(3, 149);
            uctMeasUnit03.Name = "uctMeasUnit03";
            uctMeasUnit03.Size = new Size(429, 27);
            uctMeasUnit03.TabIndex = 39;
            uctMeasUnit03.Text = "Einheit Kanal 3";
            // uctMeasUnit02
            uctMeasUnit02.DeviceChanelNr = 1;
            uctMeasUnit02.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uctMeasUnit02.Location = new Point(3, 122);
            uctMeasUnit02.Name = "uctMeasUnit02";
            uctMeasUnit02.Size = new Size(429, 27);
            uctMeasUnit02.TabIndex = 39;
            uctMeasUnit02.Text = "Einheit Kanal 2";
            // uctMeasUnit01
            uctMeasUnit01.DeviceChanelNr = 0;
            uctMeasUnit01.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uctMeasUnit01.Location = new Point(3, 95);
            uctMeasUnit01.Name = "uctMeasUnit01";
            uctMeasUnit01.Size = new Size(429, 27);
            uctMeasUnit01.TabIndex = 39;
            uctMeasUnit01.Text = "Einheit Kanal 1";
            // cboDataConsumTyp
            cboDataConsumTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDataConsumTyp.Enabled = false;
            cboDataConsumTyp.FormattingEnabled = true;
            cboDataConsumTyp.Items.AddRange(new object[] { "Messwert", "Min-Wert", "Max-Wert", "Spize-Spitze" });
            cboDataConsumTyp.Location = new Point(120, 23);
            cboDataConsumTyp.Name = "cboDataConsumTyp";
            cboDataConsumTyp.Size = new Size(282, 21);
            cboDataConsumTyp.TabIndex = 38;
            // lblErfassngsdaten
            lblErfassngsdaten.AutoSize = true;
            lblErfassngsdaten.Location = new Point(6, 26);
            lblErfassngsdaten.Name = "lblErfassngsdaten";
            lblErfassngsdaten.Size = new Size(88, 13);
            lblErfassngsdaten.TabIndex = 37;
            lblErfassngsdaten.Text = "Erfassungsdaten";
            // cboSampleRate
            cboSampleRate.AllowedChars = "0123456789" + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            cboSampleRate.FormattingEnabled = true;
            cboSampleRate.Location = new Point(120, 50);
            cboSampleRate.Name = "cboSampleRate";
            cboSampleRate.Size = new Size(282, 21);
            cboSampleRate.TabIndex = 17;
            // lblSampelRate
            lblSampelRate.AutoSize = true;
            lblSampelRate.Location = new Point(6, 53);
            lblSampelRate.Name = "lblSampelRate";
            lblSampelRate.Size = new Size(68, 13);
            lblSampelRate.TabIndex = 16;
            lblSampelRate.Text = "Messwerte/s";
            // uctrlDeviceInfoSpecs9163
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpDeviceSpezifisches);
            Name = "uctrlDeviceInfoSpecs9163";
            Size = new Size(435, 269);
            grpDeviceSpezifisches.ResumeLayout(false);
            grpDeviceSpezifisches.PerformLayout();
            ((ISupportInitialize)uctMeasUnit06).EndInit();
            ((ISupportInitialize)uctMeasUnit05).EndInit();
            ((ISupportInitialize)uctMeasUnit04).EndInit();
            ((ISupportInitialize)uctMeasUnit03).EndInit();
            ((ISupportInitialize)uctMeasUnit02).EndInit();
            ((ISupportInitialize)uctMeasUnit01).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    } // cl
}
