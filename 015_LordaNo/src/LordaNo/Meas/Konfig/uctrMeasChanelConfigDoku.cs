/*
 * Edits one documentation record: part with remark, batch mode with a manual batch name, and
 * serial mode with two prefixes and a counter. The Doku setter copies every field of the record
 * into the controls. Nothing flows back until ValuesSetToDoku writes each control into that same
 * record object. Both combo boxes map their list position directly to an enum value in both
 * directions, so item order must match enum order. The constructor fills the combo lists before
 * any record is set, which the setter relies on.
 */
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Dokumentation eines Grafikkanals (oder aller Kanäle): Bauteil mit Bemerkung, Charge und Seriennummer,
    /// die in die Messdateien und ihre Namen geschrieben werden
    /// </summary>
    public class uctrMeasChanelConfigDoku : ParameterControlBase
    {
        #region Felder

        /// <summary>
        /// Record from the last Doku assignment; ValuesSetToDoku writes into this object in place,
        /// so a Doku must have been set before it is called.
        /// </summary>
        private QUAREBEXMeasDoku _doku;

        private CheckBox cbDokuActive;
        private GroupBox gbBauteil;
        private TextBox txtBauteil;
        private Label lblBauteilBemerkung;
        private TextBox txtBauteilBemerkung;
        private GroupBox gbCharge;
        private ComboBox cboChargeModus;
        private Label lblManCharge;
        private TextBox txtManCharge;
        private GroupBox gbSerialNu;
        private ComboBox cboSerialModus;
        private Label lblSerialP1;
        private TextBox txtSerialP1;
        private Label lblSerialP2;
        private TextBox txtSerialP2;
        private Label lblSerialCounter;
        private NumUpDownEx nudSerialCounter;

        #endregion

        #region Konstruktor

        public uctrMeasChanelConfigDoku()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        private void InitializeComponent()
        {
            this.cbDokuActive = new CheckBox();
            this.gbBauteil = new GroupBox();
            this.txtBauteil = Eingabe("txtBauteil", 10, 20, 300);
            this.lblBauteilBemerkung = Beschriftung(10, 50);
            this.txtBauteilBemerkung = Eingabe("txtBauteilBemerkung", 150, 47, 400);
            this.gbCharge = new GroupBox();
            this.cboChargeModus = Modus("cboChargeModus");
            this.lblManCharge = Beschriftung(10, 50);
            this.txtManCharge = Eingabe("txtManCharge", 300, 47, 250);
            this.gbSerialNu = new GroupBox();
            this.cboSerialModus = Modus("cboSerialModus");
            this.lblSerialP1 = Beschriftung(10, 50);
            this.txtSerialP1 = Eingabe("txtSerialP1", 150, 47, 120);
            this.lblSerialP2 = Beschriftung(290, 50);
            this.txtSerialP2 = Eingabe("txtSerialP2", 400, 47, 120);
            this.lblSerialCounter = Beschriftung(10, 80);
            this.nudSerialCounter = new NumUpDownEx();
            this.SuspendLayout();
            // 
            // cbDokuActive
            // 
            this.cbDokuActive.AutoSize = true;
            this.cbDokuActive.Location = new Point(10, 5);
            this.cbDokuActive.Name = "cbDokuActive";
            // 
            // gbBauteil: Bauteil und Bemerkung
            // 
            this.gbBauteil.Controls.AddRange(new Control[] { this.txtBauteil, this.lblBauteilBemerkung, this.txtBauteilBemerkung });
            this.gbBauteil.Location = new Point(3, 30);
            this.gbBauteil.Size = new Size(640, 78);
            // 
            // gbCharge: Modus und manuelle Chargenbezeichnung
            // 
            this.gbCharge.Controls.AddRange(new Control[] { this.cboChargeModus, this.lblManCharge, this.txtManCharge });
            this.gbCharge.Location = new Point(3, 113);
            this.gbCharge.Size = new Size(640, 78);
            // 
            // gbSerialNu: Modus, Prefix1/2 und Zähler
            // 
            this.nudSerialCounter.Location = new Point(150, 77);
            this.nudSerialCounter.Size = new Size(120, 21);
            this.nudSerialCounter.Maximum = int.MaxValue;
            this.nudSerialCounter.Name = "nudSerialCounter";
            this.gbSerialNu.Controls.AddRange(new Control[] { this.cboSerialModus, this.lblSerialP1, this.txtSerialP1, this.lblSerialP2, this.txtSerialP2, this.lblSerialCounter, this.nudSerialCounter });
            this.gbSerialNu.Location = new Point(3, 196);
            this.gbSerialNu.Size = new Size(640, 108);
            // 
            // uctrMeasChanelConfigDoku
            // 
            this.Controls.Add(this.cbDokuActive);
            this.Controls.Add(this.gbBauteil);
            this.Controls.Add(this.gbCharge);
            this.Controls.Add(this.gbSerialNu);
            this.Name = "uctrMeasChanelConfigDoku";
            this.Size = new Size(650, 310);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every text field gets the same height of 21; only position and width vary.
        /// </summary>
        private static TextBox Eingabe(string name, int x, int y, int breite)
        {
            return new TextBox { Name = name, Location = new Point(x, y), Size = new Size(breite, 21) };
        }

        private static Label Beschriftung(int x, int y)
        {
            return new Label { AutoSize = true, Location = new Point(x, y) };
        }

        private static ComboBox Modus(string name)
        {
            // DropDownList prevents typing, so SelectedIndex is either -1 or a list position.
            return new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 20), Size = new Size(610, 21) };
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Dokumentation; die Eingaben übernimmt ValuesSetToDoku
        /// </summary>
        public QUAREBEXMeasDoku Doku
        {
            get { return _doku; }
            set
            {
                _doku = value;
                // The value must not be null, because every line reads from it.
                cbDokuActive.Checked = value.IsActiv;
                txtBauteil.Text = value.Bauteil;
                txtBauteilBemerkung.Text = value.BauteilBemerkung;
                // The enum value is used as the list position, so a ChargeMode of 2 selects the
                // third item. A value outside the three items makes the ComboBox throw
                // ArgumentOutOfRangeException.
                cboChargeModus.SelectedIndex = (int)value.ChargeMode;
                txtManCharge.Text = value.ChargeManuelleBezeichnung;
                cboSerialModus.SelectedIndex = (int)value.SerialMode;
                txtSerialP1.Text = value.SerialP1;
                txtSerialP2.Text = value.SerialP2;
                nudSerialCounter.ValueAsFloat = value.SerialCount;
            }
        }

        #endregion

        #region Werte

        /// <summary>
        /// Übernimmt die Eingaben in die Dokumentation
        /// </summary>
        public void ValuesSetToDoku()
        {
            _doku.IsActiv = cbDokuActive.Checked;
            _doku.Bauteil = txtBauteil.Text;
            _doku.BauteilBemerkung = txtBauteilBemerkung.Text;
            // If no item is selected, -1 is cast and stored as the enum value.
            _doku.ChargeMode = (EFAMeasDokuChargenMode)cboChargeModus.SelectedIndex;
            _doku.ChargeManuelleBezeichnung = txtManCharge.Text;
            _doku.SerialMode = (EFAMeasDokuSerialMode)cboSerialModus.SelectedIndex;
            _doku.SerialP1 = txtSerialP1.Text;
            _doku.SerialP2 = txtSerialP2.Text;
            // The cast drops any fraction, so 12.7 is stored as 12. The Maximum of int.MaxValue
            // keeps the value inside int range.
            _doku.SerialCount = (int)nudSerialCounter.Value;
        }

        #endregion

        protected override bool UpdateLanguageUI()
        {
            cbDokuActive.Text = Resources.MEAS_Konfig_Doku_cbDokuActive;
            gbBauteil.Text = Resources.MEAS_Konfig_Doku_gbBauteil;
            lblBauteilBemerkung.Text = Resources.MEAS_Konfig_Doku_lblBauteilBemerkung;
            gbCharge.Text = Resources.MEAS_Konfig_Doku_gbCharge;
            // Clearing before adding keeps repeated language updates from duplicating items. It
            // also drops the selection, so the shown mode stays empty until Doku is set again.
            cboChargeModus.Items.Clear();
            cboChargeModus.Items.AddRange(new object[] { Resources.MEAS_Konfig_Doku_cboChargeModus_ListItem_0, Resources.MEAS_Konfig_Doku_cboChargeModus_ListItem_1, Resources.MEAS_Konfig_Doku_cboChargeModus_ListItem_2 });
            lblManCharge.Text = Resources.MEAS_Konfig_Doku_lblManCharge;
            gbSerialNu.Text = Resources.MEAS_Konfig_Doku_gbSerialNu;
            cboSerialModus.Items.Clear();
            cboSerialModus.Items.AddRange(new object[] { Resources.MEAS_Konfig_Doku_cboSerialModus_ListItem_0, Resources.MEAS_Konfig_Doku_cboSerialModus_ListItem_1, Resources.MEAS_Konfig_Doku_cboSerialModus_ListItem_2 });
            lblSerialP1.Text = Resources.MEAS_Konfig_Doku_lblSerialP1;
            lblSerialP2.Text = Resources.MEAS_Konfig_Doku_lblSerialP2;
            lblSerialCounter.Text = Resources.MEAS_Konfig_Doku_lblSerialCounter;
            return true;
        }
    }
}
