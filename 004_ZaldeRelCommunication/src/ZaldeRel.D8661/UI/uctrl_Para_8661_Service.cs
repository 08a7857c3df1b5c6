/*
 * Service page of the 8661. It shows the error status, adjustment counter and both overload
 * torques read from the port, and offers two resets and a service file. Set Parameter first to
 * bind the port, then call UpdateServiceScreen to fill the labels and enable the buttons. Each
 * port action opens the port and closes it again before returning. UpdateLanguageGUI replaces the
 * fixed designer captions with resource texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.D8661.Params;
using ZaldeRel.D8661.Device;
using ZaldeRel.D8661.Service;
using ZaldeRel.D8661.Communication;

namespace ZaldeRel.D8661.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;

    /// <summary>
    /// Service-Seite des 8661 (wie uctrl_Para_8625_Service): Überlastwerte, Fehlerstatus, Justierzähler, Servicedatei
    /// </summary>
    public class uctrl_Para_8661_Service : ParameterControlBase
    {
        #region Konstruktor

        public uctrl_Para_8661_Service()
        {
            InitializeComponent();
        }

        #endregion

        #region Eigenschaften

        public string UeberlastwertRechts { set { lbl_rechtsmoment.Text = value; } }

        public string UeberlastwertLinks { set { lbl_linksmoment.Text = value; } }

        public string FehlerStatus { set { lbl_fehlerstatus.Text = value; } }

        public string JustierZaehler { set { lbl_justierzaehler.Text = value; } }

        public bool IsResetFehlerStatus { get; set; }

        public bool IsResetUeberlastStatus { get; set; }

        /// <summary>
        /// The port is taken with "as", so a port of another type leaves _port null and the port
        /// actions do nothing. A null value clears the parameter but keeps the earlier port.
        /// </summary>
        public QUAREBEXPara8661 Parameter { set { _parameter = value; if (value != null) { _port = _parameter.Port as QUAREBEXPort8661; } } }

        #endregion

        #region Felder

        private QUAREBEXPara8661 _parameter;
        private QUAREBEXPort8661 _port;
        private GroupBox gb_ueberlastwerte, gb_fehlerstatus, gb_sonstiges;
        private Label lbl_rechsmoment, lbl_links_moment, lbl_rechtsmoment, lbl_linksmoment, lbl_fehlerstatus, lbl_justierzaehlerText, lbl_justierzaehler;
        private Button cmd_delete_Overload, cmd_delet_error_status, cmd_create_Service;

        #endregion

        #region Ereignisse

        /// <summary>
        /// After the reset, both values are read back and shown with one decimal. For example,
        /// 12.34 becomes "12.3 %"; element 0 is the right-hand torque and element 1 the left. The
        /// finally block closes the port even when it did not open.
        /// </summary>
        private void cmd_delete_Overload_Click(object sender, EventArgs e)
        {
            if (_port == null) { return; }
            try
            {
                _port.Open();
                if (_port.IsOpen)
                {
                    // es werden immer beide Überlastwerte gelöscht
                    _port.ResetOverloadTorque();
                    float[] temp = _port.OverloadTorque;
                    UeberlastwertRechts = temp[0].ToString("0.0") + " %";
                    UeberlastwertLinks = temp[1].ToString("0.0") + " %";
                }
            }
            finally
            {
                _port.Close();
            }
        }

        /// <summary>
        /// Resets the status, then shows the text for the value read back.
        /// </summary>
        private void cmd_delet_error_status_Click(object sender, EventArgs e)
        {
            if (_port == null) { return; }
            try
            {
                _port.Open();
                if (_port.IsOpen)
                {
                    _port.ResetErrorStatus();
                    FehlerStatus = QUAREBEXPara8661.GetTextToErrorStatus(_port.ErrorStatus);
                }
            }
            finally
            {
                _port.Close();
            }
        }

        /// <summary>
        /// Needs only the parameter's device, not the port.
        /// </summary>
        private void cmd_create_Service_Click(object sender, EventArgs e)
        {
            if (_parameter == null) { return; }
            new QUAREBEXService8661(_parameter.Device as QUAREBEXDevice8661).CreateServiceFile();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Any exception while reading is swallowed. In that case, or if the port does not open,
        /// all three buttons are disabled, the service-file button included, and every value shows
        /// "- -".
        /// </summary>
        internal void UpdateServiceScreen()
        {
            bool okay = false;
            if (_port == null) { return; }
            _port.Open();
            if (_port.IsOpen)
            {
                try
                {
                    FehlerStatus = QUAREBEXPara8661.GetTextToErrorStatus(_port.ErrorStatus);
                    JustierZaehler = _port.TuneCounter.ToString();
                    float[] temp = _port.OverloadTorque;
                    UeberlastwertRechts = temp[0].ToString("0.0") + " %";
                    UeberlastwertLinks = temp[1].ToString("0.0") + " %";
                    okay = true;
                }
                catch { }
                finally { _port.Close(); }
            }
            cmd_create_Service.Enabled = cmd_delet_error_status.Enabled = cmd_delete_Overload.Enabled = okay;
            if (!okay)
            {
                FehlerStatus = JustierZaehler = UeberlastwertLinks = UeberlastwertRechts = "- -";
            }
        }

        /// <summary>
        /// Changes only captions and buttons, not the value labels; always returns true.
        /// </summary>
        public bool UpdateLanguageGUI()
        {
            SuspendLayout();
            gb_ueberlastwerte.Text = Resources.PARA8661_Service_gb_ueberlastwerte;
            lbl_rechsmoment.Text = Resources.PARA8661_Service_lbl_Rechtsmoment;
            lbl_links_moment.Text = Resources.PARA8661_Service_lbl_Linksmoment;
            cmd_delete_Overload.Text = Resources.PARA8661_Service_cmd_Delete_Overload;
            cmd_delet_error_status.Text = Resources.PARA8661_Service_cmd_Delete_Fehlerstatus;
            gb_fehlerstatus.Text = Resources.PARA8661_Service_gb_Fehlerstatus;
            gb_sonstiges.Text = Resources.PARA8661_Service_gb_Sonstiges;
            lbl_justierzaehlerText.Text = Resources.PARA8661_Service_lbl_Justiezaehler;
            ResumeLayout();
            return true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Creates a control with name, text, position and size and adds it to the parent.
        /// </summary>
        private static T Neu<T>(Control parent, string name, string text, int x, int y, int w, int h) where T : Control, new()
        {
            T c = new T { Name = name, Text = text, Location = new Point(x, y), Size = new Size(w, h) };
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// The three group boxes are stacked at y 3, 87 and 251 and stretch with the width. The
        /// buttons stay top right at x 301. lbl_rechsmoment and lbl_links_moment are the captions,
        /// while lbl_rechtsmoment and lbl_linksmoment hold the values.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AnchorStyles oben = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gb_ueberlastwerte = Neu<GroupBox>(this, "gb_ueberlastwerte", "Überlastwerte", 3, 3, 423, 74);
            gb_fehlerstatus = Neu<GroupBox>(this, "gb_fehlerstatus", "Fehlerstatus", 3, 87, 423, 154);
            gb_sonstiges = Neu<GroupBox>(this, "gb_sonstiges", "Sonstiges", 3, 251, 423, 80);
            gb_ueberlastwerte.Anchor = gb_fehlerstatus.Anchor = gb_sonstiges.Anchor = oben;
            lbl_rechsmoment = Neu<Label>(gb_ueberlastwerte, "lbl_rechsmoment", "Rechtsmoment:", 12, 20, 90, 13);
            lbl_links_moment = Neu<Label>(gb_ueberlastwerte, "lbl_links_moment", "Linksmoment:", 12, 40, 90, 13);
            lbl_rechtsmoment = Neu<Label>(gb_ueberlastwerte, "lbl_rechtsmoment", "+100,0 %", 106, 20, 60, 13);
            lbl_linksmoment = Neu<Label>(gb_ueberlastwerte, "lbl_linksmoment", "-100,0 %", 106, 40, 60, 13);
            cmd_delete_Overload = Neu<Button>(gb_ueberlastwerte, "cmd_delete_Overload", "Überlastwerte löschen", 301, 20, 105, 38);
            lbl_fehlerstatus = Neu<Label>(gb_fehlerstatus, "lbl_fehlerstatus", "", 12, 20, 283, 118);
            cmd_delet_error_status = Neu<Button>(gb_fehlerstatus, "cmd_delet_error_status", "Fehlerstatus löschen", 301, 20, 105, 38);
            lbl_justierzaehlerText = Neu<Label>(gb_sonstiges, "lbl_justierzaehlerText", "Justierzähler:", 12, 17, 90, 13);
            lbl_justierzaehler = Neu<Label>(gb_sonstiges, "lbl_justierzaehler", "- -", 106, 17, 60, 13);
            cmd_create_Service = Neu<Button>(gb_sonstiges, "cmd_create_Service", "Servicedatei erzeugen", 301, 31, 105, 38);
            cmd_delete_Overload.Anchor = cmd_delet_error_status.Anchor = cmd_create_Service.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmd_delete_Overload.Click += new EventHandler(cmd_delete_Overload_Click);
            cmd_delet_error_status.Click += new EventHandler(cmd_delet_error_status_Click);
            cmd_create_Service.Click += new EventHandler(cmd_create_Service_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "uctrl_Para_8661_Service";
            Size = new Size(429, 341);
            ResumeLayout(false);
        }

        #endregion
    }
}
