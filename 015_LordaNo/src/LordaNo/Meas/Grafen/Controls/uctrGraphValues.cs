/*
 * Shows one measured value with an optional station name and caption, Max and Min panels, an
 * optional Tara panel and up to four set-point panels, and places them all by code according to
 * its own size. The SetPoints setter decides which set-point panels are active and builds the
 * sorted array that both layout methods rely on; until it has been assigned, those methods and
 * CheckFullVisible return without moving anything. Resize, VisibleChanged, Refresh, FAReset and
 * FAShowStationName all run UpdateResize, which picks a two-column layout for widths above 300 and
 * a single stacked column otherwise. Panels that do not fit are moved down to CTRL_POS_OUTSIDE
 * rather than hidden. Reset and tara events from the child panels are raised again with this
 * control as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Contracts.DataTyps;
using LordaNo.Meas.Grafen.Uctrls;

namespace LordaNo.Meas.Grafen.Controls
{
    /// <summary>
    /// Derives from BaseControl; its BeginUpdate and EndUpdate bracket every layout pass in
    /// UpdateResize.
    /// </summary>
    public class uctrGraphValues : ZaldeRel.Bases.UI.BaseControl
    {
        #region Fields

        /// <summary>
        /// The four set-point panels in fixed order 1 to 4; SetPoints and SetPointsColorsState
        /// index it by position in their input arrays.
        /// </summary>
        private Kanaele.uctrlGraphValuesSetPoints[] _setPointsControls;
        /// <summary>
        /// Built by SetPoints, with active panels first in input order and inactive ones in the
        /// remaining slots; null until SetPoints is assigned.
        /// </summary>
        private Kanaele.uctrlGraphValuesSetPoints[] _setPointsControlsSorted;
        /// <summary>
        /// Starts true and may be replaced from AppSettings in the constructor or by
        /// FAShowStationName.
        /// </summary>
        private bool _stationNameInUse = true;
        /// <summary>
        /// False until FAShowTara or FATara sets it.
        /// </summary>
        private bool _taraInUse;
        /// <summary>
        /// Recomputed on every two-column pass; tells CheckGwFullVisible whether the second panel
        /// of the lower row may stay in place.
        /// </summary>
        private bool _showGw2 = false;
        /// <summary>
        /// Recomputed on every two-column pass; tells CheckGwFullVisible whether the second panel
        /// of the upper row may stay in place.
        /// </summary>
        private bool _showGw4 = false;
        /// <summary>
        /// Number of active set points, 0 to 4; SetPoints recounts it from its input.
        /// </summary>
        private int _setPointsInUse = 4;
        /// <summary>
        /// Top value that moves a panel far below the visible area without changing its Visible
        /// flag, so the visibility chosen by SetPoints is kept.
        /// </summary>
        private const int CTRL_POS_OUTSIDE = 10000;
        protected object LockResize = new object();

        private ZaldeRel.Bases.UI.AutoTextSizeLabel lblStationName;
        private ZaldeRel.Bases.UI.AutoTextSizeLabel lblMesswertText;
        private uctrlGraphValuesFunctions uctTara;
        private uctrlGraphValuesFunctions uctMin;
        private uctrlGraphValuesFunctions uctMax;
        private Kanaele.uctrlGraphValuesSetPoints uctSetPoints4;
        private Kanaele.uctrlGraphValuesSetPoints uctSetPoints3;
        private Kanaele.uctrlGraphValuesSetPoints uctSetPoints2;
        private Kanaele.uctrlGraphValuesSetPoints uctSetPoints1;
        public ZaldeRel.Bases.UI.AutoTextSizeLabel lblMesswert;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor and Dispose

        /// <summary>
        /// InitializeComponent has to run first, because the panel fields are null until it creates
        /// them.
        /// </summary>
        public uctrGraphValues()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();

            // Array order here is the index order used by SetPoints and SetPointsColorsState.
            _setPointsControls = new Kanaele.uctrlGraphValuesSetPoints[] { uctSetPoints1, uctSetPoints2, uctSetPoints3, uctSetPoints4 };

            this.uctSetPoints1.FAText = "Limit 1";
            this.uctSetPoints2.FAText = "Limit 2";
            this.uctSetPoints3.FAText = "Limit 3";
            this.uctSetPoints4.FAText = "Limit 4";
            this.uctSetPoints1.FAValue = -0.11001f;
            this.uctSetPoints2.FAValue = -0.21001f;
            this.uctSetPoints3.FAValue = -0.31001f;
            this.uctSetPoints4.FAValue = -0.41001f;

            // Replaces the FAText values just set with resource strings formatted with the numbers
            // 1 to 4.
            UpdateLanguageUI();

            // uctMin's ResetMin goes to the handler named uctMax_ResetMin, which raises this
            // control's ResetMin.
            uctMin.ResetMin += new GraphValueMinResetEventHaendler(uctMax_ResetMin);
            uctMax.ResetMax += new GraphValueMaxResetEventHaendler(uctMax_ResetMax);
            uctTara.Tara += new GraphValueTaraEventHaendler(uctTara_Tara);

            // Without App settings, the station name stays shown through the field default.
            if (AppSettings.App != null)
            {
                _stationNameInUse = AppSettings.App.MeasGraphShowStationName;

                this.lblStationName.Visible = _stationNameInUse;
                this.lblStationName.Height = this.lblStationName.Visible ? 20 : 0;
            }

            // Layout handlers are attached last, so the first layout pass sees the final
            // station-name state.
            this.VisibleChanged += new EventHandler(UctrGraphValues_VisibleChanged);
            this.Resize += new EventHandler(uctrGraphValues_Resize);
        }

        private void UctrGraphValues_VisibleChanged(object sender, EventArgs e)
        {
            UpdateResize();
        }

        /// <summary>
        /// Removing handlers with new delegate instances works because delegates compare equal by
        /// target and method. The three function panels are disposed whatever the value of
        /// disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            uctMin.ResetMin -= new GraphValueMinResetEventHaendler(uctMax_ResetMin);
            uctMin.Dispose();

            uctMax.ResetMax -= new GraphValueMaxResetEventHaendler(uctMax_ResetMax);
            uctMax.Dispose();

            uctTara.Tara -= new GraphValueTaraEventHaendler(uctTara_Tara);
            uctTara.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Methods

        /// <summary>
        /// The set-point captions are numbered 1 to 4 in the same order as _setPointsControls, so
        /// caption n belongs to input entry n-1.
        /// </summary>
        protected void UpdateLanguageUI()
        {
            lblMesswertText.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lbl_MesswertText;

            // update user-control parameter
            uctSetPoints1.FAText = string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_Graf_uctSetpointsText, 1);
            uctSetPoints2.FAText = string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_Graf_uctSetpointsText, 2);
            uctSetPoints3.FAText = string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_Graf_uctSetpointsText, 3);
            uctSetPoints4.FAText = string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_Graf_uctSetpointsText, 4);

            uctTara.FABezeichnung = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblTaraWertText;
            uctTara.FAFunktion = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_cbTaraAktiv;
            uctTara.IsTara = true;

            uctMin.FABezeichnung = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblMinWertText;
            uctMin.FAFunktion = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_cmd_WertMinReset;
            uctMin.IsMin = true;

            uctMax.FABezeichnung = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblMaxWertText;
            uctMax.FAFunktion = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_cmd_WertMaxReset;
            uctMax.IsMin = false;
        }

        /// <summary>
        /// Recomputes the layout before the base class repaints.
        /// </summary>
        public override void Refresh()
        {
            UpdateResize();
            base.Refresh();
        }

        /// <summary>
        /// Puts placeholder text in the value, Min and Max fields, then runs layout again.
        /// </summary>
        internal void FAReset()
        {
            this.FAMeasValue = " ";
            this.uctMin.FAWert = "- -";
            this.uctMax.FAWert = "- -";
            UpdateResize();
        }

        /// <summary>
        /// Under 70 pixels of height the caption label gets zero height and is hidden, so the
        /// column methods leave no room for it. CheckFullVisible runs after either layout to move
        /// out anything whose bottom edge passes the control's height.
        /// </summary>
        private void UpdateResize()
        {
            this.BeginUpdate();

            this.lblStationName.Visible = _stationNameInUse;

            if (this.Height < 70)
            {
                this.lblMesswertText.Height = 0;
                this.lblMesswertText.Visible = false;
            }
            else
            {
                this.lblMesswertText.Height = 20;
                this.lblMesswertText.Visible = true;
            }

            this.lblStationName.Height = _stationNameInUse ? 20 : 0;
            this.lblStationName.Visible = _stationNameInUse;

            if (this.Width > 300)
            {
                SetResize2Columns();
            }
            else
            {
                SetResize1Columns();
            }

            CheckFullVisible();

            this.EndUpdate();
        }

        /// <summary>
        /// Stacks from top to bottom: labels, Max, Min, optional Tara, then the active set points,
        /// each 30 high. Example at 418 high with four set points and no tara: lblHeight = 418 -
        /// 120 - 60 = 238. If both small labels end up 12 high, the value label is 208 high, Max
        /// starts at 235 and Min at 265, and the set points start at 295, 325, 355 and 385; the
        /// last one ends at 415, inside the control.
        /// </summary>
        private void SetResize1Columns()
        {
            if (_setPointsControlsSorted == null)
                return;

            int ctrlHeightM = 30;
            int ctrlHeight = 30;
            int ctrlWidthM = 140;
            int ctrlWidth = 150;
            int thisHeight = this.Height;
            int thisWidth = this.Width;
            int gwHeight = 0;

            int height = 2 * ctrlHeightM;

            int lblWidth = this.Width;
            int lblHeight = this.Height;

            // One row per active set point.
            gwHeight = _setPointsInUse * ctrlHeight;

            this.uctTara.Visible = _taraInUse;

            if (_taraInUse)
                height += ctrlHeightM;

            lblWidth = this.Width;
            // The value label keeps at least 40 pixels; on a short control the panels below then
            // overflow, and CheckFullVisible moves them out.
            lblHeight = thisHeight - gwHeight - height;
            if (lblHeight < 40)
                lblHeight = 40;

            float per = 0.05f;
            int lblStationHeight = 0;
            int lblMesswertTextHeight = 0;
            int start = 0;

            if (this.lblStationName.Visible)
            {
                lblStationHeight = 12;
                this.lblStationName.Location = new Point(3, 3);
                this.lblStationName.Size = new Size(lblWidth, (int)(lblHeight * per));
                // Reads back the height the label actually got, because later positions must
                // follow the real size, not the requested 5 percent.
                lblStationHeight = this.lblStationName.Height;
            }

            if (this.lblMesswertText.Visible)
            {
                lblMesswertTextHeight = 12;
                this.lblMesswertText.Location = new Point(3, lblStationName.Top + lblStationHeight);
                this.lblMesswertText.Size = new Size(lblWidth, (int)(lblHeight * per));
                lblMesswertTextHeight = this.lblMesswertText.Height;
            }

            // The value label fills the space under the small labels, less 6 pixels.
            this.lblMesswert.Location = new Point(3, (lblStationName.Top + lblStationHeight + lblMesswertTextHeight));
            this.lblMesswert.Size = new Size(lblWidth, (int)(lblHeight - lblStationHeight - lblMesswertTextHeight - 6));
            start = this.lblMesswert.Top + this.lblMesswert.Height;

            this.uctMax.Size = new Size(ctrlWidthM, ctrlHeightM);
            this.uctMax.Location = new Point(3, start);
            start += ctrlHeightM;

            this.uctMin.Size = new Size(ctrlWidthM, ctrlHeightM);
            this.uctMin.Location = new Point(3, start);
            start += ctrlHeightM;

            if (_taraInUse)
            {
                this.uctTara.Size = new Size(ctrlWidthM, ctrlHeightM);
                this.uctTara.Location = new Point(3, start);
                start += ctrlHeightM;
            }

            Point loc = new Point(3, start);

            // Only the first _setPointsInUse sorted entries are placed; the inactive ones were
            // hidden by SetPoints and keep their old position.
            if (_setPointsInUse > 0)
            {
                _setPointsControlsSorted[0].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[0].Location = loc;
                loc.Y += ctrlHeight;
            }

            if (_setPointsInUse > 1)
            {
                _setPointsControlsSorted[1].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[1].Location = loc;
                loc.Y += ctrlHeight;
            }

            if (_setPointsInUse > 2)
            {
                _setPointsControlsSorted[2].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[2].Location = loc;
                loc.Y += ctrlHeight;
            }

            if (_setPointsInUse > 3)
            {
                _setPointsControlsSorted[3].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[3].Location = loc;
                loc.Y += ctrlHeight;
            }
        }

        /// <summary>
        /// The right column, starting at x = Width - 144, holds Max, Min and Tara from y = 3
        /// downward. The labels fill the left part, and the set points sit at the bottom in up to
        /// two rows of two panels, each 144 wide. gwHeight is 60 for three or four active set
        /// points and 30 for one or two.
        /// </summary>
        private void SetResize2Columns()
        {
            if (_setPointsControlsSorted == null)
                return;

            int ctrlHeightM = 30;
            int ctrlHeight = 30;
            int ctrlWidthM = 144;
            int ctrlWidth = 144;
            int thisHeight = this.Height;
            int thisWidth = this.Width;
            int gwHeight = 0;

            int height = 2 * ctrlHeightM;

            int lblWidth = this.Width;
            int lblHeight = this.Height;

            if (_setPointsInUse > 2)
            {
                gwHeight = 2 * ctrlHeight;
            }
            else if (_setPointsInUse > 0)
            {
                gwHeight = ctrlHeight;
            }

            this.uctTara.Visible = _taraInUse;

            if (_taraInUse)
                height += ctrlHeightM;

            // Example: at 400 by 200 with four set points, lblWidth = 256 and lblHeight = 140.
            lblWidth = thisWidth - ctrlWidthM;
            lblHeight = thisHeight - gwHeight;
            if (lblHeight < 45)
                lblHeight = 45;

            this.uctMax.Size = new Size(ctrlWidthM, ctrlHeightM);
            this.uctMax.Location = new Point(lblWidth, 3);
            this.uctMin.Size = new Size(ctrlWidthM, ctrlHeightM);
            this.uctMin.Location = new Point(lblWidth, uctMax.Top + ctrlHeightM);
            // Tara is positioned even when unused; its Visible flag keeps it off screen.
            this.uctTara.Size = new Size(ctrlWidthM, ctrlHeightM);
            this.uctTara.Location = new Point(lblWidth, uctMin.Top + ctrlHeightM);

            float per = 0.05f; // 5%
            int lblStationHeight = 0;
            int lblMesswertTextHeight = 0;

            if (this.lblStationName.Visible)
            {
                lblStationHeight = 12;
                this.lblStationName.Location = new Point(3, 3);
                this.lblStationName.Size = new Size(lblWidth - 3, (int)(lblHeight * per));
                lblStationHeight = this.lblStationName.Height;
            }

            if (this.lblMesswertText.Visible)
            {
                lblMesswertTextHeight = 12;
                this.lblMesswertText.Location = new Point(3, lblStationName.Top + lblStationHeight);
                this.lblMesswertText.Size = new Size(lblWidth - 3, (int)(lblHeight * per));
                lblMesswertTextHeight = this.lblMesswertText.Height;
            }

            // Reset on every pass so a panel hidden earlier can come back once there is room.
            _showGw2 = false;
            _showGw4 = false;

            // The second pair goes on the bottom row only if the value label still keeps at least
            // 45 pixels after one row is taken away. In the 400 by 200 example with 12-high
            // labels, 140 - 24 - 6 - 30 = 80, so entries 2 and 3 go to y = 170.
            if (_setPointsInUse > 2 && !((int)(lblHeight - lblStationHeight - lblMesswertTextHeight - 6 - ctrlHeight) < 45))
            {
                _setPointsControlsSorted[2].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[2].Location = new Point(3, this.Height - ctrlHeight);
            }
            else
                _setPointsControlsSorted[2].Top = CTRL_POS_OUTSIDE;

            if (_setPointsInUse > 3 && !((int)(lblHeight - lblStationHeight - lblMesswertTextHeight - 6 - ctrlHeight) < 45))
            {
                _showGw4 = true;
                _setPointsControlsSorted[3].Size = new Size(ctrlWidth, ctrlHeight);
                // Placed right of entry 2, at x = 147 when entry 2 is 144 wide, and on the same
                // row.
                _setPointsControlsSorted[3].Location = new Point(3 + _setPointsControlsSorted[2].Width, _setPointsControlsSorted[2].Top);
            }
            else
                _setPointsControlsSorted[3].Top = CTRL_POS_OUTSIDE;


            // The first pair goes at Height - gwHeight, which is the bottom row when only one row
            // is needed. In the example 140 - 24 - 6 - 60 = 50 passes, so entries 0 and 1 go to y
            // = 140.
            if (_setPointsInUse > 0 && !((int)(lblHeight - lblStationHeight - lblMesswertTextHeight - 6 - gwHeight) < 45))
            {
                _setPointsControlsSorted[0].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[0].Location = new Point(3, this.Height - gwHeight);
            }
            else
                _setPointsControlsSorted[0].Top = CTRL_POS_OUTSIDE;

            if (_setPointsInUse > 1 && !((int)(lblHeight - lblStationHeight - lblMesswertTextHeight - 6 - gwHeight) < 45))
            {
                _showGw2 = true;
                _setPointsControlsSorted[1].Size = new Size(ctrlWidth, ctrlHeight);
                _setPointsControlsSorted[1].Location = new Point(3 + _setPointsControlsSorted[0].Width, this.Height - gwHeight);
            }
            else
                _setPointsControlsSorted[1].Top = CTRL_POS_OUTSIDE;
            
            // Overlaps with the right column are checked before the value label is sized to the
            // left part.
            CheckGwFullVisible();

            lblMesswert.Location = new Point(3, lblStationName.Top + lblStationHeight + lblMesswertTextHeight);
            lblMesswert.Size = new Size(lblWidth - 3, (int)(lblHeight - lblStationHeight - lblMesswertTextHeight - 6));
        }

        /// <summary>
        /// The lowest panel in the right column is Tara when it is in use and Min otherwise. If the
        /// right-hand set point of a row reaches past that panel's left edge while its top is above
        /// that panel's bottom, the two would overlap, so that set point is moved out. In the
        /// example, entry 1 ends at 291, past 256, but starts at 140, below Min's bottom at 63, so
        /// it stays.
        /// </summary>
        private void CheckGwFullVisible()
        {
            uctrlGraphValuesFunctions ctrl;

            if (_taraInUse)
                ctrl = uctTara;
            else
                ctrl = uctMin;

            if ((_setPointsControlsSorted[1].Left + _setPointsControlsSorted[1].Width) > ctrl.Left && _setPointsControlsSorted[1].Top < ctrl.Top + ctrl.Height)
                _showGw2 = false;
            if ((_setPointsControlsSorted[3].Left + _setPointsControlsSorted[3].Width) > ctrl.Left && _setPointsControlsSorted[3].Top < ctrl.Top + ctrl.Height)
                _showGw4 = false;

            // Only active entries are moved; inactive ones are already invisible.
            if (_setPointsInUse > 1 && !_showGw2)
                _setPointsControlsSorted[1].Top = CTRL_POS_OUTSIDE;
            if (_setPointsInUse > 3 && !_showGw4)
                _setPointsControlsSorted[3].Top = CTRL_POS_OUTSIDE;
        }

        /// <summary>
        /// Checks every set-point panel, Max and Min, and Tara only when it is in use.
        /// </summary>
        private void CheckFullVisible()
        {
            if (_setPointsControlsSorted == null)
                return;

            CheckFullVisible(_setPointsControlsSorted[3]);
            CheckFullVisible(_setPointsControlsSorted[2]);
            CheckFullVisible(_setPointsControlsSorted[1]);
            CheckFullVisible(_setPointsControlsSorted[0]);
            CheckFullVisible(uctMax);
            CheckFullVisible(uctMin);
            if (_taraInUse)
                CheckFullVisible(uctTara);

        }

        /// <summary>
        /// Moves the control out when its bottom edge is below the control's height. A control that
        /// is already at CTRL_POS_OUTSIDE fails the test again and stays there.
        /// </summary>
        private void CheckFullVisible(Control ctrl)
        {
            if (ctrl == null)
                return;

            if (ctrl.Top + ctrl.Height > this.Height)
            {
                ctrl.Top = CTRL_POS_OUTSIDE;
            }
        }

        private void uctrGraphValues_Resize(object sender, EventArgs e)
        {
            UpdateResize();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Setting this runs the layout again at once.
        /// </summary>
        internal bool FAShowStationName
        {
            get { return _stationNameInUse; }
            set
            {
                _stationNameInUse = value;
                this.lblStationName.Visible = _stationNameInUse;
                UpdateResize();
            }
        }

        /// <summary>
        /// Does not run layout; Tara's position changes on the next UpdateResize.
        /// </summary>
        internal bool FAShowTara
        {
            get { return _taraInUse; }
            set
            {
                _taraInUse = value;
                this.uctTara.Visible = _taraInUse;
            }
        }

        internal string FAStationName
        {
            get { return this.lblStationName.Text; }
            set { this.lblStationName.Text = value; }
        }

        internal string FAMinValue
        {
            get { return this.uctMin.FAWert; }
            set { this.uctMin.FAWert = value; }
        }

        internal string FAMaxValue
        {
            get { return this.uctMax.FAWert; }
            set { this.uctMax.FAWert = value; }
        }

        /// <summary>
        /// A null array or a Modi of 0 makes that entry inactive. Example with Modi 1, 0, 1, 0:
        /// entry 0 goes to slot 0, entry 1 to slot 3 - 1 + 1 = 3, entry 2 to slot 1, and entry 3 to
        /// slot 0 + 2 = 2, giving the order 0, 2, 3, 1 with two in use. Assigning this does not run
        /// layout by itself.
        /// </summary>
        internal QUAREBEXChanelSetPoint[] SetPoints
        {
            set
            {
                _setPointsControlsSorted = new Kanaele.uctrlGraphValuesSetPoints[4];

                _setPointsInUse = 0;

                for (int i = 0; i < 4; i++)
                {
                    if (value != null && value.Length > i && value[i].Modi != 0)
                    {
                        _setPointsControlsSorted[_setPointsInUse] = _setPointsControls[i];
                        _setPointsInUse++;
                        _setPointsControls[i].FADecimalPlace = value[i].Decimalplace;
                        _setPointsControls[i].FAValue = value[i].Value;
                        _setPointsControls[i].FAStatusColor = SystemColors.Control;
                        _setPointsControls[i].Visible = true;
                    }
                    else
                    {
                        _setPointsControlsSorted[(3 - i) + _setPointsInUse] = _setPointsControls[i];
                        _setPointsControls[i].Visible = false;
                    }
                }
            }
        }


        /// <summary>
        /// Entry i colours panel i in input order, not in sorted order; a null array is ignored.
        /// </summary>
        internal Color[] SetPointsColorsState
        {
            set
            {
                if(value != null)
                {
                for (int i = 0; i < value.Length; i++)
                {
                    _setPointsControls[i].FAStatusColor = value[i];
                }
                }
            }
        }

        internal string FAMeasValue
        {
            get { return lblMesswert.Text; }
            set { lblMesswert.Text = value; }
        }

        #endregion

        /// <summary>
        /// Shows the tara panel and repaints at once, but its position comes from the next layout
        /// pass.
        /// </summary>
        internal void FATara(string Wert, bool IsActiv)
        {
            this.FAShowTara = true;
            this.uctTara.IsTaraActiv = IsActiv;
            this.uctTara.FAWert = Wert;
            this.Update();
        }

        #region Events

        internal event GraphValueMaxResetEventHaendler ResetMax;
        internal event GraphValueMinResetEventHaendler ResetMin;
        internal event GraphValueTaraEventHaendler Tara;

        /// <summary>
        /// Raises Tara again with this control as sender, so subscribers never see the child panel.
        /// </summary>
        private void uctTara_Tara(object sender, GraphValueTaraEventArgs e)
        {
            if (Tara != null)
            {
                Tara(this, e);
            }
        }

        /// <summary>
        /// Subscribed to uctMin.ResetMin despite its name.
        /// </summary>
        private void uctMax_ResetMin(object sender, EventArgs e)
        {
            if (ResetMin != null)
            {
                ResetMin(this, e);
            }
        }

        /// <summary>
        /// Raises ResetMax again with this control as sender.
        /// </summary>
        private void uctMax_ResetMax(object sender, EventArgs e)
        {
            if (ResetMax != null)
            {
                ResetMax(this, e);
            }
        }

        #endregion
        #region Designer

        /// <summary>
        /// Sets the starting layout values. The layout methods overwrite positions and sizes,
        /// UpdateLanguageUI overwrites the captions, including the Max caption on uctMin, and
        /// uctTara starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMesswert = new ZaldeRel.Bases.UI.AutoTextSizeLabel();
            this.lblStationName = new ZaldeRel.Bases.UI.AutoTextSizeLabel();
            this.lblMesswertText = new ZaldeRel.Bases.UI.AutoTextSizeLabel();
            this.uctSetPoints3 = new LordaNo.Meas.Kanaele.uctrlGraphValuesSetPoints();
            this.uctSetPoints4 = new LordaNo.Meas.Kanaele.uctrlGraphValuesSetPoints();
            this.uctSetPoints1 = new LordaNo.Meas.Kanaele.uctrlGraphValuesSetPoints();
            this.uctSetPoints2 = new LordaNo.Meas.Kanaele.uctrlGraphValuesSetPoints();
            this.uctMax = new LordaNo.Meas.Grafen.uctrlGraphValuesFunctions();
            this.uctMin = new LordaNo.Meas.Grafen.uctrlGraphValuesFunctions();
            this.uctTara = new LordaNo.Meas.Grafen.uctrlGraphValuesFunctions();
            this.SuspendLayout();
            // 
            // lblMesswert
            // 
            this.lblMesswert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMesswert.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMesswert.Location = new System.Drawing.Point(2, 30);
            this.lblMesswert.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblMesswert.Name = "lblMesswert";
            this.lblMesswert.Size = new System.Drawing.Size(144, 20);
            this.lblMesswert.TabIndex = 45;
            this.lblMesswert.Text = "--,------ X";
            // 
            // lblStationName
            // 
            this.lblStationName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStationName.Location = new System.Drawing.Point(3, 0);
            this.lblStationName.MinimumSize = new System.Drawing.Size(80, 12);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(85, 12);
            this.lblStationName.TabIndex = 46;
            this.lblStationName.Text = "Stationsname";
            // 
            // lblMesswertText
            // 
            this.lblMesswertText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMesswertText.Location = new System.Drawing.Point(3, 16);
            this.lblMesswertText.MinimumSize = new System.Drawing.Size(80, 12);
            this.lblMesswertText.Name = "lblMesswertText";
            this.lblMesswertText.Size = new System.Drawing.Size(82, 12);
            this.lblMesswertText.TabIndex = 44;
            this.lblMesswertText.Text = "Messwert";
            // 
            // uctSetPoints3
            // 
            this.uctSetPoints3.FADecimalPlace = 5;
            this.uctSetPoints3.FAStatusColor = System.Drawing.Color.Lime;
            this.uctSetPoints3.FAText = "GW3";
            this.uctSetPoints3.FAValue = 0F;
            this.uctSetPoints3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctSetPoints3.Location = new System.Drawing.Point(2, 236);
            this.uctSetPoints3.Margin = new System.Windows.Forms.Padding(4);
            this.uctSetPoints3.Name = "uctSetPoints3";
            this.uctSetPoints3.Size = new System.Drawing.Size(144, 28);
            this.uctSetPoints3.TabIndex = 53;
            // 
            // uctSetPoints4
            // 
            this.uctSetPoints4.FADecimalPlace = 5;
            this.uctSetPoints4.FAStatusColor = System.Drawing.Color.Lime;
            this.uctSetPoints4.FAText = "GW4";
            this.uctSetPoints4.FAValue = 0F;
            this.uctSetPoints4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctSetPoints4.Location = new System.Drawing.Point(2, 267);
            this.uctSetPoints4.Margin = new System.Windows.Forms.Padding(2);
            this.uctSetPoints4.Name = "uctSetPoints4";
            this.uctSetPoints4.Size = new System.Drawing.Size(144, 28);
            this.uctSetPoints4.TabIndex = 54;
            // 
            // uctSetPoints1
            // 
            this.uctSetPoints1.FADecimalPlace = 5;
            this.uctSetPoints1.FAStatusColor = System.Drawing.Color.Lime;
            this.uctSetPoints1.FAText = "GW1";
            this.uctSetPoints1.FAValue = 0F;
            this.uctSetPoints1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctSetPoints1.Location = new System.Drawing.Point(2, 174);
            this.uctSetPoints1.Margin = new System.Windows.Forms.Padding(4);
            this.uctSetPoints1.Name = "uctSetPoints1";
            this.uctSetPoints1.Size = new System.Drawing.Size(144, 28);
            this.uctSetPoints1.TabIndex = 51;
            // 
            // uctSetPoints2
            // 
            this.uctSetPoints2.FADecimalPlace = 5;
            this.uctSetPoints2.FAStatusColor = System.Drawing.Color.Lime;
            this.uctSetPoints2.FAText = "GW2";
            this.uctSetPoints2.FAValue = 0F;
            this.uctSetPoints2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctSetPoints2.Location = new System.Drawing.Point(2, 205);
            this.uctSetPoints2.Margin = new System.Windows.Forms.Padding(4);
            this.uctSetPoints2.Name = "uctSetPoints2";
            this.uctSetPoints2.Size = new System.Drawing.Size(144, 28);
            this.uctSetPoints2.TabIndex = 52;
            // 
            // uctMax
            // 
            this.uctMax.FABezeichnung = "Max";
            this.uctMax.FAFunktion = "R";
            this.uctMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctMax.IsMin = false;
            this.uctMax.IsTara = false;
            this.uctMax.IsTaraActiv = false;
            this.uctMax.Location = new System.Drawing.Point(2, 71);
            this.uctMax.Margin = new System.Windows.Forms.Padding(0);
            this.uctMax.MinimumSize = new System.Drawing.Size(144, 28);
            this.uctMax.Name = "uctMax";
            this.uctMax.Size = new System.Drawing.Size(144, 30);
            this.uctMax.TabIndex = 50;
            // 
            // uctMin
            // 
            this.uctMin.FABezeichnung = "Max";
            this.uctMin.FAFunktion = "R";
            this.uctMin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctMin.IsMin = false;
            this.uctMin.IsTara = false;
            this.uctMin.IsTaraActiv = false;
            this.uctMin.Location = new System.Drawing.Point(2, 102);
            this.uctMin.Margin = new System.Windows.Forms.Padding(0);
            this.uctMin.MinimumSize = new System.Drawing.Size(144, 28);
            this.uctMin.Name = "uctMin";
            this.uctMin.Size = new System.Drawing.Size(144, 31);
            this.uctMin.TabIndex = 49;
            // 
            // uctTara
            // 
            this.uctTara.FABezeichnung = "Tara";
            this.uctTara.FAFunktion = "T";
            this.uctTara.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctTara.IsMin = false;
            this.uctTara.IsTara = true;
            this.uctTara.IsTaraActiv = false;
            this.uctTara.Location = new System.Drawing.Point(2, 133);
            this.uctTara.Margin = new System.Windows.Forms.Padding(0);
            this.uctTara.MinimumSize = new System.Drawing.Size(144, 28);
            this.uctTara.Name = "uctTara";
            this.uctTara.Size = new System.Drawing.Size(144, 31);
            this.uctTara.TabIndex = 48;
            this.uctTara.Visible = false;
            // 
            // uctrGraphValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.uctSetPoints3);
            this.Controls.Add(this.uctSetPoints4);
            this.Controls.Add(this.uctSetPoints1);
            this.Controls.Add(this.uctSetPoints2);
            this.Controls.Add(this.uctMax);
            this.Controls.Add(this.uctMin);
            this.Controls.Add(this.uctTara);
            this.Controls.Add(this.lblMesswertText);
            this.Controls.Add(this.lblMesswert);
            this.Controls.Add(this.lblStationName);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrGraphValues";
            this.Size = new System.Drawing.Size(151, 418);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
