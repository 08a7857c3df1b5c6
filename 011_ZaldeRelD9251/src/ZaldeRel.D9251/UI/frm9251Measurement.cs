/*
 * Runs a polling dialog that reads a 9251 fieldbus controller and up to eight 9250 modules over a
 * device port, showing one panel per channel. The constructor opens the port, saves the device's
 * sample rate from "SMPS?", sets it to 5 and starts the timer. The closing handler writes the
 * saved rate back. Each timer tick calls Messen. On its first success Messen learns which channels
 * exist ("CINF?") and then, every tick, reads values and counters ("WERT?"), counts stalled
 * counters as errors and syncs tare states. A failed tick stops polling until the restart button
 * reopens the port.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9251.Communication;
using ZaldeRel.D9250.UI;

namespace ZaldeRel.D9251.UI
{
	 /// <summary>
	 /// Measurement dialog for the 9251 fieldbus controller and its 9250 modules.
	 /// </summary>
	 public class frm9251Measurement : TemplateDialogForm
	 {
		  private readonly IFADevice _device;
		  QUAREBEXPort9251 port = null;
		  /// <summary>
		  /// Indexed by channel 0..8. measvalCounter holds the last counter seen per channel, and
		  /// measvalError counts ticks on which that counter did not move.
		  /// </summary>
		  private int[] measvalCounter = new int[9];
		  private int[] measvalError = new int[9];
		  /// <summary>
		  /// Used only for channel 0, to space its stall errors at least 10 s apart.
		  /// </summary>
		  private System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
		  /// <summary>
		  /// Set once the channel map and module details have been read. It is never reset, so
		  /// restarting the measurement skips the "CINF?" queries.
		  /// </summary>
		  bool bInitOk = false;
		  /// <summary>
		  /// Reused for both the per-module "CINF? n" reply and the "WERT?" reply.
		  /// </summary>
		  string[] split;
		  /// <summary>
		  /// Channel presence map from "CINF?", kept for every later tick. An entry of "0" marks an
		  /// empty slot.
		  /// </summary>
		  string[] cinf;
		  /// <summary>
		  /// Only the constructor's "SMPS?" reply uses this field. Messen declares a local of the
		  /// same name.
		  /// </summary>
		  private string sAntwort;
		  /// <summary>
		  /// If the "SMPS?" reply does not parse, this stays 0, and 0 is what the closing handler
		  /// writes back.
		  /// </summary>
		  private int iOldSamplerate = 0;
		  /// <summary>
		  /// Checked by the tick handler so that a tick finishing during close does not re-enable
		  /// the timer.
		  /// </summary>
		  private bool isClosing = false;

		  public frm9251Measurement(IFADevice device)
		  {
				_device = device;

				// Device data is refreshed before the dialog is built, because Messen later shows
				// its serial number and software version.
				_device.UpdateDeviceData();
				InitializeComponent();

				BeginInit();

				UpdateLanguageUI();
				ValuesSetToDialog();

				// The first tick still uses the designer interval of 500 ms. Each tick then copies
				// this 300 ms choice into the timer. Resolution index 2 gives two decimal places.
				cboInterval.Text = "300";
				cboResolution.SelectedIndex = 2;
				EndInit();


				// The result is ignored. If the port is missing, the timer still starts, the first
				// Messen call fails in its catch and returns false, and the restart button is
				// shown.
				PortOpen();

				slaveUi92500.labMeasvalue.Visible = false;
				slaveUi92500.labMeasvalueValue.Visible = false;
				slaveUi92500.chkTare.Visible = false;

				if (port != null)
				{
					// The current sample rate is saved before being overwritten with 5, so that
					// closing can restore it.
					port.WriteReadCommand("SMPS?", ref sAntwort);
					int.TryParse(sAntwort, out iOldSamplerate);
					port.WriteCommand(string.Format("SMPS! {0}", 5));
				}

				slaveUi92500.labMeasvalue.Visible = true;
				slaveUi92500.labMeasvalueValue.Visible = true;
				slaveUi92500.chkTare.Visible = true;

				timMeas.Enabled = true;

				FormClosing += Frm9251Measurement_FormClosing;
		  }

		  private void Frm9251Measurement_FormClosing(object sender, FormClosingEventArgs e)
		  {
				// Polling stops before the saved sample rate is written back, so no further port
				// traffic follows the restore.
				isClosing = true;
				timMeas.Enabled = false;
				if (port != null)
				{
					port.WriteCommand(string.Format("SMPS! {0}", iOldSamplerate));
				}
		  }

		  /// <summary>
		  /// The flag is ignored, and this overload behaves exactly like the single-argument
		  /// constructor.
		  /// </summary>
		  public frm9251Measurement(IFADevice device, bool isMeas)
				: this(device)
		  {
		  }

		  /// <summary>
		  /// Replaces the designer's German captions with localized resource strings. It runs
		  /// inside BeginInit/EndInit in the constructor.
		  /// </summary>
		  protected override bool UpdateLanguageUI()
		  {
				SuspendLayout();

				Text = Resources.Properties.Resources.MEAS9251_MeasurementFieldbusController;
				labInterval.Text = Resources.Properties.Resources.MEAS9251_Measinterval;
				labResolution.Text = Resources.Properties.Resources.MEAS9251_Resolution;
				cmdOpenPort.Text = Resources.Properties.Resources.TYPE9250_RestartMeasurement;
				cmdCancel.Text = Resources.Properties.Resources.MEAS9251_Quit;
				ResumeLayout();
				return true;
		  }

		  private void cmdOk_Click(object sender, EventArgs e)
		  {
				DialogResult = DialogResult.OK;
		  }

		  private void cmdHelp_Click(object sender, EventArgs e)
		  {
		  }

		  private void cmdCancel_Click(object sender, EventArgs e)
		  {
				// The port is closed only on this button path. Restoring the sample rate is
				// handled by the FormClosing handler.
				Close();
				if (port != null)
				{
					port.Close();
				}
		  }

        /// <summary>
        /// Performs one polling cycle and returns true only if every reply was long enough and no
        /// port error occurred. A port error throws inside the try, and the catch reports it and
        /// returns false. A short reply returns false silently. Either false result stops the timer
        /// in timMeas_Tick. Panel 0 shows the controller itself, and panels 1..8 show modules.
        /// </summary>
        private bool Messen()
        {
            // Panel 0's header labels are rewritten on every call, not only during initialization.
            slaveUi92500.labDeviceName.Text = Resources.Properties.Resources.MEAS9251_FieldbusController;
            slaveUi92500.labType.Text = string.Format("{0}: {1}", Resources.Properties.Resources.MEAS9251_Type, "9251");
            slaveUi92500.labSerial.Text = string.Format("{0}: {1}", Resources.Properties.Resources.MEAS9251_Serial, _device.Seriennummer);
            slaveUi92500.labVersion.Text = string.Format("{0}: {1}", Resources.Properties.Resources.MEAS9251_Version, _device.SoftwareVersion);
            slaveUi92500.labMeasvalue.Text = Resources.Properties.Resources.MEAS9251_Measvalue;
            slaveUi92500.chkTare.Text = Resources.Properties.Resources.MEAS9251_TareOn;

            try
            {
                string sAntwort = "";

                if (!bInitOk)
                {

                    // The controller reply is split on commas. Field k (0..8) is "0" when channel
                    // k is absent, and at least nine fields are required.
                    port.WriteReadCommand("CINF?", ref sAntwort);

                    if (port.ErrorCode != EFAComEnumsError.None)
                    {
                        throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                    }

                    cinf = sAntwort.Split(',');

                    if (cinf.Length < 9)
                    {
                        return false;
                    }

                    for (int k = 0; k < 9; k++)
                    {
                        // The first match is cast and used without its name being checked against
                        // the panel field names. An absent channel's panel is disabled but stays
                        // visible.
                        Control ctrSlave = Controls.Find("SlaveUi9250" + k.ToString(), true)[0];
                        if (ctrSlave != null && cinf[k] == "0")
                        {
                            ctrSlave.Enabled = false;
                        }
                    }

                    // Baugruppeninformationen der Slaves
                    for (int i = 1; i < 9; i++)
                    {
                        Control ctrSlave = Controls.Find("SlaveUi9250" + i.ToString(), true)[0];
                        if (cinf[i] != "0")
                        {
                            // Module i is addressed with index i-1, so panel 1 queries "CINF? 0".
                            // Reply fields 0..2 are the type code, serial number and version.
                            port.WriteReadCommand("CINF? " + (i - 1).ToString(), ref sAntwort);

                            if (port.ErrorCode != EFAComEnumsError.None)
                            {
                                throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                            }

                            split = sAntwort.Split(',');
                            if (split.Length < 4)
                                return false;

							((SlaveUi9250)ctrSlave).labDeviceName.Text = Resources.Properties.Resources.MEAS9251_InstrumentationAmplifier9250;
							((SlaveUi9250)ctrSlave).labType.Text = string.Format("{0}: {1}", Resources.Properties.Resources.MEAS9251_Type, Get9250Type(split[0]));
							((SlaveUi9250)ctrSlave).labSerial.Text = string.Format("{0}: {1}", Resources.Properties.Resources.MEAS9251_Serial, split[1]);
							((SlaveUi9250)ctrSlave).labVersion.Text = string.Format("{0}: {1}", Resources.Properties.Resources.MEAS9251_Version, split[2]);

                            // A module whose numeric version is below 202004 gets no tare
                            // checkbox, which also skips its tare polling below.
                            if (QUAREBEXFormat.GetNumeric(split[2]) < 202004)
                            {
                                ((SlaveUi9250)ctrSlave).chkTare.Visible = false;
                            }
                        }
                    }

                    // Reaching this point means every present module answered. If any reply was
                    // short, the method returned early and initialization repeats on the next
                    // restart.
                    bInitOk = true;
                }

                // Messwertabruf
                port.WriteReadCommand("WERT?", ref sAntwort);

                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                }

                split = sAntwort.Split(',');
                // Values and counters come in pairs. Channel i reads its value at field 2i and its
                // counter at field 2i+1, so channel 3 uses fields 6 and 7.
                if (split.Length < 19)
                {
                    return false;
                }

                // Messwerte der Slaves auswerten
                for (int i = 0; i < 9; i++)
                {
                    Control ctrSlave = Controls.Find("SlaveUi9250" + i.ToString(), true)[0];
                    if (cinf[i] != "0")
                    {
                        // Messwert
                        float fNet = 0;
                        string format = "0";
                        // A value that fails to parse is shown as 0.
                        float.TryParse(QUAREBEXFormat.ReplaceDecimal(split[(i * 2)]), out fNet);
                        // Builds a format string with SelectedIndex decimal places. For index 2,
                        // k=0 gives "0.0" and k=1 gives "0.00". Index 0 keeps "0", which prints
                        // whole numbers.
                        for (int k = 0; k < cboResolution.SelectedIndex; k++)
                        {
                            if (k == 0)
                            {
                                format += ".";
                            }
                            format += "0";
                        }
                        ((SlaveUi9250)ctrSlave).labMeasvalueValue.Text = fNet.ToString(format);

                        // Messzähler
                        int i_messzaehler = 0;
                        int.TryParse(split[(i * 2) + 1], out i_messzaehler);
                        // An unchanged counter means no new sample since the last tick. Channel 0
                        // counts an error only once 10 s have passed since its stopwatch started
                        // or last restarted. Channels 1..8 count one error per stalled tick.
                        if (measvalCounter[i] == i_messzaehler)
                        {
                            if (i == 0)
                            {
                                if (!sw.IsRunning)
                                {
                                    sw.Start();
                                }
                                else
                                {
                                    if (sw.ElapsedMilliseconds >= 10000)
                                    {
                                        sw.Restart();
                                        measvalError[i] += 1;
											((SlaveUi9250)ctrSlave).labErrors.Visible = ZaldeRel.Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion;
                                    }
                                }
                            }
                            else
                            {
                                measvalError[i] += 1;
									((SlaveUi9250)ctrSlave).labErrors.Visible = ZaldeRel.Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion;
                            }
                        }
                        else
                        {
                            // The counter moved, so it becomes the new reference. The error total
                            // is kept, not cleared.
                            measvalCounter[i] = i_messzaehler;
								((SlaveUi9250)ctrSlave).labErrors.Visible = false;
                        }
							((SlaveUi9250)ctrSlave).labErrors.Text = string.Format("Errors: {0}", measvalError[i]);

                        // Gerät hat tare funktion
							if (((SlaveUi9250)ctrSlave).chkTare.Visible && i >= 1)
                        {
                            // Modules use "CTAR? n" with n = i-1. The reply "1" means tare is on.
                            port.WriteReadCommand(string.Format("CTAR? {0}", i - 1), ref sAntwort);

                            if (port.ErrorCode != EFAComEnumsError.None)
                            {
                                throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                            }

									// When the user has not toggled the checkbox, the device state
									// is mirrored into it. After a toggle, the wanted state is
									// sent only if it differs from the device: "CTAR!" turns tare
									// on and "CRTA!" turns it off. SetNewState is cleared only
									// after that write.
									if (!((SlaveUi9250)ctrSlave).SetNewState)
                            {
										((SlaveUi9250)ctrSlave).chkTare.Checked = (sAntwort == "1");
                            }
                            else
                            {
										if (((SlaveUi9250)ctrSlave).TareState != sAntwort)
                                {
											port.WriteCommand(string.Format("{0}! {1}", ((SlaveUi9250)ctrSlave).TareState == "1" ? "CTAR" : "CRTA", i - 1));

                                    if (port.ErrorCode != EFAComEnumsError.None)
                                    {
                                        throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                                    }

									((SlaveUi9250)ctrSlave).SetNewState = false;
                                }
                            }
                        }
                        else if (((SlaveUi9250)ctrSlave).chkTare.Visible && i == 0)
                        {
                            // The controller channel uses "TARA?", which returns a number. Any
                            // nonzero value is read as tare active.
                            port.WriteReadCommand(string.Format("TARA?"), ref sAntwort);

                            if (port.ErrorCode != EFAComEnumsError.None)
                            {
                                throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                            }

                            bool b = (QUAREBEXFormat.GetSingle(sAntwort) != 0d);
									if (!((SlaveUi9250)ctrSlave).SetNewState)
                            {
										((SlaveUi9250)ctrSlave).CheckChange(b);
                            }
                            else
                            {
										// A write is needed only if the wanted TareState disagrees
										// with the device. For example, wanted "1" with a reply of
										// 0 sends "TARA!", and wanted "0" with a nonzero reply
										// sends "RTAR!".
										if (((SlaveUi9250)ctrSlave).TareState == "0" && b != false ||
											((SlaveUi9250)ctrSlave).TareState == "1" && b == false)
                                {
											port.WriteCommand(string.Format("{0}!", ((SlaveUi9250)ctrSlave).TareState == "1" ? "TARA" : "RTAR"));

                                    if (port.ErrorCode != EFAComEnumsError.None)
                                    {
                                        throw new Exception(string.Format(Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
                                    }
									((SlaveUi9250)ctrSlave).SetNewState = false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


	 /// <summary>
	 /// Maps a module type code from "CINF? n" to a localized name. Codes "1" to "6" have their own
	 /// names, and "0" or any other code gives the unknown text.
	 /// </summary>
	 private string Get9250Type(string typeNo)
	 {
		switch (typeNo)
		{
		    case "0":
					return Resources.Properties.Resources.MEAS9251_Unknown;
		    case "1":
					return Resources.Properties.Resources.MEAS9251_StrainGageAndStandardSignal;
		    case "2":
					return Resources.Properties.Resources.MEAS9251_Piezo;
		    case "3":
					return Resources.Properties.Resources.MEAS9251_PT100;
		    case "4":
					return Resources.Properties.Resources.MEAS9251_Resistomat;
		    case "5":
					return Resources.Properties.Resources.MEAS9251_LvdtAndDvr;
		    case "6":
					return Resources.Properties.Resources.MEAS9251_Thermo;
			default:
					return Resources.Properties.Resources.MEAS9251_Unknown;
		}
	 }

		/// <summary>
		/// The timer is stopped for the length of the synchronous Messen call, so ticks cannot
		/// overlap. It is re-armed only after success.
		/// </summary>
		private void timMeas_Tick(object sender, EventArgs e)
		{
			timMeas.Enabled = false;
			// Takes the interval from the combo on every tick, so a new selection applies from the
			// next tick on.
			timMeas.Interval = (int)QUAREBEXFormat.GetNumeric(cboInterval.Text);

			if (Messen())
			{
				timMeas.Enabled = !isClosing;
				return;
			}
			// After a failure, polling stays off until the restart button is clicked.
			cmdOpenPort.Visible = true;
		}

		/// <summary>
		/// The timer is enabled even if PortOpen fails. In that case the next tick fails again and
		/// shows the button again.
		/// </summary>
		private void cmdOpenPort_Click(object sender, EventArgs e)
		{
			PortOpen();
			timMeas.Enabled = true;
		}

		/// <summary>
		/// Gets the port for this device from the global port list once and keeps it for later
		/// calls. A port that is not a QUAREBEXPort9251 becomes null and is reported as an
		/// interface error. Every failure shows the restart button and returns false, and success
		/// hides it. On an exception, a port that is already open is closed again.
		/// </summary>
		private bool PortOpen()
		{
			try
			{
				if (port == null)
				{
					port = ZaldeRel.Bases.AppGlobal.PortDeviceListe.GetPort(_device) as QUAREBEXPort9251;
				}

				if (port == null)
				{
					MessageBox.Show(Resources.Properties.Resources.TextErrorOpeningInterface, Resources.Properties.Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					cmdOpenPort.Visible = true;
					return false;
				}

				port.Open();
				if (!port.IsOpen)
				{
					MessageBox.Show(Resources.Properties.Resources.TextErrorOpeningInterface, Resources.Properties.Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					cmdOpenPort.Visible = true;
					return false;
				}
				cmdOpenPort.Visible = false;
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
				cmdOpenPort.Visible = true;
				if (port != null && port.IsOpen)
				{
					port.Close();
				}
				return false;
			}
		}

	 #region Vom Designer generierter Code


	 private System.ComponentModel.IContainer components;


	 private NumUpDownEx nudGraphRefreshRate;
	 private System.Windows.Forms.CheckBox chkGraphFollow;
	 private NumUpDownEx numTimeWindow;
	 private System.Windows.Forms.Label labZeitfenster;
	 private System.Windows.Forms.CheckBox chkGraphMinMaxShow;
	 private System.Windows.Forms.CheckBox chkGraphSetpointsShow;
	 private System.Windows.Forms.Button cmdRead;
	 private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	 private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
	 private SlaveUi9250 slaveUi92507;
	 private SlaveUi9250 slaveUi92508;
	 private SlaveUi9250 slaveUi92504;
	 private SlaveUi9250 slaveUi92505;
	 private SlaveUi9250 slaveUi92506;
	 private System.Windows.Forms.Timer timMeas;
	 private SlaveUi9250 slaveUi92500;
	 private SlaveUi9250 slaveUi92501;
	 private SlaveUi9250 slaveUi92502;
	 private SlaveUi9250 slaveUi92503;
	 private System.Windows.Forms.ComboBox cboInterval;
	 private System.Windows.Forms.Label labInterval;
	 private System.Windows.Forms.Button cmdOpenPort;
	 private System.Windows.Forms.Label labResolution;
	 private System.Windows.Forms.ComboBox cboResolution;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the nine panels right to left: panel 0 goes in column 8 and panel 8 in column 0.
		/// The interval list offers 5000 to 300 ms. The eight resolution entries match
		/// SelectedIndex 0..7 decimal places.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm9251Measurement));
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.slaveUi92500 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92501 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92502 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92503 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92504 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92505 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92506 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92507 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.slaveUi92508 = new ZaldeRel.D9250.UI.SlaveUi9250();
			this.timMeas = new System.Windows.Forms.Timer(this.components);
			this.cboInterval = new System.Windows.Forms.ComboBox();
			this.labInterval = new System.Windows.Forms.Label();
			this.cmdOpenPort = new System.Windows.Forms.Button();
			this.labResolution = new System.Windows.Forms.Label();
			this.cboResolution = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdHelp
			// 
			this.cmdHelp.Location = new System.Drawing.Point(981, 425);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(886, 425);
			this.cmdCancel.Text = "Beenden";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(790, 425);
			this.cmdOk.Visible = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 9;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92500, 8, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92501, 7, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92502, 6, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92503, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92504, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92505, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92506, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92507, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.slaveUi92508, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 23);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1007, 380);
			this.tableLayoutPanel2.TabIndex = 11;
			// 
			// slaveUi92500
			// 
			this.slaveUi92500.AutoSize = true;
			this.slaveUi92500.Location = new System.Drawing.Point(891, 3);
			this.slaveUi92500.Name = "slaveUi92500";
			this.slaveUi92500.Size = new System.Drawing.Size(106, 374);
			this.slaveUi92500.TabIndex = 8;
			// 
			// slaveUi92501
			// 
			this.slaveUi92501.AutoSize = true;
			this.slaveUi92501.Location = new System.Drawing.Point(780, 3);
			this.slaveUi92501.Name = "slaveUi92501";
			this.slaveUi92501.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92501.TabIndex = 0;
			// 
			// slaveUi92502
			// 
			this.slaveUi92502.AutoSize = true;
			this.slaveUi92502.Location = new System.Drawing.Point(669, 3);
			this.slaveUi92502.Name = "slaveUi92502";
			this.slaveUi92502.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92502.TabIndex = 1;
			// 
			// slaveUi92503
			// 
			this.slaveUi92503.AutoSize = true;
			this.slaveUi92503.Location = new System.Drawing.Point(558, 3);
			this.slaveUi92503.Name = "slaveUi92503";
			this.slaveUi92503.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92503.TabIndex = 2;
			// 
			// slaveUi92504
			// 
			this.slaveUi92504.AutoSize = true;
			this.slaveUi92504.Location = new System.Drawing.Point(447, 3);
			this.slaveUi92504.Name = "slaveUi92504";
			this.slaveUi92504.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92504.TabIndex = 3;
			// 
			// slaveUi92505
			// 
			this.slaveUi92505.AutoSize = true;
			this.slaveUi92505.Location = new System.Drawing.Point(336, 3);
			this.slaveUi92505.Name = "slaveUi92505";
			this.slaveUi92505.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92505.TabIndex = 4;
			// 
			// slaveUi92506
			// 
			this.slaveUi92506.AutoSize = true;
			this.slaveUi92506.Location = new System.Drawing.Point(225, 3);
			this.slaveUi92506.Name = "slaveUi92506";
			this.slaveUi92506.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92506.TabIndex = 5;
			// 
			// slaveUi92507
			// 
			this.slaveUi92507.AutoSize = true;
			this.slaveUi92507.Location = new System.Drawing.Point(114, 3);
			this.slaveUi92507.Name = "slaveUi92507";
			this.slaveUi92507.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92507.TabIndex = 6;
			// 
			// slaveUi92508
			// 
			this.slaveUi92508.AutoSize = true;
			this.slaveUi92508.Location = new System.Drawing.Point(3, 3);
			this.slaveUi92508.Name = "slaveUi92508";
			this.slaveUi92508.Size = new System.Drawing.Size(104, 374);
			this.slaveUi92508.TabIndex = 7;
			// 
			// timMeas
			// 
			this.timMeas.Interval = 500;
			this.timMeas.Tick += new System.EventHandler(this.timMeas_Tick);
			// 
			// cboInterval
			// 
			this.cboInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInterval.FormattingEnabled = true;
			this.cboInterval.Items.AddRange(new object[] {
            "5000",
            "2000",
            "1000",
            "500",
            "300"});
			this.cboInterval.Location = new System.Drawing.Point(125, 426);
			this.cboInterval.Name = "cboInterval";
			this.cboInterval.Size = new System.Drawing.Size(108, 21);
			this.cboInterval.TabIndex = 13;
			// 
			// labInterval
			// 
			this.labInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labInterval.AutoSize = true;
			this.labInterval.Location = new System.Drawing.Point(18, 428);
			this.labInterval.Name = "labInterval";
			this.labInterval.Size = new System.Drawing.Size(93, 13);
			this.labInterval.TabIndex = 14;
			this.labInterval.Text = "Messintervall [ms]:";
			// 
			// cmdOpenPort
			// 
			this.cmdOpenPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdOpenPort.ForeColor = System.Drawing.Color.Blue;
			this.cmdOpenPort.Location = new System.Drawing.Point(649, 425);
			this.cmdOpenPort.Name = "cmdOpenPort";
			this.cmdOpenPort.Size = new System.Drawing.Size(135, 24);
			this.cmdOpenPort.TabIndex = 15;
			this.cmdOpenPort.Text = "Messung erneut starten";
			this.cmdOpenPort.UseVisualStyleBackColor = true;
			this.cmdOpenPort.Click += new System.EventHandler(this.cmdOpenPort_Click);
			// 
			// labResolution
			// 
			this.labResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labResolution.AutoSize = true;
			this.labResolution.Location = new System.Drawing.Point(254, 428);
			this.labResolution.Name = "labResolution";
			this.labResolution.Size = new System.Drawing.Size(57, 13);
			this.labResolution.TabIndex = 17;
			this.labResolution.Text = "Auflösung:";
			// 
			// cboResolution
			// 
			this.cboResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution.FormattingEnabled = true;
			this.cboResolution.Items.AddRange(new object[] {
            "X",
            "X.X",
            "X.XX",
            "X.XXX",
            "X.XXXX",
            "X.XXXXX",
            "X.XXXXXX",
            "X.XXXXXXX"});
			this.cboResolution.Location = new System.Drawing.Point(317, 426);
			this.cboResolution.Name = "cboResolution";
			this.cboResolution.Size = new System.Drawing.Size(108, 21);
			this.cboResolution.TabIndex = 16;
			// 
			// frm9251Measurement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1033, 461);
			this.Controls.Add(this.labResolution);
			this.Controls.Add(this.cboResolution);
			this.Controls.Add(this.cmdOpenPort);
			this.Controls.Add(this.labInterval);
			this.Controls.Add(this.cboInterval);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frm9251Measurement";
			this.Text = "Messen Busmaster 9251";
			this.Controls.SetChildIndex(this.cmdOk, 0);
			this.Controls.SetChildIndex(this.cmdCancel, 0);
			this.Controls.SetChildIndex(this.cmdHelp, 0);
			this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
			this.Controls.SetChildIndex(this.cboInterval, 0);
			this.Controls.SetChildIndex(this.labInterval, 0);
			this.Controls.SetChildIndex(this.cmdOpenPort, 0);
			this.Controls.SetChildIndex(this.cboResolution, 0);
			this.Controls.SetChildIndex(this.labResolution, 0);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	 }
}
