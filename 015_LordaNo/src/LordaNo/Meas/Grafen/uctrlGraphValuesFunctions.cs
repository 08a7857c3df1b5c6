/*
 * Displays one graph value with its caption and, depending on IsTara, either a reset button or a
 * tara toggle button, which sit at the same position. A button click raises ResetMin when IsMin is
 * set and ResetMax otherwise, while any change of the toggle raises Tara with its new checked
 * state. IsTaraActiv lets the owner mirror a tara state onto the toggle without raising Tara.
 * PerformTara and ReleaseTara drive the toggle so that Tara is raised as if the user had clicked
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using LordaNo.Meas.Grafen.Uctrls;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Stellt eine Funktion (auch Tara), für einen Grafenwert dar
    /// </summary>
    public partial class uctrlGraphValuesFunctions : BaseControl
    {
        private bool _isTaraActiv = false;
        private Boolean _isMin = false;
        private Boolean _isTara = false;

        public event GraphValueMaxResetEventHaendler ResetMax;
        public event GraphValueMinResetEventHaendler ResetMin;
        public event GraphValueTaraEventHaendler Tara;

        public uctrlGraphValuesFunctions()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
        }


        public String FABezeichnung
        {
            get { return lblTyp.Text; }
            set { lblTyp.Text = value; }
        }

        /// <summary>
        /// Written to both buttons so the caption is the same whichever of them IsTara makes
        /// visible.
        /// </summary>
        public String FAFunktion
        {
            get { return cmd_Function.Text; }
            set { cmd_Function.Text = value;
                  cb_Tara.Text = value;
            }
        }

        internal String FAWert
        {
            get { return lblWert.Text; }
            set { lblWert.Text = value; }
        }




        public Boolean IsMin
        {
            get { return _isMin; }
            set
            {
                _isMin = value;
            }
        }



        /// <summary>
        /// Only one of the two overlapping buttons is visible at a time, so the hidden one gets no
        /// clicks.
        /// </summary>
        public Boolean IsTara
        {
            get { return _isTara; }
            set
            {
                _isTara = value;
                if (_isTara)
                {
                    this.cmd_Function.Visible = false;
                    this.cb_Tara.Visible = true;
                }
                else
                {
                    this.cmd_Function.Visible = true;
                    this.cb_Tara.Visible = false;
                }
            }
        }


        public Boolean IsTaraActiv
        {
            get { return _isTaraActiv; }
            set
            {
                _isTaraActiv = value;
                // Highlights the toggle while tara is active, whether or not the checked state
                // changes below.
                this.cb_Tara.BackColor = _isTaraActiv ? Color.LightSalmon : Color.Transparent;
                if (cb_Tara.Checked != _isTaraActiv)
                {
                    // Detaching the handler while Checked is set keeps this synchronisation from
                    // raising Tara; it is attached again right after.
                    this.cb_Tara.CheckedChanged -= new EventHandler(cbTara_CheckedChanged);
                    cb_Tara.Checked = _isTaraActiv;
                    this.cb_Tara.CheckedChanged += new EventHandler(cbTara_CheckedChanged); 
                }
            }
        }



        /// <summary>
        /// Löst den Taravorgang aus
        /// </summary>
        public void PerformTara()
        {
            // Forcing Unchecked first makes the last step a change to Checked, so Tara(true) is
            // raised even if the toggle was already checked; in that case Tara(false) is raised
            // just before it.
            cb_Tara.CheckState = CheckState.Unchecked;
            cb_Tara.CheckState = CheckState.Checked;
        }



        /// <summary>
        /// Löst den Taravorgang auf
        /// </summary>
        public void ReleaseTara()
        {
            // Mirrors PerformTara: the last event raised is Tara(false).
            cb_Tara.CheckState = CheckState.Checked;
            cb_Tara.CheckState = CheckState.Unchecked;
        }



        /// <summary>
        /// Löst den Resetimpuls für das Minimum aus
        /// </summary>
        public void PerformResetMin()
        {
            // Unlike a button click, this raises ResetMin whatever IsMin is.
            if (ResetMin != null)
                ResetMin(this, new EventArgs());
        }



        /// <summary>
        /// Löst den Resetimpuls für das Maximum aus
        /// </summary>
        public void PerformResetMax()
        {
            if (ResetMax != null)
                ResetMax(this, new EventArgs());
        }



        #region Steuerung der Funktions-Komponenten


        private void cbTara_CheckedChanged(object sender, EventArgs e)
        {
            // Only attached to cb_Tara, so the cast to CheckBox holds.
            if (Tara != null)
                Tara(this, new GraphValueTaraEventArgs(((CheckBox)sender).Checked));
        }



        private void cmd_Function_Click(object sender, EventArgs e)
        {
            if (_isMin)
            {
                if (ResetMin != null)
                    ResetMin(this, new EventArgs());
            }
            else
            {
                if (ResetMax != null)
                    ResetMax(this, new EventArgs());
            }
        }

        #endregion



        private void uctrlGraphValuesFunctions1_Resize(object sender, EventArgs e)
        {
        }



    }
}
