/*
 * Shows and edits the graph settings for measurement mode and exchanges them with AppSettings.App.
 * The constructor builds the controls, then fills the combo lists and sets localized texts.
 * ValuesSetToDialog copies the stored settings into the controls, and ValuesSetToParameter writes
 * the control states back. Settings keep the refresh time in milliseconds, while the combo shows
 * it in seconds. Two handlers keep the form consistent: the x-axis choice sets the wording of the
 * time-window label, and auto-scaling locks the time-window input.
 */
using System;
using System.Windows.Forms;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
	/// Einstellungsmöglichkeit für Messbetrieb: Graph
	/// </summary>
	public partial class uctrMeasDivSettings : ZaldeRel.Bases.UI.ParameterControl
    {

        #region 'Start / Ende'
		/// <summary>
		/// Konstruktor
		/// </summary>
        public uctrMeasDivSettings()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
            // This runs after InitializeComponent so that the lists exist before ValuesSetToDialog
            // selects entries by text and by index.
            this.UpdateLanguageUI();
		}


        /// <summary>
        /// Setzt die UI-Elemente in die entsprechende Kulturansicht
        /// </summary>
        /// <returns>true / false</returns>
        protected override bool UpdateLanguageUI()
        {
            this.SuspendLayout();

			// Clearing first means a repeated call does not duplicate the refresh times.
			this.cboChartRefreshTime.Items.Clear();
			// The values are seconds, stored as doubles. Their ToString text must match the text
			// that ValuesSetToDialog builds, or no entry is selected.
			this.cboChartRefreshTime.Items.AddRange(new object[] { 0.25, 0.5, 0.75, 1, 2, 5, 10 });
			
			
			// Kultur richtig setzen
			this.Text = Resources.MEAS_OPTIONS_frmMessbetriebOptionen;

			// Gruppe
			this.gb_Config.Text = Resources.MEAS_OPTIONS_gb_Config;
			this.rb_XAchsenbeschriftungZaehler.Text = Resources.MEAS_OPTIONS_rb_XAchsenbeschriftungZaehler;

			// Starts with the time-based label, which matches the designer's default of elapsed
			// time.
			this.lblSichtbaresZeitfenster.Text = Resources.MEAS_OPTIONS_lblSichtbaresZeitfenster_1;

			
			// Anzeige Kanal im Graph
			this.lblGrafRefreshTime.Text = Resources.MEAS_OPTIONS_lblGrafRefreshTime;
			this.lblGraphConfigXAchsenbeschriftung.Text = Resources.MEAS_OPTIONS_lblGraphConfigXAchsenbeschriftung;
			this.cbChartEinheitAnzeigen.Text = Resources.MEAS_OPTIONS_cbChartEinheitAnzeigen;
			this.cbChartTitelAnzeigen.Text = Resources.MEAS_OPTIONS_cbChartTitelAnzeigen;
			this.cbChartShowAxsisSkale.Text = Resources.MEAS_OPTIONS_cbChartShowAxsisSkale;
			this.rb_XAchsenbeschriftungAbgelaufeneZeit.Text = Resources.MEAS_OPTIONS_rb_XAchsenbeschriftungAbgelaufeneZeit;
			this.rb_XAchsenbeschriftungSystemZeit.Text = Resources.MEAS_OPTIONS_rb_XAchsenbeschriftungSystemZeit;
			this.chkXScaleAuto.Text = Resources.MEAS_OPTIONS_XAutoscaling;

			this.lblGrafVisuMode.Text = Resources.MEAS_OPTIONS_lblGraphVisuMode;

			// Item positions map to EFAChanelVisuMode values by index, so this order must follow
			// the enum.
			this.cboMeasVisuModi.Items.AddRange( new object[] { 
				Resources.MEAS_OPTIONS_VisuMode_1,
				Resources.MEAS_OPTIONS_VisuMode_2,
				Resources.MEAS_OPTIONS_VisuMode_3});

            this.ResumeLayout();

            return true;
        }


        #endregion


        #region 'Daten'

        /// <summary>
		/// Logiken der UC-Parameter zu den Konfigurations-Dialog
		/// </summary>
		public override bool ValuesSetToDialog()
		{
			this.cbChartEinheitAnzeigen.Checked = AppSettings.App.MeasGraphShowUnits;
			this.cbChartTitelAnzeigen.Checked = AppSettings.App.MeasGraphShowStationName;
			// Converts milliseconds to seconds, for example 500 becomes 0.5 and selects the 0.5
			// entry. Both sides format with the current culture, so the texts agree.
			this.cboChartRefreshTime.Text = ((double)(AppSettings.App.MeasGraphRefreshTimeMS / 1000.0)).ToString();
			// If the stored window is above the control's maximum of 1000, setting Value throws.
			nudGrafTimeWindow.Value = (decimal)AppSettings.App.MeasGraphVisibleTimeWindows;
			// Setting Checked here raises chkXScaleAuto_CheckedChanged, which enables or disables
			// the window input to match.
			this.chkXScaleAuto.Checked = AppSettings.App.MeasGraphXAutoscale;
			this.cbChartShowAxsisSkale.Checked = AppSettings.App.MeasGraphShowAxsisSkale;
			switch (AppSettings.App.MeasGraphXAxsisModi)
			{
				case QUAREBEXChartXAxisModi.Coung:
					this.rb_XAchsenbeschriftungZaehler.Checked = true;
					break;
				case QUAREBEXChartXAxisModi.SystemTime:
					this.rb_XAchsenbeschriftungSystemZeit.Checked = true;
					break;
				// Any unknown stored mode falls through to elapsed measurement time.
				default:
				case QUAREBEXChartXAxisModi.MeasTime:
					this.rb_XAchsenbeschriftungAbgelaufeneZeit.Checked = true;
					break;
			}

            if (this.cboMeasVisuModi.Items.Count >= (int)AppSettings.App.MeasDefVisuMode.Modi)
                this.cboMeasVisuModi.SelectedIndex = (int)AppSettings.App.MeasDefVisuMode.Modi;
            else
                this.cboMeasVisuModi.SelectedIndex = 0;


			return true;
		}
		/// <summary>
		/// Logiken der UC-Parameter von den Konfigurations-Dialog
		/// </summary>
        public override bool ValuesSetToParameter()
        {
            AppSettings.App.MeasGraphShowAxsisSkale = this.cbChartShowAxsisSkale.Checked;
            AppSettings.App.MeasGraphShowUnits = this.cbChartEinheitAnzeigen.Checked;
            AppSettings.App.MeasGraphShowStationName = this.cbChartTitelAnzeigen.Checked;
			AppSettings.App.MeasGraphShowUnits = this.cbChartEinheitAnzeigen.Checked;
            // Converts seconds back to whole milliseconds, for example 0.25 becomes 250.
            // double.Parse uses the same culture that formatted the items.
            AppSettings.App.MeasGraphRefreshTimeMS = (int)(double.Parse(this.cboChartRefreshTime.Text) * 1000.0);
			AppSettings.App.MeasGraphVisibleTimeWindows = (int)this.nudGrafTimeWindow.Value;
			AppSettings.App.MeasGraphXAutoscale = this.chkXScaleAuto.Checked;
			// The radio buttons are checked in a fixed order, and elapsed time is the fallback
			// when neither of the first two is checked.
			if (rb_XAchsenbeschriftungZaehler.Checked)
				AppSettings.App.MeasGraphXAxsisModi = QUAREBEXChartXAxisModi.Coung;
			else if (rb_XAchsenbeschriftungSystemZeit.Checked)
				AppSettings.App.MeasGraphXAxsisModi = QUAREBEXChartXAxisModi.SystemTime;
			else
				AppSettings.App.MeasGraphXAxsisModi = QUAREBEXChartXAxisModi.MeasTime;

			// Casts the selected position straight to the enum, so the item order decides the
			// stored mode.
			AppSettings.App.MeasDefVisuMode.Modi = (EFAChanelVisuMode)this.cboMeasVisuModi.SelectedIndex;

            return true;
        }


        #endregion


		#region 'Event Method´s'

		private void gb_Config_Resize(object sender, EventArgs e)
		{
		}

		private void rb_XAchsenbeschriftung_xxx_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			if (rb != null)
			{
				// Both the button being cleared and the one being set raise this event. Only the
				// newly checked button updates the label.
				if (rb.Checked)
				{
					if (rb.Equals(this.rb_XAchsenbeschriftungZaehler))
						this.lblSichtbaresZeitfenster.Text = Resources.MEAS_OPTIONS_lblSichtbaresZeitfenster_2;
					else	
						this.lblSichtbaresZeitfenster.Text = Resources.MEAS_OPTIONS_lblSichtbaresZeitfenster_1;
				}
			}
		}

        private void chkXScaleAuto_CheckedChanged(object sender, EventArgs e)
        {
            // With auto-scaling on, the visible time window is not set by hand, so its input is
            // disabled.
            this.nudGrafTimeWindow.Enabled = !this.chkXScaleAuto.Checked;
        }

        #endregion
    }
}
