/*
 * Shows print settings for measurement protocols: it fills radio buttons, a remark box and zoom
 * fields from the stored user settings and the PrintOptions passed in, and on OK writes the
 * choices back into that PrintOptions and the user settings. The constructor sets the texts, then
 * ValuesSetToDialog loads values; the graph-mode radio handler shows or enables the zoom panel and
 * fills it through the Zoom property. cmdOk calls ValuesSetToParameter, which builds
 * PrintOptions.ZoomPrint through SetZoomCheckeds. AppSettings.App.MeasGraphXAxsisModi decides
 * whether X bounds use the numeric fields or the date pickers. A Ctrl key flag kept by the key
 * handlers sets IsDesign.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Bases.UI;
using ZedGraph;

namespace LordaNo.Print
{
    public partial class frmPrintSettingsMeasProtocol : TemplateDialogForm
    {
        /// <summary>
        /// Set by any key press made while Ctrl is held and cleared when Ctrl is released;
        /// ValuesSetToParameter reads it to set PrintOptions.IsDesign.
        /// </summary>
        bool IsControlKeyDown;
        /// <summary>
        /// Options passed to the constructor; ValuesSetToDialog reads its flags and zoom data, and
        /// ValuesSetToParameter writes the user's choices back into it.
        /// </summary>
        public PrintOptions PrintOptions;
        /// <summary>
        /// Taken once from the current thread culture; UpdateLanguageUI builds the date picker
        /// format from it.
        /// </summary>
        readonly DateTimeFormatInfo _dfi = Thread.CurrentThread.CurrentCulture.DateTimeFormat;

        public frmPrintSettingsMeasProtocol(PrintOptions PrintOptions)
        {
            InitializeComponent();

            // Must be assigned before ValuesSetToDialog, which reads PrintOptions throughout.
            this.PrintOptions = PrintOptions;

            // Runs before the values are loaded, so the date picker format is set before any date
            // is shown.
            UpdateLanguageUI();
            ValuesSetToDialog();
        }

        /// <summary>
        /// Translates between a zoom object and the panel fields; each get builds a new object, and
        /// set pushes values into the controls. XDate is ZedGraph's date type stored as a double,
        /// so in Datum mode X bounds move between DateTime pickers and double values through its
        /// conversions.
        /// </summary>
        private QUAREBEXChartZoomEx Zoom
        {
            get
            {
                var c = new QUAREBEXChartZoomEx();

                // Y bounds always come from the numeric fields, whatever the X axis mode.
                c.YMin = (double)nud_ZoomYMin.Value;
                c.YMax = (double)nud_ZoomYMax.Value;

                if (AppSettings.App.MeasGraphXAxsisModi == QUAREBEXChartXAxisModi.Datum)
                {
                    c.XMin = new XDate(dtp_XAchse_Min.Value);
                    c.XMax = new XDate(dtp_XAchse_Max.Value);
                }
                else
                {
                    c.XMin = (double)nud_ZoomXMin.Value;
                    c.XMax = (double)nud_ZoomXMax.Value;
                }

                return c;
            }
            set
            {
                QUAREBEXChartZoomEx zoom = value;

                try
                {
                    // The decimal cast and NumericUpDown.Value can throw for values outside the
                    // control's range; the empty catch then skips every later assignment, so those
                    // fields keep their previous values.
                    nud_ZoomYMin.Value = (decimal)zoom.YMin;
                    nud_ZoomYMax.Value = (decimal)zoom.YMax;

                    if (AppSettings.App.MeasGraphXAxsisModi == QUAREBEXChartXAxisModi.Datum)
                    {
                        dtp_XAchse_Min.Value = new XDate(zoom.XMin);
                        dtp_XAchse_Max.Value = new XDate(zoom.XMax);
                    }
                    else
                    {
                        nud_ZoomXMin.Value = (decimal)zoom.XMin;
                        nud_ZoomXMax.Value = (decimal)zoom.XMax;
                    }
                }
                catch
                {
                }

                // The panel is shown even when the assignments above failed.
                panZoom.Visible = true;
            }
        }

        #region Form Procedures

        private void frmPrintSettingsMeasProtocol_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Control is true for any key pressed while Ctrl is down, including Ctrl itself.
            if (e.Control) IsControlKeyDown = true;
        }

        private void frmPrintSettingsMeasProtocol_KeyUp(object sender, KeyEventArgs e)
        {
            Keys eKeys = e.KeyData;

            // Compares the whole KeyData, so the flag clears only when the released key value is
            // exactly Keys.ControlKey with no other modifier bits; with Shift still held, it stays
            // set.
            if (eKeys == Keys.ControlKey) IsControlKeyDown = false;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The only place values are committed; cancelling leaves PrintOptions and the user
            // settings untouched, since ValuesSetToDialog only reads them.
            ValuesSetToParameter();
        }

        private void cmd_Color_Meas_Click(object sender, EventArgs e)
        {
            // Opened modally with this form as owner; its result is not read here.
            new frmPrintSettingsMeasProtocolColor().ShowDialog(this);
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_Print");
        }
        #endregion

        #region UI procedures

        protected override bool UpdateLanguageUI()
        {
            this.Text = Resources.PRINT_OPTION_Titel;

            gb_Grafen.Text = Resources.PRINT_OPTION_gb_Grafen;
            rb_Grafen_NoPrint.Text = Resources.PRINT_OPTION_rb_Grafen_NoPrint;
            rb_Grafen_Manuell.Text = Resources.PRINT_OPTION_rb_Grafen_Manuell;
            rb_Grafen_Parameter.Text = Resources.PRINT_OPTION_rb_Grafen_Parameter;
            rb_Grafen_AutoZoomWithOutSetpoints.Text = Resources.PRINT_OPTION_rb_Grafen_AutoZoomWithOutSetpoints;
            rb_Grafen_AutoZoomWithSetpoints.Text = Resources.PRINT_OPTION_rb_Grafen_AutoZoomWithSetpoints;
            lblZoomXAchseZeitfensterMax.Text = Resources.PRINT_OPTION_lblZoomXAchseZeitfensterMax;
            lblZoomYMin.Text = Resources.PRINT_OPTION_lblZoomYMin;
            lblZoomXAchseZeitfensterMin.Text = Resources.PRINT_OPTION_lblZoomXAchseZeitfensterMin;
            lblZoomMax.Text = Resources.PRINT_OPTION_lblZoomMax;

            gb_Funktion.Text = Resources.PRINT_OPTION_gb_Funktion;
            rb_FunktionListe.Text = Resources.PRINT_OPTION_rb_FunktionListe;
            rb_FunktionEinzelseite.Text = Resources.PRINT_OPTION_rb_FunktionEinzelseite;

            cmdCancel.Text = Resources.PRINT_OPTION_cmdCancel;
            cmdOk.Text = Resources.PRINT_OPTION_cmdOk;

            cmd_Color_Meas.Text = Resources.PRINT_OPTION_cmd_Color_Meas;

            gb_Auswahl.Text = Resources.PRINT_OPTION_gb_Auswahl;
            rb_Auswahl_AlleProtokolle.Text = Resources.PRINT_OPTION_rb_Auswahl_AlleProtokolle;
            rb_Auswahl_AusgewaehlteProtokolle.Text = Resources.PRINT_OPTION_rb_Auswahl_AusgewaehlteProtokolle;

            gb_Remarks.Text = Resources.PRINT_OPTION_gb_Remarks;

            rb_kurvenschar.Text = Resources.MEAS_ChartModis_Kurvenschar;
            rb_maxWerte.Text = Resources.MEAS_ChartModis_MaxValues;
            rb_minWerte.Text = Resources.MEAS_ChartModis_MinValues;
            rb_SpitzeSpitze.Text = Resources.MEAS_ChartModis_PeakToPeakValues;

            // Date and time pattern of the current culture, e.g. "M/d/yyyy" plus "h:mm:ss tt"
            // gives "M/d/yyyy h:mm:ss tt"; the max picker copies it.
            dtp_XAchse_Min.CustomFormat = _dfi.ShortDatePattern + " " + _dfi.LongTimePattern;
            dtp_XAchse_Max.CustomFormat = dtp_XAchse_Min.CustomFormat;

            return true;
        }

        protected override bool ValuesSetToDialog()
        {
            // When a group is disabled, its radios below are not set from the user settings and
            // keep their designer state.
            gb_Funktion.Enabled = PrintOptions.IsFunktionEnabled;
            gb_Auswahl.Enabled = PrintOptions.IsAuswahlEnabled;

            #region Auswahl
            if (gb_Auswahl.Enabled)
            {                
                // Both radios are set from one stored value, so at most one ends up checked.
                rb_Auswahl_AlleProtokolle.Checked =
                    AppSettings.User.PrintProtSelection == PrintProtokollAuswahl.Alle;

                rb_Auswahl_AusgewaehlteProtokolle.Checked =
                    AppSettings.User.PrintProtSelection == PrintProtokollAuswahl.Auswahl;
            }
            #endregion

            #region Druckfunktion
            if (gb_Funktion.Enabled)
            {                
                rb_FunktionEinzelseite.Checked =
                    AppSettings.User.PrintProtFunction == PrintFunktionAuswahl.Einzelseite;

                rb_FunktionListe.Checked =
                    AppSettings.User.PrintProtFunction == PrintFunktionAuswahl.Liste;
            }
            #endregion

            #region Grafen /Zoom           
            rb_Grafen_NoPrint.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.Kein;
            rb_Grafen_Parameter.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.Parameter;

            // Comes after the Auswahl block, so it overrides the stored choice and forces "all
            // protocols" when file selection isn't allowed.
            if (!PrintOptions.IsAuswahlSelectFiles)
            {
                rb_Auswahl_AusgewaehlteProtokolle.Enabled = false;
                rb_Auswahl_AlleProtokolle.Checked = true;
            }

            // The single zoom panel only makes sense when there is exactly one zoom entry.
            panZoom.Visible = PrintOptions.ZoomCount == 1;

            // Setting Checked raises CheckedChanged, so if rb_Grafen_XXX_CheckedChanged is
            // attached it updates the zoom panel as these are set.
            rb_Grafen_NoPrint.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.Kein;
            rb_Grafen_AutoZoomWithSetpoints.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.AutoWithSetpoints;
            rb_Grafen_AutoZoomWithOutSetpoints.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.AutoWithoutSetpoints;
            rb_Grafen_Parameter.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.Parameter;
            rb_Grafen_Manuell.Checked = AppSettings.User.PrintProtChartZoom == PrintGrafenMode.Manuell;

            // Only the radio for the matching mode is enabled and checked; any mode other than the
            // first three falls to the curve family radio.
            if (PrintOptions.GrafenModeExtremWerte == LordaNo.Meas.Grafen.ChartModi.SpitzeSpitzeWerte)
            {
                rb_SpitzeSpitze.Enabled = true;
                rb_SpitzeSpitze.Checked = true;
            }
            else if (PrintOptions.GrafenModeExtremWerte == LordaNo.Meas.Grafen.ChartModi.MaxWerte)
            {
                rb_maxWerte.Enabled = true;
                rb_maxWerte.Checked = true;
            }
            else if (PrintOptions.GrafenModeExtremWerte == LordaNo.Meas.Grafen.ChartModi.Minwerte)
            {
                rb_minWerte.Enabled = true;
                rb_minWerte.Checked = true;
            }
            else
            {
                rb_kurvenschar.Enabled = true;
                rb_kurvenschar.Checked = true;
            }
            #endregion

            #region Bemerkung
            txtRemark.Text = AppSettings.User.PrintProtRemarks;
            #endregion

            #region X-Achse
            // YMdHmsf shows the X bounds as whole numbers; Datum swaps the numeric fields for date
            // pickers; other modes keep designer defaults.
            switch (AppSettings.App.MeasGraphXAxsisModi)
            {
                case QUAREBEXChartXAxisModi.YMdHmsf:
                    nud_ZoomXMin.DecimalPlaces = 0;
                    nud_ZoomXMax.DecimalPlaces = 0;
                    break;
                case QUAREBEXChartXAxisModi.Datum:
                    nud_ZoomXMin.Visible = false;
                    nud_ZoomXMax.Visible = false;
                    dtp_XAchse_Min.Visible = true;
                    dtp_XAchse_Max.Visible = true;
                    break;                    
            }
            #endregion

            // When Parameter mode is unavailable, a stored Parameter choice is replaced by auto
            // zoom without setpoints.
            rb_Grafen_Parameter.Enabled = PrintOptions.IsGrafenModeParameter;
            if (!rb_Grafen_Parameter.Enabled)
            {
                rb_Grafen_AutoZoomWithOutSetpoints.Checked = true;
            }

            return true;
        }
        protected override bool ValuesSetToParameter()
        {
            #region Bemerkung
            PrintOptions.Bemerkung = txtRemark.Text;
            #endregion

            #region Auswahl
            // If neither radio is checked, Auswahl keeps whatever value it already had; the same
            // holds for Funktion and GrafenMode below.
            if (rb_Auswahl_AlleProtokolle.Checked)
                PrintOptions.Auswahl = PrintProtokollAuswahl.Alle;

            if (rb_Auswahl_AusgewaehlteProtokolle.Checked)
                PrintOptions.Auswahl = PrintProtokollAuswahl.Auswahl;
            #endregion

            #region Funktion
            if (rb_FunktionListe.Checked)
                PrintOptions.Funktion = PrintFunktionAuswahl.Liste;

            if (rb_FunktionEinzelseite.Checked)
                PrintOptions.Funktion = PrintFunktionAuswahl.Einzelseite;
            #endregion

            #region Grafen/Zoom

            // Without zoom entries, one fresh zoom object is created and ZoomCount is raised to 1,
            // so ZoomPrint always has at least one slot.
            if (PrintOptions.ZoomCount == 0)
            {
                PrintOptions.ZoomPrint = new[] { new QUAREBEXChartZoomEx() };
                PrintOptions.ZoomCount = 1;
                PrintOptions.ZoomPrint[0] = SetZoomCheckeds(PrintOptions.ZoomPrint[0]);
            }
            else
            {
                // Expects ZoomParameter to hold at most ZoomCount entries; slots it doesn't fill
                // stay null. SetZoomCheckeds sets flags on the ZoomParameter objects themselves,
                // so ZoomPrint and ZoomParameter share them except in NoPrint and Manuell modes.
                PrintOptions.ZoomPrint = new QUAREBEXChartZoomEx[PrintOptions.ZoomCount];

                for (int x = 0; x < PrintOptions.ZoomParameter.Length; x++)
                {
                    PrintOptions.ZoomPrint[x] = SetZoomCheckeds(PrintOptions.ZoomParameter[x]);
                }
            }

            if (rb_Grafen_NoPrint.Checked)
                PrintOptions.GrafenMode = PrintGrafenMode.Kein;
            else if (rb_Grafen_AutoZoomWithSetpoints.Checked)
                PrintOptions.GrafenMode = PrintGrafenMode.AutoWithSetpoints;
            else if (rb_Grafen_AutoZoomWithOutSetpoints.Checked)
                PrintOptions.GrafenMode = PrintGrafenMode.AutoWithoutSetpoints;
            else if (rb_Grafen_Parameter.Checked)
                PrintOptions.GrafenMode = PrintGrafenMode.Parameter;
            else if (rb_Grafen_Manuell.Checked)
                PrintOptions.GrafenMode = PrintGrafenMode.Manuell;

            // Extreme-value charts apply only to list printing; for single pages the mode is
            // forced to the curve family and its radio checked to match.
            if (PrintOptions.Funktion == PrintFunktionAuswahl.Liste)
            {
                if (rb_kurvenschar.Checked)
                    PrintOptions.GrafenModeExtremWerte = LordaNo.Meas.Grafen.ChartModi.KurvenSchar;
                else if (rb_maxWerte.Checked)
                    PrintOptions.GrafenModeExtremWerte = LordaNo.Meas.Grafen.ChartModi.MaxWerte;
                else if (rb_minWerte.Checked)
                    PrintOptions.GrafenModeExtremWerte = LordaNo.Meas.Grafen.ChartModi.Minwerte;
                else if (rb_SpitzeSpitze.Checked)
                    PrintOptions.GrafenModeExtremWerte = LordaNo.Meas.Grafen.ChartModi.SpitzeSpitzeWerte;
            }
            else 
            {
                rb_kurvenschar.Checked = true;
                PrintOptions.GrafenModeExtremWerte = LordaNo.Meas.Grafen.ChartModi.KurvenSchar;
            }

            #endregion 

            #region if (AppSettings.App.IsLLDesigner) 
            // Reflects whether Ctrl was held when OK was pressed, e.g. Ctrl+click on OK.
            if (AppSettings.App.IsLLDesigner) PrintOptions.IsDesign = IsControlKeyDown;
            #endregion

            #region Save to Benutzer
            // Persisted so the next ValuesSetToDialog restores them; the saved chart selection is
            // not read back there, which takes the extreme mode from PrintOptions instead.
            AppSettings.User.PrintProtSelection = PrintOptions.Auswahl;
            AppSettings.User.PrintProtFunction = PrintOptions.Funktion;
            AppSettings.User.PrintProtChartZoom = PrintOptions.GrafenMode;
            AppSettings.User.PrintProtRemarks = PrintOptions.Bemerkung;
            AppSettings.User.PrintProtChartSpecialSelection = PrintOptions.GrafenModeExtremWerte;
            #endregion

            return true;
        }
        #endregion

        /// <summary>
        /// Applies the selected graph mode to one zoom entry and returns it. NoPrint returns null;
        /// AutoWithSetpoints sets X, Y and setpoint auto zoom all true; AutoWithoutSetpoints sets X
        /// and Y true and setpoints false; Parameter clears all three; Manuell discards the input
        /// and returns a new object built from the panel fields, with all three cleared.
        /// </summary>
        private QUAREBEXChartZoomEx SetZoomCheckeds(QUAREBEXChartZoomEx ZoomObj)
        {
            if (rb_Grafen_NoPrint.Checked)
                ZoomObj = null;

            else if (rb_Grafen_AutoZoomWithSetpoints.Checked)
            {
                ZoomObj.IsAutoZoomX = ZoomObj.IsAutoZoomY = ZoomObj.IsAutoZoomWithSetpoints = true;
            }

            else if (rb_Grafen_AutoZoomWithOutSetpoints.Checked)
            {
                ZoomObj.IsAutoZoomX = ZoomObj.IsAutoZoomY = true;
                ZoomObj.IsAutoZoomWithSetpoints = false;
            }

            else if (rb_Grafen_Parameter.Checked)
            {
                ZoomObj.IsAutoZoomY = ZoomObj.IsAutoZoomWithSetpoints = ZoomObj.IsAutoZoomX = false;
            }
            else
            {
                ZoomObj = Zoom;
                ZoomObj.IsAutoZoomY = ZoomObj.IsAutoZoomWithSetpoints = ZoomObj.IsAutoZoomX = false;
            }

            return ZoomObj;
        }

        /// <summary>
        /// Shared handler for the graph-mode radios; it does not test rb.Checked, so it also runs
        /// for the radio being unchecked, and the panel ends in the state of the last call.
        /// </summary>
        private void rb_Grafen_XXX_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null) return;

            if (rb.Equals(rb_Grafen_NoPrint))
            {
                // Only disables the panel; its visibility stays as it was.
                panZoom.Enabled = false;
            }

            else if (rb.Equals(rb_Grafen_AutoZoomWithSetpoints))
            {
                // With one zoom entry the auto-zoom values are shown read-only; with several, the
                // single panel is hidden.
                if (PrintOptions.ZoomCount == 1)
                {
                    panZoom.Visible = true;
                    panZoom.Enabled = false;
                    if (PrintOptions.ZoomAuto != null) Zoom = PrintOptions.ZoomAuto[0];
                }
                else
                {
                    panZoom.Visible = false;
                }
            }

            else if (rb.Equals(rb_Grafen_AutoZoomWithOutSetpoints))
            {
                if (PrintOptions.ZoomCount == 1)
                {
                    panZoom.Visible = true;
                    panZoom.Enabled = false;
                    if (PrintOptions.ZoomAuto != null) Zoom = PrintOptions.ZoomAuto[0];
                }
                else
                {
                    panZoom.Visible = false;
                }
            }

            else if (rb.Equals(rb_Grafen_Parameter))
            {
                // Parameter mode shows the first parameter zoom read-only.
                if (PrintOptions.ZoomCount == 1)
                {
                    panZoom.Enabled = false;
                    Zoom = PrintOptions.ZoomParameter[0];
                }
                else
                {
                    panZoom.Visible = false;
                }
            }
            else
            {
                // Manuell enables editing; with one zoom entry it starts from the first parameter
                // zoom, and with several the panel is shown without being filled.
                if (PrintOptions.ZoomCount == 1)
                {
                    panZoom.Enabled = true;
                    Zoom = PrintOptions.ZoomParameter[0];
                }
                else
                {
                    panZoom.Visible = true;
                    panZoom.Enabled = true;
                }

            }
        }

        private void rb_FunktionListe_CheckedChanged(object sender, EventArgs e)
        {
            // Colour settings and the extreme-value choice apply only to list printing, matching
            // ValuesSetToParameter forcing the curve family otherwise.
            cmd_Color_Meas.Enabled = rb_FunktionListe.Checked;
            gb_spitze_spitze.Enabled = rb_FunktionListe.Checked;
        }

        private void txtRemark_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets a typed remark replace the stored one at once.
            TextBox s = sender as TextBox;
            if (s != null) s.SelectAll();
        }
    }
}
