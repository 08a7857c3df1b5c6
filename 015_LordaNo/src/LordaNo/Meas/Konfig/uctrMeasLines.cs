/*
 * Loads the graph line styles from AppSettings.App into eight child line-style editors and writes
 * them back. ValuesSetToDialog fills the editors and ValuesSetToParameter stores their values. The
 * four set-point editors are reached through an array so they can be looped over. Captions are set
 * from Resources when the control is built.
 */
using System.Windows.Forms;
using ZaldeRel.Resources.Properties;


namespace LordaNo.Meas.Konfig
{
    public partial class uctrMeasLines : ZaldeRel.Bases.UI.ParameterControl
    {
        /// <summary>
        /// Index i here pairs with MeasGraphSetPointStyles[i]. The four entries are in tab order,
        /// Grenzpunkt 1 to 4.
        /// </summary>
        private readonly uctrMeasChanelConfigLine[] SetPointStyleControl;

        public uctrMeasLines()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the editor fields are still null
            // before it.
            SetPointStyleControl = new uctrMeasChanelConfigLine[]
                {
                    uctrMeasSetPointLineSymbolConfig01,
                    uctrMeasSetPointLineSymbolConfig02,
                    uctrMeasSetPointLineSymbolConfig03,
                    uctrMeasSetPointLineSymbolConfig04
                };
            UpdateLanguageUI();
        }

        /// <summary>
        /// The Suspend/Resume pair batches the ten caption changes into a single layout pass.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.Text = Resources.MEAS_OPTIONS_frmMessbetriebOptionen;
            this.gb_Line.Text = Resources.MEAS_OPTIONS_gb_Lines;
            this.tp_Line_MinMax.Text = Resources.MEAS_OPTIONS_tp_Line_MinMax;
            this.tp_Line_Referenz.Text = Resources.MEAS_OPTIONS_tp_Line_Referenz;
            this.tp_Line_ReferenzA.Text = Resources.MEAS_OPTIONS_ReferencePointA;
            this.tp_Line_ReferenzB.Text = Resources.MEAS_OPTIONS_ReferencePointB;
            this.tp_Line_Grenzpunkt01.Text = Resources.MEAS_OPTIONS_tp_Line_Grenzpunkt01;
            this.tp_Line_Grenzpunkt02.Text = Resources.MEAS_OPTIONS_tp_Line_Grenzpunkt02;
            this.tp_Line_Grenzpunkt03.Text = Resources.MEAS_OPTIONS_tp_Line_Grenzpunkt03;
            this.tp_Line_Grenzpunkt04.Text = Resources.MEAS_OPTIONS_tp_Line_Grenzpunkt04;
            this.ResumeLayout();
            return true;
        }

        public override bool ValuesSetToDialog()
        {   
            // This loop runs over the four editors, so MeasGraphSetPointStyles needs at least four
            // entries.
            for (int i = 0; i < SetPointStyleControl.Length; i++)
            {
                SetPointStyleControl[i].LineStyle = AppSettings.App.MeasGraphSetPointStyles[i];
            }

            uctrMeasMinMaxLineStyle.LineStyle = AppSettings.App.MeasGraphMinMax_Line;

            uctrMeasRefCursorLineStyle.LineStyle = AppSettings.App.MeasGraphReferentz_Line;
            uctrMeasRefCursorALineStyle.LineStyle = AppSettings.App.MeasGraphReferentzA_Line;
            uctrMeasRefCursorBLineStyle.LineStyle = AppSettings.App.MeasGraphReferentzB_Line;
           
            // Only the three reference-cursor editors lose their visibility checkbox. The min-max
            // and set-point editors keep it.
            uctrMeasRefCursorLineStyle.cbVisible.Visible = false;
            uctrMeasRefCursorALineStyle.cbVisible.Visible = false;
            uctrMeasRefCursorBLineStyle.cbVisible.Visible = false;
     
            return true;
        }

        public override bool ValuesSetToParameter()
        {
            // This loop runs over the settings array, so that array may hold at most four entries.
            // Together with loading, this means exactly four.
            for (int i = 0; i < AppSettings.App.MeasGraphSetPointStyles.Length; i++)
            {
                // Elements are replaced inside the existing settings array, and the array itself
                // is kept.
                AppSettings.App.MeasGraphSetPointStyles[i] = SetPointStyleControl[i].LineStyle;
            }

            AppSettings.App.MeasGraphMinMax_Line = uctrMeasMinMaxLineStyle.LineStyle;

            AppSettings.App.MeasGraphReferentz_Line = uctrMeasRefCursorLineStyle.LineStyle;
            AppSettings.App.MeasGraphReferentzA_Line = uctrMeasRefCursorALineStyle.LineStyle;
            AppSettings.App.MeasGraphReferentzB_Line = uctrMeasRefCursorBLineStyle.LineStyle;
                 
            return true;
        }
    }
}
