/*
 * Main part of the measurement options dialog. The constructor creates a shared settings
 * controller, builds the outer tabs (channels, trigger, documentation, math logic) and then loads
 * all values. ValuesSetToDialog fills the mode list, one configuration page per graph channel and,
 * when IsMathLogicLicensd is true, the math input and output editors. ValuesSetToParameter writes
 * these back and saves the device list when OK is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;
using LordaNo.Meas.Konfig;
using LordaNo.Meas.Konfig.Math;

namespace LordaNo.Meas
{
    /// <summary>
    /// Optionen des Messbetriebs: Darstellungsart, je Grafikkanal das Gerät (Gerätekanal oder
    /// Mathematikausgang), Zoom, Grenzwerte, Linie/Symbol und Anzeige; Ein- und Ausgänge der Mathematiklogik
    /// </summary>
    public partial class frmMessbetriebOptionen : TemplateDialogForm
    {
        #region Felder

        /// <summary>
        /// One controller instance is handed to every channel and math editor, so all of them work
        /// on the same graph and math assignments.
        /// </summary>
        private readonly QUAREBEXMeasSettingsEditController _settingsController;
        private MeasChanelConfigControl[] _kanalControls;
        private TabControl tab_Optionen;
        private TabPage tp_Kanaele;
        private TabPage tp_Mathematik;
        private TabControl tab_Kanaele;
        private Panel pnlModus;
        private Label lblModus;
        private ComboBox cboModus;
        private FlowLayoutPanel flpMathematik;

        /// <summary>
        /// The order of this array is the order in the mode combo box. A saved mode missing from it
        /// falls back to the first entry, Einzelkaele.
        /// </summary>
        private static readonly EFAMeasMultiChanelMode[] Modi =
        {
            EFAMeasMultiChanelMode.Einzelkaele, EFAMeasMultiChanelMode.MultiGrafOverride4, EFAMeasMultiChanelMode.MultiGraf2_1,
            EFAMeasMultiChanelMode.MultiGraf3_1, EFAMeasMultiChanelMode.MultiGraf2_2, EFAMeasMultiChanelMode.MultiGraf3_2,
            EFAMeasMultiChanelMode.MultiGraf45, EFAMeasMultiChanelMode.MultiGraf6665, EFAMeasMultiChanelMode.MultiGrafParameter,
            EFAMeasMultiChanelMode.MultiGraf2_2_AndMathAndLogic
        };

        #endregion

        #region Konstruktor

        /// <summary>
        /// InitializeComponent must run before ValuesSetToDialog so the combo box and tab controls
        /// exist, and the controller must exist before it because ValuesSetToDialog reads its
        /// GraphAssignment and math collections.
        /// </summary>
        public frmMessbetriebOptionen()
        {
            _settingsController = new QUAREBEXMeasSettingsEditController();
            InitializeComponent();
            ValuesSetToDialog();
        }

        /// <summary>
        /// InitializeTriggerDoku runs first, so tp_Trigger and tp_Doku exist before they are added
        /// to tab_Optionen between the channel page and the math page.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_Optionen = new TabControl();
            this.tp_Kanaele = new TabPage();
            this.tp_Mathematik = new TabPage();
            this.tab_Kanaele = new TabControl();
            this.pnlModus = new Panel();
            this.lblModus = new Label();
            this.cboModus = new ComboBox();
            this.flpMathematik = new FlowLayoutPanel();
            this.InitializeTriggerDoku();
            this.SuspendLayout();
            // 
            // pnlModus
            // 
            this.lblModus.AutoSize = true;
            this.lblModus.Location = new Point(6, 9);
            this.lblModus.Text = Resources.MEAS_OPTIONS_lblGraphVisuMode;
            this.cboModus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboModus.Location = new Point(160, 5);
            this.cboModus.Size = new Size(220, 21);
            this.cboModus.Name = "cboModus";
            this.pnlModus.Controls.Add(this.cboModus);
            this.pnlModus.Controls.Add(this.lblModus);
            this.pnlModus.Dock = DockStyle.Top;
            this.pnlModus.Height = 32;
            // 
            // tab_Kanaele: je Grafikkanal eine Seite
            // 
            this.tab_Kanaele.Dock = DockStyle.Fill;
            this.tab_Kanaele.Name = "tab_Kanaele";
            this.tp_Kanaele.Controls.Add(this.tab_Kanaele);
            this.tp_Kanaele.Controls.Add(this.pnlModus);
            this.tp_Kanaele.Text = Resources.MEAS_Betrieb_tp_Mehrkanaldarstellung;
            this.tp_Kanaele.UseVisualStyleBackColor = true;
            // 
            // tp_Mathematik: Ein- und Ausgänge der Mathematiklogik
            // 
            this.flpMathematik.Dock = DockStyle.Fill;
            this.flpMathematik.AutoScroll = true;
            this.flpMathematik.FlowDirection = FlowDirection.TopDown;
            this.flpMathematik.WrapContents = false;
            this.tp_Mathematik.Controls.Add(this.flpMathematik);
            this.tp_Mathematik.Text = Resources.ML_MathelogikText;
            this.tp_Mathematik.UseVisualStyleBackColor = true;
            // 
            // tab_Optionen
            // 
            this.tab_Optionen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tab_Optionen.Location = new Point(8, 8);
            this.tab_Optionen.Size = new Size(700, 560);
            this.tab_Optionen.Name = "tab_Optionen";
            this.tab_Optionen.TabPages.Add(this.tp_Kanaele);
            this.tab_Optionen.TabPages.Add(this.tp_Trigger);
            this.tab_Optionen.TabPages.Add(this.tp_Doku);
            this.tab_Optionen.TabPages.Add(this.tp_Mathematik);
            // 
            // frmMessbetriebOptionen
            // 
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdHelp.Click += new EventHandler(this.cmdHelp_Click);
            this.ClientSize = new Size(716, 608);
            this.Controls.Add(this.tab_Optionen);
            this.Name = "frmMessbetriebOptionen";
            this.Text = Resources.MEAS_Betrieb_frmMessbetrieb;
            this.ResumeLayout(false);
        }

        #endregion

        #region Werte

        protected override bool ValuesSetToDialog()
        {
            TriggerDokuSetToDialog();
            foreach (EFAMeasMultiChanelMode modus in Modi)
                cboModus.Items.Add(modus);
            // Setting SelectedItem to a mode not in the list leaves SelectedIndex at -1, which the
            // next line turns into index 0.
            cboModus.SelectedItem = AppSettings.GeraeteListe.MeasChanelMultiMode;
            if (cboModus.SelectedIndex < 0)
                cboModus.SelectedIndex = 0;

            int kanaele = AppSettings.App.MeasChanels;
            _kanalControls = new MeasChanelConfigControl[kanaele];
            for (int i = 0; i < kanaele; i++)
            {
                // Page i carries the one-based title i + 1 and holds channel control i, whose
                // values come from index i of the device list and the app settings.
                TabPageWithBoldProperty tabPage = new TabPageWithBoldProperty();
                tabPage.Text = (i + 1).ToString();
                tabPage.UseVisualStyleBackColor = true;
                MeasChanelConfigControl kanal = new MeasChanelConfigControl();
                kanal.Dock = DockStyle.Fill;
                tabPage.Controls.Add(kanal);
                tab_Kanaele.TabPages.Add(tabPage);
                kanal.SettingsController = _settingsController;
                kanal.GraphAssignment = _settingsController.GraphAssignment[i];
                kanal.Zoom = AppSettings.GeraeteListe.MeasGraphChanelZoom[i];
                kanal.ChanelSetPointModi = AppSettings.GeraeteListe.MeasChanelSetpointsModi[i];
                kanal.ChanelSetPoints = AppSettings.GeraeteListe.MeasChanelSetpoints[i];
                kanal.LineStyle = AppSettings.App.MeasGraphChanelLineStyles[i];
                kanal.SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles[i];
                kanal.VisuMode = AppSettings.GeraeteListe.MeasChanelVisuMode[i];
                _kanalControls[i] = kanal;
            }

            // When IsMathLogicLicensd is false, the math tab is removed and no math editors are
            // created; the method still returns true.
            if (!AppSettings.App.IsMathLogicLicensd)
            {
                tab_Optionen.TabPages.Remove(tp_Mathematik);
                return true;
            }
            // Creates one 640-pixel editor per math input assignment and then one per output
            // setting, stacked top-down in the scrolling flow panel.
            foreach (QUAREBEXMeasEditOutpuDeviceAssignment eingang in _settingsController.MathInputAssignment.Values)
            {
                MathInputEditControl input = new MathInputEditControl();
                input.Width = 640;
                input.SettingsController = _settingsController;
                input.MathAssignment = eingang;
                flpMathematik.Controls.Add(input);
            }
            foreach (ZaldeRel.Contracts.Meas.IFAMathLogicOutputSettings ausgang in _settingsController.MathOutputSetting.Values)
            {
                MathOutputEditControl output = new MathOutputEditControl();
                output.Width = 640;
                output.SettingsController = _settingsController;
                output.MathOutputSettings = ausgang;
                flpMathematik.Controls.Add(output);
            }
            return true;
        }

        /// <summary>
        /// Übernimmt Zuordnungen und Kanaleinstellungen in die Geräteliste und speichert sie
        /// </summary>
        protected override bool ValuesSetToParameter()
        {
            // The cast holds because the list contains only modes, and the drop-down-list combo
            // box keeps a selected index of 0 or more after loading.
            AppSettings.GeraeteListe.MeasChanelMultiMode = (EFAMeasMultiChanelMode)cboModus.SelectedItem;
            for (int i = 0; i < _kanalControls.Length; i++)
            {
                MeasChanelConfigControl kanal = _kanalControls[i];
                AppSettings.GeraeteListe.MeasGraphChanelZoom[i] = kanal.Zoom;
                AppSettings.GeraeteListe.MeasChanelSetpoints[i] = kanal.ChanelSetPoints;
                AppSettings.GeraeteListe.MeasChanelSetpointsModi[i] = kanal.ChanelSetPointModi;
                AppSettings.GeraeteListe.MeasChanelVisuMode[i] = kanal.VisuMode;
                // Line and symbol styles go to the application settings; the other channel values
                // go to the device list.
                AppSettings.App.MeasGraphChanelLineStyles[i] = kanal.LineStyle;
                AppSettings.App.MeasGraphChanelSymbolStyles[i] = kanal.SymbolStyle;
            }
            TriggerDokuSetToParameter();
            _settingsController.TakeOverMathSettings();
            // The return value is the result of SaveMeasData, taken after the trigger, doku and
            // math settings have been applied.
            return AppSettings.GeraeteListe.SaveMeasData();
        }

        #endregion

        private void cmdOk_Click(object sender, EventArgs e)
        {
            ValuesSetToParameter();
            // Setting DialogResult closes the dialog when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_MeasOptions");
        }
    }
}
