/*
 * Shows general device parameter data in a WinForms user control: where the parameters came from,
 * their creation date, an optional checksum, an editable device name and description, and
 * read-only version, serial number, calibration date and compatibility code fields. Callers mostly
 * use write-only properties, which push strings into the controls built by InitializeComponent and
 * switch visibility on or off. Only the device name and description can be read back. The
 * constructor builds the controls and then overwrites their designer captions with localized
 * resource texts.
 */
using System;
using System.Windows.Forms;

namespace ZaldeRel.Bases.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;

    public partial class DeviceAllgemeinControl : ParameterControlBase
    {
        #region constructor

        public DeviceAllgemeinControl()
        {
            // Must come before UpdateLanguageUI, which writes to controls that are still null
            // until this call has created them.
            InitializeComponent();
            UpdateLanguageUI();
        }

        #endregion constructor

        #region public properties


        public string ParameterHerkunftMomentane
        {
            set { lblParameterMomentaneHerkunftWert.Text = value; }
        }

        public string ParameterHerkunftUrsprung
        {
            set { lblParameterUrsprungsHerkunftWert.Text = value; }
        }

        public string ParameterErstellDatum
        {
            set { lblParameterErstelldatumWert.Text = value; }
        }

        /// <summary>
        /// Only a non-empty value has any effect. Null or empty leaves the checksum row as it was,
        /// so once shown this setter never hides it again.
        /// </summary>
        public string ParameterPruefsumme
        {
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    lblParameterDigitaleSignatur.Visible = true;
                    lblParameterDigitaleSignaturWert.Visible = true;
                    lblParameterDigitaleSignaturWert.Text = value;
                }
            }
        }

        public string EigenschaftenGeraetebezeichung
        {
            get { return txtStationsname.Text; }
            set { txtStationsname.Text = value; }
        }

        public string EigenschaftenBeschreibung
        {
            get { return txtEigenschaftenBeschreibung.Text; }
            set { txtEigenschaftenBeschreibung.Text = value; }
        }

        public string EigenschaftenSoftwareversion
        {
            set
            {
                // Both null and "0" hide the software version row. Only null leaves the old text
                // in place, so "0" hides the row but still stores "0" as its text.
                var visible = ((value != null) && (value != "0"));
                lblSoftwareversion.Visible = visible;
                txtSoftwareversion.Visible = visible;
                if (value != null) txtSoftwareversion.Text = value;
            }
        }

        /// <summary>
        /// Any non-null value shows the row and null hides it; the same pattern applies to the
        /// serial number, calibration date and compatibility code setters below.
        /// </summary>
        public string EigenschaftenHardwareVersion
        {
            set
            {
                var visible = value != null;
                lblHardwareVersion.Visible = visible;
                txtHardwareVersion.Visible = visible;
                txtHardwareVersion.Text = value;
            }
        }

        public string EigenschaftenSeriennummer
        {
            set
            {
                var visible = value != null;
                lblSeriennummer.Visible = visible;
                txtSeriennummer.Visible = visible;
                txtSeriennummer.Text = value;
            }
        }

        public string EigenschaftenKalibrierdatum
        {
            set
            {
                var visible = value != null;
                lblKalibrierdatum.Visible = visible;
                txtKalibrierdatum.Visible = visible;
                txtKalibrierdatum.Text = value;
            }
        }

        public string EigenschaftenSoftwareKompatibilitaetsCode
        {
            set
            {
                var visible = value != null;
                lblSoftwareKompatibilitaetsCode.Visible = visible;
                txtSoftwareKompatibilitaetsCode.Visible = visible;
                txtSoftwareKompatibilitaetsCode.Text = value;
            }
        }


        #endregion public properties

        #region protected methods

        /// <summary>
        /// Replaces the designer captions of the group boxes and caption labels with strings from
        /// the resource class, and always returns true. The value labels and the two checkboxes
        /// keep their designer text. SuspendLayout and ResumeLayout wrap the caption changes so the
        /// layout is recalculated once instead of after each text change.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();

            // Info Rahmen
            gb_Info.Text = Resources.DEVICEDEV_gb_Info;
            // Eigenschaftsdaten der Klasse
            gb_Eigenschaften.Text = Resources.DEVICEDEV_gb_Eigenschaften;
            lblStationsname.Text = Resources.DEVICEDEV_lblStationsname;
            lblSeriennummer.Text = Resources.DEVICEDEV_lblSeriennummer;
            lblSoftwareKompatibilitaetsCode.Text = Resources.DEVICEDEV_lblSoftwareKompatibilitaetsCode;
            lblKalibrierdatum.Text = Resources.DEVICEDEV_lblKalibrierdatum;
            lblHardwareVersion.Text = Resources.DEVICEDEV_lblHardwareVersion;
            lblSoftwareversion.Text = Resources.DEVICEDEV_lblSoftwareversion;

            gb_Angaben.Text = Resources.DEVICEDEV_gb_Angaben;
            lblParameterErstelldatum.Text = Resources.DEVICEDEV_lblParameterErstelldatum;
            lblParameterMomentaneHerkunft.Text = Resources.DEVICEDEV_lblParameterMomentaneHerkunft;
            lblParameterUrsprungsHerkunft.Text = Resources.DEVICEDEV_lblParameterUrsprungsHerkunft;
            lblParameterDigitaleSignatur.Text = Resources.DEVICEDEV_lblParameterDigitaleSignatur;

            ResumeLayout();

            return true;
        }


        #endregion protected methods

    }
}
