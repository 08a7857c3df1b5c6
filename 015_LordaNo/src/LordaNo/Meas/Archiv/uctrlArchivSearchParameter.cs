/*
 * Backs a search-filter panel for archived measurements: text boxes for component, batch and
 * serial number, a device-type and channel selector, and a date range driven by a preset list.
 * Choosing a preset in cbDatumArt fills and enables the two date pickers, while the "any date"
 * entry disables and unchecks them. The public properties read and write the controls directly, so
 * the control holds no state of its own. The preset indexes 0 to 8 used in the switch must stay in
 * the same order as the localized list built in UpdateLanguageUI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;
using System.Threading;
using System.Globalization;

namespace LordaNo.Meas.Archiv
{
    public partial class uctrlArchivSearchParameter : ParameterControlBase
    {
        public uctrlArchivSearchParameter()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the texts and list items the
            // designer has just created.
            UpdateLanguageUI();
        }

        protected override bool UpdateLanguageUI()
        {
            lblDate.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblDate;
            cbDatumArt.Items.Clear();
            // These nine entries replace the designer's list, and their positions are the preset
            // indexes tested in cbDatumArt_SelectedIndexChanged, so reordering them changes which
            // date range each entry produces.
            cbDatumArt.Items.AddRange(new object[] {
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_0,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_1,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_2,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_3,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_4,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_5,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_6,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_7,
            ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_cbDatumArt_ListItem_8});
            lblDateBis.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblDateBis;
            lblDateVon.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblDateVon;
            lblDeviceTyp.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblDeviceTyp;
            lblChanelNu.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblChanelNu;
            
            lblTeileSN.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblTeileSN;
            lblCharge.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblCharge;
            lblBauteil.Text = ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_lblBauteil;

            // The channel list is rebuilt from the configured channel count, not the designer's
            // fixed 1 to 8; a count of 4 gives "*", "1", "2", "3", "4", and a count of zero or
            // less leaves only "*".
            cboSearchGrafChanel.Items.Clear();
            cboSearchGrafChanel.Items.Add("*");
            int chCount = AppSettings.App.MeasChanels;
            for (int chnr = 1; chnr < (chCount + 1); chnr++)
            {
                cboSearchGrafChanel.Items.Add(chnr.ToString("0"));
            }
            return true;
        }
        private void cbDatumArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            Calendar cal = ci.Calendar;

            // Both pickers are enabled and checked first, so every preset except the default
            // branch leaves an active range.
            dtp_Serach_Von.Enabled = true;
            dtp_Serach_Bis.Enabled = true;
            dtp_Serach_Von.Checked = true;
            dtp_Serach_Bis.Checked = true;
            switch (cbDatumArt.SelectedIndex)
            {
                case 0:
                case 1:
                    // Index 0 gives yesterday (AddDays(-1)) and index 1 gives today (AddDays(0));
                    // both ends keep the current time of day.
                    dtp_Serach_Von.Value = DateTime.Now.AddDays((double)(-1 + (cbDatumArt.SelectedIndex)));
                    dtp_Serach_Bis.Value = DateTime.Now.AddDays((double)(-1 + (cbDatumArt.SelectedIndex)));
                    break;
                case 2:
                case 3:
                    // Index 2 steps back one week and index 3 stays in the current week before
                    // snapping back to the culture's first weekday.
                    DateTime SearchDT = cal.AddWeeks(DateTime.Now, (cbDatumArt.SelectedIndex - 3));
                    int diff = ci.DateTimeFormat.FirstDayOfWeek - SearchDT.DayOfWeek;
                    // A positive diff means the first weekday lies later in the week, so stepping
                    // back 7 days reaches the start of this week; with Monday first and a Sunday
                    // date, diff is 1 and becomes -6, giving the preceding Monday.
                    if (diff > 0)
                        diff -= 7;
                    dtp_Serach_Von.Value = SearchDT.AddDays((double)diff);
                    if (cbDatumArt.SelectedIndex == 2)
                        dtp_Serach_Bis.Value = dtp_Serach_Von.Value.AddDays(6d);
                    else
                        dtp_Serach_Bis.Value = DateTime.Now;
                    break;
                case 4:
                case 5:
                    DateTime SearchDT4 = cal.AddMonths(DateTime.Now, cbDatumArt.SelectedIndex - 5); 
                    // Unlike the day presets, the start is set to midnight on the 1st of the
                    // month.
                    dtp_Serach_Von.Value = new DateTime(SearchDT4.Year, SearchDT4.Month, 1); 
                    if (cbDatumArt.SelectedIndex == 4)
                        dtp_Serach_Bis.Value = dtp_Serach_Von.Value.AddDays((double)(cal.GetDaysInMonth(SearchDT4.Year, SearchDT4.Month)-1));
                    else
                        dtp_Serach_Bis.Value = DateTime.Now;
                    break;
                case 6:
                case 7:
                    // Index 6 targets last year and index 7 the current one; the start is always 1
                    // January at midnight.
                    DateTime SearchDT5 = cal.AddYears(DateTime.Now, cbDatumArt.SelectedIndex - 7);
                    dtp_Serach_Von.Value = new DateTime(SearchDT5.Year, 1, 1);
                    if (cbDatumArt.SelectedIndex == 6)
                        dtp_Serach_Bis.Value = dtp_Serach_Von.Value.AddDays((double)(cal.GetDaysInYear(SearchDT5.Year)-1));
                    else
                        dtp_Serach_Bis.Value = DateTime.Now;
                    break;
                default:
                    // Index 8 ("any date") or no selection turns off the date filter by disabling
                    // and unchecking both pickers.
                    dtp_Serach_Von.Enabled = false;
                    dtp_Serach_Bis.Enabled = false;
                    dtp_Serach_Von.Checked = false;
                    dtp_Serach_Bis.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Shared Enter handler for the three search text boxes; selecting all lets typing replace
        /// the default "*" at once.
        /// </summary>
        private void txtSearchXXX_Enter(object sender, EventArgs e)
        {
            ((TextBox)(sender)).SelectAll();
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSingleProtocol
        {
            get { return this.panMeasDeviceChanel.Visible; }
            set { this.panMeasDeviceChanel.Visible = value; }
        }

        #region Public Props

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateStart
        {
            // Returns the picker value even when it is unchecked; callers must check IsDateStart
            // to know whether the start date applies.
            get { return this.dtp_Serach_Von.Value; }
            set { this.dtp_Serach_Von.Value = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDateStart
        {
            get { return this.dtp_Serach_Von.Checked; }
            set { this.dtp_Serach_Von.Checked = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateEnd
        {
            // As with DateStart, this value is meaningful only when IsDateEnd is true.
            get { return this.dtp_Serach_Bis.Value; }
            set { this.dtp_Serach_Bis.Value = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDateEnd
        {
            get { return this.dtp_Serach_Bis.Checked; }
            set { this.dtp_Serach_Bis.Checked = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Component
        {
            get { return this.txtSearchBauteil.Text; }
            set { this.txtSearchBauteil.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Batch
        {
            get { return this.txtSearchCharge.Text; }
            set {this.txtSearchCharge.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SerialNr
        {
            get { return this.txtSearchTeileSN.Text; }
            set { this.txtSearchTeileSN.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Device
        {
            // The device box allows free text, so this can return any string typed in, not only a
            // listed device type.
            get { return this.cboSearchDeviceTyp.Text; }
            set { this.cboSearchDeviceTyp.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GrafChanelNr
        {
            get { return this.cboSearchGrafChanel.Text; }
            set { this.cboSearchGrafChanel.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ArchivSearchDateTyp
        {
            get { return this.cbDatumArt.SelectedIndex; }
            // Changing the selected index raises SelectedIndexChanged, which recomputes both
            // dates, so setting this after DateStart or DateEnd overwrites them.
            set {this.cbDatumArt.SelectedIndex = value; }
        }


        #endregion


    }
}
