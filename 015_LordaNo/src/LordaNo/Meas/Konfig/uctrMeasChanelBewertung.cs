/*
 * Edits one channel set point: a limit value, a comparison mode and an active and inactive colour.
 * The ChanelSetPoint setter copies a QUAREBEXChanelSetPoint into the controls, and its getter
 * writes the controls back into that same object and returns it. The device setters fill a control
 * and lock it, and Reset unlocks both. Set IsDecimaplaceOnlineFromDevice before ChanelSetPoint so
 * the device's decimal places are kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
	public partial class uctrMeasChanelBewertung : ParameterControlBase
	{
		/// <summary>
		/// When true, the ChanelSetPoint setter leaves nudValue.DecimalPlaces as it is.
		/// </summary>
		private bool _isDecimaplaceOnlineFromDevice;

		public uctrMeasChanelBewertung()
		{
			InitializeComponent();

			//set text to language selection
			UpdateLanguageUI();
		}

		#region Properties

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			// UpdateLanguageUI also writes this label, so whichever runs last decides the shown
			// text.
			set { lblGrenze.Text = value; }
			get { return lblGrenze.Text; }
		}

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int DecimalPlaces
		{ set { nudValue.DecimalPlaces = value; } }

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public float ValueFromDevice
		{
			set
			{
				// The float is converted to decimal and must fall within nudValue's Minimum and
				// Maximum.
				nudValue.Value = (decimal)value;
				nudValue.Enabled = false;
			}
		}

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ValuesManuell
		{
			set
			{
				nudValue.Enabled = value;
				cbVergleich.Enabled = value;
			}
		}

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public EFAChanelSetPointsModi ModiFromDevice
		{
			set
			{
				cbVergleich.Enabled = false;
				// The enum's numeric value is used directly as the list index.
				cbVergleich.SelectedIndex = (int)value;
			}
			get { return (EFAChanelSetPointsModi)cbVergleich.SelectedIndex; }
		}

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDecimaplaceOnlineFromDevice { set { _isDecimaplaceOnlineFromDevice = value; } }
		#endregion

		#region Data

		private QUAREBEXChanelSetPoint _chanelSetPoint;

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public QUAREBEXChanelSetPoint ChanelSetPoint
		{
			set
			{
				// A null value is ignored, so the previous object and the control contents stay.
				if (value == null) return;

				_chanelSetPoint = value;
				nudValue.Value = (decimal)_chanelSetPoint.Value;
				cbVergleich.SelectedIndex = (int)_chanelSetPoint.Modi;
				// This only works if the flag was set before this setter runs.
				if (_isDecimaplaceOnlineFromDevice == false)
					nudValue.DecimalPlaces = _chanelSetPoint.Decimalplace;
				panColorActiv.BackColor = _chanelSetPoint.ColorActiv;
				panColorInactiv.BackColor = _chanelSetPoint.ColorInActiv;
			}

			get
			{
				// The object is updated in place, so the caller's instance from the setter changes
				// too.
				if (_chanelSetPoint == null)
					_chanelSetPoint = new QUAREBEXChanelSetPoint();

				_chanelSetPoint.Decimalplace = nudValue.DecimalPlaces;
				_chanelSetPoint.Value = (float)nudValue.Value;
				_chanelSetPoint.ColorActiv = panColorActiv.BackColor;
				_chanelSetPoint.ColorInActiv = panColorInactiv.BackColor;
				// Parsing the index string gives the enum member with that number. Index -1 means
				// nothing is selected and maps to Aus.
				if (cbVergleich.SelectedIndex > -1)
					_chanelSetPoint.Modi = (EFAChanelSetPointsModi)Enum.Parse(typeof(EFAChanelSetPointsModi), cbVergleich.SelectedIndex.ToString());
				else
					_chanelSetPoint.Modi = EFAChanelSetPointsModi.Aus;

				return _chanelSetPoint;
			}
		}

		#endregion

		protected override bool UpdateLanguageUI()
		{
			this.SuspendLayout();

			lblColor.Text = Resources.MEAS_Konfig_Setpoint_lblColor;
			// Clearing first keeps the items from being added twice, but it drops the current
			// selection.
			cbVergleich.Items.Clear();
			cbVergleich.Items.AddRange(new object[] {
			Resources.MEAS_Konfig_Setpoint_cbVergleich_ListItem_0,
            Resources.MEAS_Konfig_Setpoint_cbVergleich_ListItem_2,
            Resources.MEAS_Konfig_Setpoint_cbVergleich_ListItem_4});
			lblGrenze.Text = Resources.MEAS_Konfig_Setpoint_lblGrenze;

			this.ResumeLayout();
			return true;
		}

		public void Reset()
		{
			nudValue.Value = decimal.Zero;
			nudValue.Enabled = true;
			cbVergleich.SelectedIndex = 0;
			cbVergleich.Enabled = true;
		}

		#region GUI

		private void panColorXXX_DoubleClick(object sender, EventArgs e)
		{
			// Both colour panels share this handler, so sender decides which panel gets the new
			// colour.
			ShowColorDialog(sender as Panel);
		}

		private void ShowColorDialog(Control ctrl)
		{
			ColorDialog dia = new ColorDialog();
			// Only the basic palette is offered. Cancel leaves the colour unchanged.
			dia.AllowFullOpen = false;
			DialogResult res = dia.ShowDialog();
			if (res == DialogResult.OK)
			{
				ctrl.BackColor = dia.Color;
			}

		}

		#endregion
	}
}
