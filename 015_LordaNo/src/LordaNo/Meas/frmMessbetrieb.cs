/*
 * Runs the measurement window. It builds graph views from the configured device channels, starts
 * and stops a background collection worker, and lets users move device channels and math outputs
 * into graph cells by drag and drop. KonfigMeasMultiChanelMode sets the tab layout from the stored
 * channel mode, then KonfigMeas replaces the measurement controller and binds its loggers to the
 * visible graphs. That pair runs on load, after the options dialog and after each drop or graph
 * delete, and KonfigMeas runs again at every start. StartMessung and EndeMessung share _meas,
 * _isMeasStoped and _isFromSps. The public FromSPS methods first marshal onto the UI thread, and a
 * repeat trigger can restart a run after every non-forced end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Measurement;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.MathLogic;
using LordaNo.Meas.Grafen;
using Contracts = ZaldeRel.Contracts;

namespace LordaNo.Meas;

/// <summary>
/// Derives from TemplateDialogForm, which supplies cmdOk, cmdCancel and cmdHelp. Here cmdOk opens
/// the measurement options dialog instead of closing the form.
/// </summary>
public class frmMessbetrieb : TemplateDialogForm
{
	private delegate bool SetDoubleBoolCallback(bool flag, bool force);

	/// <summary>
	/// Matches StartMessung(isFromSps, SaveMeasdata), so StartMessungFromSPS can pass StartMessung
	/// to Invoke.
	/// </summary>
	private delegate bool SetBoolCallback(bool flag, bool saveMeasdata);

	/// <summary>
	/// Matches EndeMessung(isFromSps, forceEnd, spsMode), so EndeMessungFromSPS can pass
	/// EndeMessung to Invoke.
	/// </summary>
	private delegate bool SetDoubleBoolTextCallback(bool flag, bool force, string spsMode);

	/// <summary>
	/// Used by the label update methods to re-post themselves with BeginInvoke when they are called
	/// off the UI thread.
	/// </summary>
	private delegate void SetTextCallback(string texz);

	/// <summary>
	/// Whether the current or next run writes raw data. It is set by every button press in
	/// HandleMessungStarten, reused when the repeat trigger restarts a run, and shown in the status
	/// line.
	/// </summary>
	private bool SaveMeasdata = true;

	/// <summary>
	/// Replaced by a new instance on every KonfigMeas call. Loggers, ports and mappings read from
	/// it are only current until the next reconfiguration.
	/// </summary>
	private ZaldeRel.Measurement.QUAREBEXMeasInitController _measController;

	/// <summary>
	/// Non-null only when AppGlobal.ServerLogic implements the feedback interface, and every use
	/// checks it for null first.
	/// </summary>
	private ZaldeRel.Contracts.IFAControlServerMeasurementFeedback? _measurementFeedback;

	/// <summary>
	/// False until KonfigMeas has completed once. After that, devices that deliver online data keep
	/// their measurement data instead of being reinitialised.
	/// </summary>
	private bool IsMessbetrieb1MalGestartet = false;

	/// <summary>
	/// Starts at float.MaxValue and is capped to 1000 by each KonfigMeas call.
	/// </summary>
	private float _measSampleRate = float.MaxValue;

	/// <summary>
	/// Toggle state of the Tara-all button: true after a click that applied tara, false after a
	/// click that released it.
	/// </summary>
	private bool _taraAllActive = false;

	/// <summary>
	/// Null means no demo run. KonfigMeas creates it when the license check fails but allows a
	/// demo, and StartMessung checks it before every start.
	/// </summary>
	internal LordaNo.Settings.MeasDemoMode DemoMode;

	/// <summary>
	/// Result of the last interactive license check in KonfigMeas. An SPS-triggered configuration
	/// leaves it unchanged.
	/// </summary>
	internal bool IsLicens;

	/// <summary>
	/// False while KonfigMeas rebuilds the controller and graph bindings, and true once it has
	/// finished.
	/// </summary>
	internal bool IsMeasInit;

	/// <summary>
	/// The layout actually shown, copied from the stored setting by KonfigMeasMultiChanelMode.
	/// KonfigMeas and printing switch on this value, not on the stored setting.
	/// </summary>
	internal ZaldeRel.Contracts.Enums.EFAMeasMultiChanelMode CurrentChanelMode;

	private IContainer components = null;

	/// <summary>
	/// One single-channel graph control per configured channel, built once in InitHelperArrays.
	/// Index i is channel i+1 and lines up with _helperSingelTabPages.
	/// </summary>
	private List<uctrMeasKanalEinzeln> _helperSingelMeasKanal;

	/// <summary>
	/// Tab pages that host the controls above. They are placed into tab_Meas only in single-channel
	/// mode.
	/// </summary>
	private List<TabPage> _helperSingelTabPages;

	/// <summary>
	/// True when the current start or stop came from an SPS entry point. While it is set, the start
	/// checks report failure by return value only and show no message boxes.
	/// </summary>
	private bool _isFromSps;

	/// <summary>
	/// Guard that lets EndeMessung tear down a run only once. StartMessung clears it and
	/// EndeMessung sets it.
	/// </summary>
	private bool _isMeasStoped = false;

	/// <summary>
	/// Summary file of the last logged run, taken from the worker at stop. Printing needs it to be
	/// non-null.
	/// </summary>
	private string? _lastSumFile;

	/// <summary>
	/// Non-null while a measurement run exists. IsMeasRunning and the start/stop logic test this
	/// field rather than the worker's own state.
	/// </summary>
	private QUAREBEXMeasCollectionWorkerThread? _meas;

	/// <summary>
	/// Created when a resize starts, and reset when the resize ends or when the form is first
	/// shown.
	/// </summary>
	private QUAREBEXUseWaitCursor? _waitCursor;

	/// <summary>
	/// Mouse position recorded when a drag control is pressed.
	/// </summary>
	private Point ptOriginal = Point.Empty;

	/// <summary>
	/// Shared repeat trigger from the device list settings. Its events are subscribed in Load and
	/// removed again in FormClosing.
	/// </summary>
	private QUAREBEXTriggerRepeat? _repeateTrigger;

	/// <summary>
	/// Form that opened this one; it is hidden once this form is shown.
	/// </summary>
	private Form? _CallForm;

	private TabControl tab_Meas;

	private TabPage tp_Einzelkanal;

	private TabPage tp_KanaeleUberlagert;

	private uctrlMeasKanalUeberlagert uctMeasKanalOverload;

	private TabPage tp_Mehrkanaldarstellung;

	private uctrlMeasKanalMehrkanal uctMeasMulti;

	private Button cmd_MeasStart;

	private Timer timSimulation;

	private CheckBox cbSimulation;

	private NumericUpDown nudTimerSim;

	private Timer timDemo;

	private Button cmd_Drucken;

	private StatusStrip statusStrip1;

	/// <summary>
	/// Shows the measurement timer's throttle-down text; it is cleared at load and at every start.
	/// </summary>
	private ToolStripStatusLabel lblThottelDown;

	/// <summary>
	/// Non-empty only while a start or stop trigger is configured. LoggerTriggerStateChanged
	/// ignores events while this label is empty.
	/// </summary>
	private ToolStripStatusLabel lblTriggerState;

	private ToolStripStatusLabel lblRepeatTriggerState;

	private ToolStripStatusLabel lblRepeatTriggerTimer;

	private ImageList imageList1;

	/// <summary>
	/// Filled by ShowDeviceList with one drag control per unassigned device channel and per active
	/// unassigned math output.
	/// </summary>
	private TableLayoutPanel tlpAvailableDevices;

	private GroupBox grpDragDropContainer;

	private Button cmdMeasStartOhneAufzeichnung;

	private Button cmdMeasStopp;

	private Button cmdDragDrop;

	/// <summary>
	/// Column 0 holds the drag-and-drop device panel and column 1 the tabs. A column-0 width of 0
	/// hides the panel.
	/// </summary>
	private TableLayoutPanel tableLayoutPanel1;

	private ToolStripStatusLabel lblMeasStatus;

	private Timer timCloseDeviceSelection;

	private ToolTip toolTip1;

	private Button cmdResetAll;

	private Button cmdTaraAll;

	/// <summary>
	/// The order matters. Controls must exist before UpdateLanguageUI sets their texts, and the
	/// helper arrays must exist before Load calls KonfigMeas. Drag events on the multi-graph view
	/// are wired here, while its DeleteGraph event is wired in Load.
	/// </summary>
	public frmMessbetrieb()
	{
		InitializeComponent();
		UpdateLanguageUI();
		InitHelperArrays();
		if (AppGlobal.ServerLogic != null && AppGlobal.ServerLogic is ZaldeRel.Contracts.IFAControlServerMeasurementFeedback)
		{
			_measurementFeedback = AppGlobal.ServerLogic as ZaldeRel.Contracts.IFAControlServerMeasurementFeedback;
		}
		uctMeasMulti.AllowDrop = true;
		uctMeasMulti.DragOver += UctMeasMulti_DragOver;
		uctMeasMulti.DragDrop += UctMeasMulti_DragDrop;
		// Forces the device panel closed after UpdateLanguageUI has toggled it. UpdateDragDropText
		// switches this width between 0 and 140.
		tableLayoutPanel1.ColumnStyles[0].Width = 0f;
		tableLayoutPanel1.ColumnStyles[1].Width = 100f;
		// The device-selection button starts enabled only for users who have the
		// channel-configuration right.
		cmdDragDrop.Enabled = AppSettings.App.UserCurrent.RightMeasConfigChanel;
	}

	/// <summary>
	/// Keeps the calling form so frmMessbetrieb_Shown can hide it.
	/// </summary>
	public frmMessbetrieb(Form caller)
		: this()
	{
		_CallForm = caller;
	}

	/// <summary>
	/// Accepts the drop as Copy when the payload is a ListViewItem, a device drag control or a math
	/// drag control, and refuses any other payload. Each later match simply sets Copy again.
	/// </summary>
	private void UctMeasMulti_DragOver(object? sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.None;
		ListViewItem listViewItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
		if (listViewItem != null)
		{
			e.Effect = DragDropEffects.Copy;
		}
		LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent uctrlDeviceDragDropControlParent = e.Data.GetData(typeof(LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent)) as LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent;
		if (uctrlDeviceDragDropControlParent != null)
		{
			e.Effect = DragDropEffects.Copy;
		}
		LordaNo.Meas.Konfig.uctrlMathDragDropControlParent uctrlMathDragDropControlParent = e.Data.GetData(typeof(LordaNo.Meas.Konfig.uctrlMathDragDropControlParent)) as LordaNo.Meas.Konfig.uctrlMathDragDropControlParent;
		if (uctrlMathDragDropControlParent != null)
		{
			e.Effect = DragDropEffects.Copy;
		}
	}

	/// <summary>
	/// Accepts only payloads that offer plain text.
	/// </summary>
	private void uctMeasMulti1_DragEnter(object sender, DragEventArgs e)
	{
		if (e.Data.GetDataPresent(DataFormats.Text))
		{
			e.Effect = DragDropEffects.Copy;
		}
		else
		{
			e.Effect = DragDropEffects.None;
		}
	}

	/// <summary>
	/// Starts a Copy drag of either the device drag control itself or the single selected ListView
	/// item. With zero or several selected items, no ListView drag starts. The last branch of
	/// UctMeasMulti_DragDrop reads the ListViewItem payload and expects port short name, device
	/// type name and channel string in sub-items 0, 1 and 2.
	/// </summary>
	private void ListView1_ItemDrag(object sender, ItemDragEventArgs e)
	{
		LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent uctrlDeviceDragDropControlParent = sender as LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent;
		if (uctrlDeviceDragDropControlParent != null)
		{
			uctrlDeviceDragDropControlParent.DoDragDrop(uctrlDeviceDragDropControlParent, DragDropEffects.Copy);
		}
		ListView listView = sender as ListView;
		ListViewItem listViewItem = null;
		if (listView != null)
		{
			if (listView.SelectedItems.Count == 1)
			{
				listViewItem = listView.SelectedItems[0];
			}
			if (listViewItem != null)
			{
				listView.DoDragDrop(listViewItem, DragDropEffects.Copy);
			}
		}
	}

	/// <summary>
	/// Handles a drop on the multi-graph view, with one independent branch per payload type. Each
	/// branch turns the cursor position into a grid cell and finds the dropped channel or math
	/// output. It then moves that graph assignment to the cell through a new settings edit
	/// controller, applies it with TakeOverMathSettings, and rebuilds the view with
	/// KonfigMeasMultiChanelMode and KonfigMeas. The device list is refreshed at the end unless a
	/// branch returned early.
	/// </summary>
	private void UctMeasMulti_DragDrop(object? sender, DragEventArgs e)
	{
		LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent uctrlDeviceDragDropControlParent = e.Data.GetData(typeof(LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent)) as LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent;
		LordaNo.Meas.Konfig.uctrlMathDragDropControlParent uctrlMathDragDropControlParent = e.Data.GetData(typeof(LordaNo.Meas.Konfig.uctrlMathDragDropControlParent)) as LordaNo.Meas.Konfig.uctrlMathDragDropControlParent;
		ListViewItem listViewItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
		if (uctrlDeviceDragDropControlParent != null)
		{
			// A drop on any control other than uctMeasMulti ends the handler without refreshing
			// the device list.
			if (!sender.Equals(uctMeasMulti))
			{
				return;
			}
			uctrlMeasKanalMehrkanal uctrlMeasKanalMehrkanal = (uctrlMeasKanalMehrkanal)sender;
			// Cursor.Position is in screen coordinates. Converting it to the grid panel's client
			// coordinates gives the point used for the cell lookup.
			Point nde = uctrlMeasKanalMehrkanal.tlp_Mehrkanal.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
			Control childAtPoint = uctrlMeasKanalMehrkanal.GetChildAtPoint(nde);
			// No control under the cursor means the drop missed every graph cell.
			if (childAtPoint == null)
			{
				return;
			}
			childAtPoint = childAtPoint.GetChildAtPoint(nde);
			Konfig.QUAREBEXMeasSettingsEditController instance = new Konfig.QUAREBEXMeasSettingsEditController();
			// Matches the port by short name, then the device by type name, then the channel whose
			// channel string equals the dragged one. Channel numbers here are 1-based.
			foreach (QUAREBEXPortBase port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
			{
				if (port.ShortName != uctrlDeviceDragDropControlParent.Port.ShortName)
				{
					continue;
				}
				foreach (QUAREBEXDeviceBase item in port.DevicesOnPortList)
				{
					if (item.DeviceTypeName != uctrlDeviceDragDropControlParent.Device.DeviceTypeName)
					{
						continue;
					}
					for (int num = 1; num < item.DeviceChanelsCount + 1; num++)
					{
						if (!item.IsChanelPossible(num))
						{
							continue;
						}
						if (item.MeasGetDeviceChanelString(num) != uctrlDeviceDragDropControlParent.Device.MeasGetDeviceChanelString(uctrlDeviceDragDropControlParent.Channel))
						{
							continue;
						}
						// The cell index is row-major: with 2 columns, row 1 and column 0 give
						// 1*2+0 = 2.
						Point? rowColIndex = GetRowColIndex(uctrlMeasKanalMehrkanal.tlp_Mehrkanal, nde);
						int num2 = rowColIndex.Value.Y * uctrlMeasKanalMehrkanal.tlp_Mehrkanal.ColumnCount;
						num2 += rowColIndex.Value.X;
						Konfig.QUAREBEXMeasSettingsEditController quareBexMeasSettingsEditController = new Konfig.QUAREBEXMeasSettingsEditController();
						// The channel's old graph placement is removed first. A new assignment is
						// then written at the target cell with the 0-based input number num-1.
						quareBexMeasSettingsEditController.RemoveGraphDeviceChanelAssignment(item, num - 1);
						quareBexMeasSettingsEditController.GraphAssignment[num2] = new Konfig.QUAREBEXMeasEditOutpuDeviceAssignment(num2);
						quareBexMeasSettingsEditController.GraphAssignment[num2].Device = item;
						quareBexMeasSettingsEditController.GraphAssignment[num2].InPutNo = num - 1;
						quareBexMeasSettingsEditController.GraphAssignment[num2].OutPutNo = num2;
						quareBexMeasSettingsEditController.TakeOverMathSettings();
						KonfigMeasMultiChanelMode();
						KonfigMeas(isFromSps: false);
						// Stops at the first matching channel of this device, while other devices
						// and ports are still scanned.
						break;
					}
				}
			}
		}
		// Math outputs are matched by name among the active entries of MathOutputSetting.
		if (uctrlMathDragDropControlParent != null)
		{
			if (!sender.Equals(uctMeasMulti))
			{
				return;
			}
			uctrlMeasKanalMehrkanal uctrlMeasKanalMehrkanal2 = (uctrlMeasKanalMehrkanal)sender;
			Point point = uctrlMeasKanalMehrkanal2.tlp_Mehrkanal.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
			Control childAtPoint2 = uctrlMeasKanalMehrkanal2.GetChildAtPoint(point);
			if (childAtPoint2 == null)
			{
				return;
			}
			childAtPoint2 = childAtPoint2.GetChildAtPoint(point);
			Konfig.QUAREBEXMeasSettingsEditController instance2 = new Konfig.QUAREBEXMeasSettingsEditController();
			// num3 counts every entry, active or not, so num3-1 is the entry's 0-based position in
			// MathOutputSetting.Values. A match at the third entry gives input number 2.
			int num3 = 0;
			foreach (IFAMathLogicOutputSettings fAMathLogicOutputSettings in instance2.MathOutputSetting.Values)
			{
				num3++;
				if (!fAMathLogicOutputSettings.IsActiv)
				{
					continue;
				}
				if (uctrlMathDragDropControlParent.Device.Name != fAMathLogicOutputSettings.Name)
				{
					continue;
				}
				string currentDeviceAssignment = instance2.GetCurrentDeviceAssignment(instance2.MathDevice, fAMathLogicOutputSettings.OutputNo);
				string currentDeviceAssignment2 = instance2.GetCurrentDeviceAssignment(instance2.MathDevice, uctrlMathDragDropControlParent.Device.OutputNo);
				Point? rowColIndex2 = GetRowColIndex(uctrlMeasKanalMehrkanal2.tlp_Mehrkanal, point);
				int num4 = rowColIndex2.Value.Y * uctrlMeasKanalMehrkanal2.tlp_Mehrkanal.ColumnCount;
				num4 += rowColIndex2.Value.X;
				Konfig.QUAREBEXMeasSettingsEditController quareBexMeasSettingsEditController2 = new Konfig.QUAREBEXMeasSettingsEditController();
				quareBexMeasSettingsEditController2.RemoveGraphDeviceChanelAssignment(quareBexMeasSettingsEditController2.MathDevice, num3 - 1);
				quareBexMeasSettingsEditController2.GraphAssignment[num4] = new Konfig.QUAREBEXMeasEditOutpuDeviceAssignment(num4);
				quareBexMeasSettingsEditController2.GraphAssignment[num4].Device = quareBexMeasSettingsEditController2.MathDevice;
				quareBexMeasSettingsEditController2.GraphAssignment[num4].InPutNo = num3 - 1;
				quareBexMeasSettingsEditController2.GraphAssignment[num4].OutPutNo = num4;
				quareBexMeasSettingsEditController2.TakeOverMathSettings();
				KonfigMeasMultiChanelMode();
				KonfigMeas(isFromSps: false);
				// Only the first active output with this name is moved.
				break;
			}
		}
		// ListView payloads carry port, device type and channel as sub-item texts.
		if (listViewItem != null)
		{
			if (!sender.Equals(uctMeasMulti))
			{
				return;
			}
			uctrlMeasKanalMehrkanal uctrlMeasKanalMehrkanal3 = (uctrlMeasKanalMehrkanal)sender;
			Point point2 = uctrlMeasKanalMehrkanal3.tlp_Mehrkanal.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
			Control childAtPoint3 = uctrlMeasKanalMehrkanal3.GetChildAtPoint(point2);
			if (childAtPoint3 == null)
			{
				return;
			}
			childAtPoint3 = childAtPoint3.GetChildAtPoint(point2);
			Konfig.QUAREBEXMeasSettingsEditController instance3 = new Konfig.QUAREBEXMeasSettingsEditController();
			foreach (QUAREBEXPortBase port2 in AppSettings.GeraeteListe.PortDeviceListe.Ports)
			{
				if (port2.ShortName != listViewItem.SubItems[0].Text)
				{
					continue;
				}
				foreach (QUAREBEXDeviceBase item2 in port2.DevicesOnPortList)
				{
					if (item2.DeviceTypeName != listViewItem.SubItems[1].Text)
					{
						continue;
					}
					for (int num5 = 1; num5 < item2.DeviceChanelsCount + 1; num5++)
					{
						if (!item2.IsChanelPossible(num5))
						{
							continue;
						}
						if (listViewItem.SubItems[2].Text != item2.MeasGetDeviceChanelString(num5))
						{
							continue;
						}
						Point? rowColIndex3 = GetRowColIndex(uctrlMeasKanalMehrkanal3.tlp_Mehrkanal, point2);
						int num6 = rowColIndex3.Value.Y * uctrlMeasKanalMehrkanal3.tlp_Mehrkanal.ColumnCount;
						num6 += rowColIndex3.Value.X;
						Konfig.QUAREBEXMeasSettingsEditController quareBexMeasSettingsEditController3 = new Konfig.QUAREBEXMeasSettingsEditController();
						quareBexMeasSettingsEditController3.RemoveGraphDeviceChanelAssignment(item2, num6);
						quareBexMeasSettingsEditController3.GraphAssignment[num6] = new Konfig.QUAREBEXMeasEditOutpuDeviceAssignment(num6);
						quareBexMeasSettingsEditController3.GraphAssignment[num6].Device = item2;
						quareBexMeasSettingsEditController3.GraphAssignment[num6].InPutNo = num5 - 1;
						quareBexMeasSettingsEditController3.GraphAssignment[num6].OutPutNo = num6;
						quareBexMeasSettingsEditController3.TakeOverMathSettings();
						KonfigMeasMultiChanelMode();
						KonfigMeas(isFromSps: false);
						break;
					}
				}
			}
		}
		// Rebuilds the panel so a just-assigned channel no longer appears in it.
		ShowDeviceList();
	}

	/// <summary>
	/// Removes the graph whose delete button was pressed, identified by the device and input
	/// channel of its first logger. For a math device, the output's 1-based OutputGraph number also
	/// clears the grid cell at index OutputGraph-1. For other devices, removing the channel
	/// assignment is enough. The view is then rebuilt and the device list refreshed, so the channel
	/// becomes draggable again.
	/// </summary>
	private void UctMeasMulti_DeleteGraph(object? sender, EventArgs e)
	{
		Konfig.QUAREBEXMeasSettingsEditController instance = new Konfig.QUAREBEXMeasSettingsEditController();
		IFADevice device = ((LordaNo.Meas.Grafen.uctrGraph2)sender).Logger[0].Device;
		int inputChanel = ((LordaNo.Meas.Grafen.uctrGraph2)sender).Logger[0].ChanelMapping.InputChanel;
		if (device.GetType() == typeof(QUAREBEXMathLogicDevice))
		{
			int num = ((QUAREBEXMathLogicDevice)device).CurrentMathOutputSetting[inputChanel].OutputGraph;
			instance.RemoveGraphDeviceChanelAssignment(device, inputChanel);
			instance.GraphAssignment[num - 1].ClearDeviceAssignment();
		}
		else
		{
			instance.RemoveGraphDeviceChanelAssignment(device, inputChanel);
		}
		instance.TakeOverMathSettings();
		KonfigMeasMultiChanelMode();
		KonfigMeas(isFromSps: false);
		ShowDeviceList();
	}

	/// <summary>
	/// Returns the (column, row) cell that contains a point in client coordinates, or null when the
	/// point lies right of or below the panel. Each axis is walked from the far end, subtracting
	/// column widths or row heights until the remaining extent is no more than the coordinate; the
	/// cell is the index after the stop. Example: widths {100, 200}, panel width 300, X = 150
	/// reduces 300 to 100, stops at index 0 and gives column 1. With X = 50 both widths are
	/// subtracted, giving column 0.
	/// </summary>
	private Point? GetRowColIndex(TableLayoutPanel tlp, Point point)
	{
		if (point.X > tlp.Width || point.Y > tlp.Height)
		{
			return null;
		}
		int num = tlp.Width;
		int num2 = tlp.Height;
		int[] columnWidths = tlp.GetColumnWidths();
		int num3;
		for (num3 = columnWidths.Length - 1; num3 >= 0 && point.X < num; num3--)
		{
			num -= columnWidths[num3];
		}
		int num4 = num3 + 1;
		int[] rowHeights = tlp.GetRowHeights();
		for (num3 = rowHeights.Length - 1; num3 >= 0 && point.Y < num2; num3--)
		{
			num2 -= rowHeights[num3];
		}
		int num5 = num3 + 1;
		return new Point(num4, num5);
	}

	/// <summary>
	/// Creates one tab page and one docked single-channel graph control per configured channel,
	/// with tabs labelled 1 to MeasChanels. They are built once and reused by every single-channel
	/// layout; KonfigMeas removes the pages of unmapped channels from tab_Meas.
	/// </summary>
	private void InitHelperArrays()
	{
		_helperSingelTabPages = new List<TabPage>();
		_helperSingelMeasKanal = new List<uctrMeasKanalEinzeln>();
		for (int i = 0; i < AppSettings.App.MeasChanels; i++)
		{
			TabPage tabPage = new TabPage();
			tabPage.Text = (i + 1).ToString();
			tabPage.UseVisualStyleBackColor = true;
			uctrMeasKanalEinzeln uctrMeasKanalEinzeln = new uctrMeasKanalEinzeln();
			((Control)uctrMeasKanalEinzeln).Visible = true;
			uctrMeasKanalEinzeln.IsVisible = true;
			uctrMeasKanalEinzeln.IsInMultiChanel = false;
			tabPage.Controls.Add((Control)(object)uctrMeasKanalEinzeln);
			((Control)uctrMeasKanalEinzeln).Dock = DockStyle.Fill;
			_helperSingelTabPages.Add(tabPage);
			_helperSingelMeasKanal.Add(uctrMeasKanalEinzeln);
		}
	}

	/// <summary>
	/// Returns the smallest rectangle that covers all screens, using the minimum left and top and
	/// the maximum right and bottom of their bounds. Screens at (0,0,1920,1080) and
	/// (1920,0,1920,1080) give (0,0)-(3840,1080).
	/// </summary>
	private static Rectangle GetDesktopBounds()
	{
		int num = int.MaxValue;
		int num2 = int.MaxValue;
		int num3 = int.MinValue;
		int num4 = int.MinValue;
		Screen[] allScreens = Screen.AllScreens;
		foreach (Screen screen in allScreens)
		{
			if (screen.Bounds.Left < num)
			{
				num = screen.Bounds.Left;
			}
			if (screen.Bounds.Top < num2)
			{
				num2 = screen.Bounds.Top;
			}
			if (screen.Bounds.Right > num3)
			{
				num3 = screen.Bounds.Right;
			}
			if (screen.Bounds.Bottom > num4)
			{
				num4 = screen.Bounds.Bottom;
			}
		}
		return Rectangle.FromLTRB(num, num2, num3, num4);
	}

	/// <summary>
	/// Finds the screen that contains or is nearest to the point, and compares the point only
	/// against that screen's right and bottom working-area edges.
	/// </summary>
	private static bool IsPointVisibleOnScreen(Point pos)
	{
		Screen screen = Screen.FromPoint(pos);
		Rectangle workingArea = screen.WorkingArea;
		if (workingArea.Right >= pos.X && workingArea.Bottom >= pos.Y)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Restores the saved position and size only when the saved location passes
	/// IsPointVisibleOnScreen, then lets CheckBounds adjust the form. tab_Meas stays hidden while
	/// the layout and bindings are built, so half-configured graphs are not drawn. The simulation
	/// controls appear only in the developer version.
	/// </summary>
	private void frmMessbetrieb_Load(object sender, EventArgs e)
	{
		Point measFormLocation = AppSettings.User.MeasFormLocation;
		Size measFormSize = AppSettings.User.MeasFormSize;
		if (IsPointVisibleOnScreen(measFormLocation))
		{
			base.Location = measFormLocation;
			base.Size = measFormSize;
		}
		lblThottelDown.Text = "";
		QUAREBEXCheckBounds.CheckBounds(this);
		_repeateTrigger = AppSettings.GeraeteListe.MeasChanel_All_TriggerRepeat;
		// These handlers let the shared repeat trigger restart runs and update the countdown
		// label.
		_repeateTrigger.RepeatTriggerFired += MeasRepeatTriggerFired;
		_repeateTrigger.RepeatTriggerCoundDownEvent += MeasRepeatTriggerCoundDownEvent;
		tab_Meas.Visible = false;
		KonfigMeasMultiChanelMode();
		KonfigMeas(isFromSps: false);
		tab_Meas.Visible = true;
		if (AppSettings.App.IsEntwicklerVersion)
		{
			cbSimulation.Visible = true;
			nudTimerSim.Visible = true;
		}
		ShowDeviceList();
		uctMeasMulti.DeleteGraph += UctMeasMulti_DeleteGraph;
		ShowMeasStatus();
	}

	/// <summary>
	/// Clears the panel and lists each device channel that is possible, has no graph channel number
	/// (MeasGrafChanel_Nr is 0 or less) and belongs to a device without math channel mappings. It
	/// then adds each active math output that has no graph (OutputGraph is 0 or less). Each entry
	/// gets mouse-down handlers on itself and on all its descendants, so a press anywhere on it
	/// starts a drag.
	/// </summary>
	private void ShowDeviceList()
	{
		Konfig.QUAREBEXMeasSettingsEditController instance = new Konfig.QUAREBEXMeasSettingsEditController();
		tlpAvailableDevices.Controls.Clear();
		foreach (QUAREBEXPortBase port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
		{
			foreach (QUAREBEXDeviceBase item in port.DevicesOnPortList)
			{
				for (int i = 1; i < item.DeviceChanelsCount + 1; i++)
				{
					// Channel numbers are 1-based, so MeasGrafChanel_Nr is read at index i-1.
					if (!item.IsChanelPossible(i) || item.MeasGrafChanel_Nr[i - 1] > 0 || item.MeasMathChanelsMapping.Count > 0)
					{
						continue;
					}
					Konfig.uctrlDeviceDragDropControlParent uctrlDeviceDragDropControlParent = new Konfig.uctrlDeviceDragDropControlParent();
					uctrlDeviceDragDropControlParent.Device = item;
					uctrlDeviceDragDropControlParent.Port = port;
					uctrlDeviceDragDropControlParent.Channel = i;
					uctrlDeviceDragDropControlParent.MouseDown += PanPanel_MouseDown;
					initControlsRecursive(uctrlDeviceDragDropControlParent.Controls);
					tlpAvailableDevices.Controls.Add(uctrlDeviceDragDropControlParent);
				}
			}
		}
		foreach (IFAMathLogicOutputSettings value in instance.MathOutputSetting.Values)
		{
			if (value.IsActiv && value.OutputGraph <= 0)
			{
				Konfig.uctrlMathDragDropControlParent uctrlMathDragDropControlParent = new Konfig.uctrlMathDragDropControlParent();
				uctrlMathDragDropControlParent.Device = value;
				uctrlMathDragDropControlParent.MouseDown += PanPanel_MouseDown;
				initControlsRecursive(uctrlMathDragDropControlParent.Controls);
				tlpAvailableDevices.Controls.Add(uctrlMathDragDropControlParent);
			}
		}
	}

	/// <summary>
	/// Recursively hooks every nested child, so a press on an inner label still reaches
	/// PanPanel_MouseDown. ShowDeviceList creates new drag controls on each call, so handlers are
	/// not stacked onto old ones.
	/// </summary>
	private void initControlsRecursive(Control.ControlCollection controls)
	{
		foreach (Control item in controls)
		{
			item.MouseDown += delegate(object? sender, MouseEventArgs e)
			{
				PanPanel_MouseDown(sender, e);
			};
			initControlsRecursive(item.Controls);
		}
	}

	/// <summary>
	/// Climbs the parent chain and returns the nearest ancestor whose exact runtime type is one of
	/// the two drag control types. Returns null when the chain ends without one.
	/// </summary>
	private static Control? findControlParent(Control theControl)
	{
		Control control = null;
		if (theControl.Parent != null)
		{
			if (theControl.Parent.GetType() == typeof(LordaNo.Meas.Konfig.uctrlDeviceDragDropControlParent) || theControl.Parent.GetType() == typeof(LordaNo.Meas.Konfig.uctrlMathDragDropControlParent))
			{
				control = theControl.Parent;
			}
			else
			{
				control = findControlParent(theControl.Parent);
			}
		}
		else
		{
			control = null;
		}
		return control;
	}

	/// <summary>
	/// Records the press position, allows drops on the device panel, and starts a drag of the
	/// enclosing drag control. If the pressed control is the drag control itself, no ancestor
	/// matches and the sender is dragged instead. DoDragDrop blocks until the drop completes.
	/// </summary>
	private void PanPanel_MouseDown(object? sender, MouseEventArgs e)
	{
		ptOriginal = new Point(e.X, e.Y);
		tlpAvailableDevices.AllowDrop = true;
		Control? control = findControlParent((Control)sender) ?? (Control)sender;
		control.DoDragDrop(control, DragDropEffects.All);
	}

	/// <summary>
	/// Stops the repeat trigger before ending the run, so the trigger cannot start a new one. The
	/// run is then ended with forceEnd, so EndeMessung does not rearm the trigger. Graph controls
	/// and tab pages are disposed, and each logger is unsubscribed, disposed and removed from the
	/// controller's array. The form position and size are saved for the next Load.
	/// </summary>
	private void frmMessbetrieb_FormClosing(object sender, FormClosingEventArgs e)
	{
		_repeateTrigger.Stop();
		_repeateTrigger.RepeatTriggerFired -= MeasRepeatTriggerFired;
		_repeateTrigger.RepeatTriggerCoundDownEvent -= MeasRepeatTriggerCoundDownEvent;
		timSimulation.Enabled = false;
		EndeMessung(isFromSps: false, forceEnd: true, null);
		foreach (uctrMeasKanalEinzeln item in _helperSingelMeasKanal)
		{
			((Component)item).Dispose();
		}
		((Component)(object)uctMeasMulti).Dispose();
		((Component)(object)uctMeasKanalOverload).Dispose();
		foreach (TabPage item2 in _helperSingelTabPages)
		{
			item2.Dispose();
		}
		for (int j = 0; j < _measController.MeasChanelLogger.Length; j++)
		{
			if (_measController.MeasChanelLogger[j] != null)
			{
				_measController.MeasChanelLogger[j].OnTriggerStateChanged -= LoggerTriggerStateChanged;
				_measController.MeasChanelLogger[j].Dispose();
				_measController.MeasChanelLogger[j] = null;
			}
		}
		AppSettings.User.MeasFormLocation = base.Location;
		AppSettings.User.MeasFormSize = base.Size;
		Application.DoEvents();
	}

	/// <summary>
	/// Ends a wait cursor still left from a resize, and hides the calling form once this one is
	/// visible.
	/// </summary>
	private void frmMessbetrieb_Shown(object sender, EventArgs e)
	{
		if (_waitCursor != null)
		{
			_waitCursor.Reset();
		}
		if (_CallForm != null)
		{
			_CallForm.Visible = false;
		}
	}

	/// <summary>
	/// Suspends multi-graph redraws while the user drags the window size; ResizeEnd resumes them.
	/// </summary>
	private void frmMessbetrieb_ResizeBegin(object sender, EventArgs e)
	{
		_waitCursor = new QUAREBEXUseWaitCursor(this, this);
		uctMeasMulti.BeginUpdate();
	}

	private void frmMessbetrieb_ResizeEnd(object sender, EventArgs e)
	{
		if (_waitCursor != null)
		{
			_waitCursor.Reset();
			_waitCursor.Dispose();
		}
		uctMeasMulti.EndUpdate();
	}

	/// <summary>
	/// Shows the measurement options dialog. On OK, the layout and bindings are rebuilt with the
	/// tabs hidden, and start is enabled only when the new controller has port reader jobs. The
	/// device list is refreshed either way.
	/// </summary>
	private void cmdOk_Click(object sender, EventArgs e)
	{
		QUAREBEXUseWaitCursor quareBexUseWaitCursor = new QUAREBEXUseWaitCursor(this, cmdOk);
		frmMessbetriebOptionen frmMessbetriebOptionen = new frmMessbetriebOptionen();
		if (frmMessbetriebOptionen.ShowDialog() == DialogResult.OK)
		{
			tab_Meas.Visible = false;
			KonfigMeasMultiChanelMode();
			KonfigMeas(isFromSps: false);
			cmd_MeasStart.Enabled = _measController.MeasPortReaderJobs.Count > 0;
			tab_Meas.Visible = true;
		}
		ShowDeviceList();
		quareBexUseWaitCursor.Reset();
	}

	/// <summary>
	/// KeyPreview is set in InitializeComponent, so these function keys reach the form before the
	/// focused control. PerformClick raises Click only on an enabled, visible button, so a shortcut
	/// does nothing while its button is disabled.
	/// </summary>
	private void frmMessbetrieb_KeyDown(object? sender, KeyEventArgs e)
	{
		switch (e.KeyData)
		{
		case Keys.F4:
			cmdMeasStartOhneAufzeichnung.PerformClick();
			break;
		case Keys.F5:
			cmd_MeasStart.PerformClick();
			break;
		case Keys.F8:
			cmdMeasStopp.PerformClick();
			break;
		case Keys.F6:
			cmdResetAll.PerformClick();
			break;
		case Keys.F7:
			cmdTaraAll.PerformClick();
			break;
		}
	}

	private void cmd_MeasStart_Click(object sender, EventArgs e)
	{
		HandleMessungStarten(saveMeasdata: true, start: true);
	}

	private void cmdMeasStartOhneAufzeichnung_Click(object sender, EventArgs e)
	{
		HandleMessungStarten(saveMeasdata: false, start: true);
	}

	private void cmdMeasStopp_Click(object sender, EventArgs e)
	{
		HandleMessungStarten(saveMeasdata: false, start: false);
	}

	/// <summary>
	/// Shared handler of the start, start-without-logging and stop buttons; it first collapses the
	/// device panel. A start request while no worker exists and no repeat trigger runs starts a
	/// measurement. Every other case stops, including a start click during a running measurement.
	/// The repeat trigger is stopped, the run is ended with forceEnd, the UI is re-enabled, and
	/// printing is offered only if a summary file exists.
	/// </summary>
	private void HandleMessungStarten(bool saveMeasdata, bool start)
	{
		if (tableLayoutPanel1.ColumnStyles[0].Width != 0f)
		{
			tableLayoutPanel1.ColumnStyles[0].Width = 0f;
		}
		SaveMeasdata = saveMeasdata;
		if (_meas == null && !_repeateTrigger.IsRunning && start)
		{
			StartMessung(isFromSps: false, SaveMeasdata);
			return;
		}
		if (_repeateTrigger.IsRunning)
		{
			_repeateTrigger.Stop();
			// Application.DoEvents keeps processing messages while waiting for IsRunning to turn
			// false.
			while (_repeateTrigger.IsRunning)
			{
				Application.DoEvents();
			}
		}
		if (_meas != null)
		{
			EndeMessung(isFromSps: false, forceEnd: true, null);
		}
		while (_meas != null)
		{
			Application.DoEvents();
		}
		SetGuiEnabledeStateElements(enabledState: true);
		cmd_Drucken.Enabled = _lastSumFile != null;
	}

	/// <summary>
	/// Prints the protocol of the last logged run. Which graphs are used depends on
	/// CurrentChanelMode: every multi-graph cell, the one overlaid graph, or one graph per
	/// configured channel. A graph's zoom is frozen if the user zoomed or panned it and set to
	/// automatic otherwise. GrafenMode is overwritten for each graph, so the last graph decides it.
	/// A single-page printout uses the measurement files; otherwise a list printout is used.
	/// </summary>
	private void cmd_Drucken_Click(object sender, EventArgs e)
	{
		QUAREBEXUseWaitCursor quareBexUseWaitCursor = new QUAREBEXUseWaitCursor(this, (sender as Button)!);
		if (!LordaNo.Print.CPrintBase.CheckPrinter(true))
		{
			quareBexUseWaitCursor.Reset();
			return;
		}
		uctrGraph2[] array;
		switch (CurrentChanelMode)
		{
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_1:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf3_1:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf3_2:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf45:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf6665:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafParameter:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2_AndMathAndLogic:
			array = uctMeasMulti.Chanel_Grafs;
			break;
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafOverride4:
			array = new uctrGraph2[1] { uctMeasKanalOverload.Chanel_Grafs };
			break;
		case Contracts.Enums.EFAMeasMultiChanelMode.Einzelkaele:
			array = new uctrGraph2[AppSettings.App.MeasChanels];
			for (int i = 0; i < AppSettings.App.MeasChanels; i++)
			{
				array[i] = _helperSingelMeasKanal[i].Chanel_Grafs;
			}
			break;
		default:
			quareBexUseWaitCursor.Reset();
			// Any other mode resets the cursor and is rejected with an exception.
			throw new NotSupportedException(CurrentChanelMode.ToString());
		}
		LordaNo.Print.PrintOptions printOptions = new LordaNo.Print.PrintOptions();
		printOptions.DialogMode = LordaNo.Print.PrintDialogMode.Protocol;
		printOptions.IsAuswahlEnabled = false;
		printOptions.IsGrafenModeParameter = true;
		printOptions.ZoomCount = array.Length;
		printOptions.ZoomParameter = new QUAREBEXChartZoomEx[printOptions.ZoomCount];
		for (int j = 0; j < array.Length; j++)
		{
			QUAREBEXChartZoomEx zoomEx = array[j].ZoomEx;
			if (array[j].zGraph.GraphPane.IsZoomed || array[j].IsPan)
			{
				printOptions.GrafenMode = LordaNo.Print.PrintGrafenMode.Parameter;
				zoomEx.IsAutoZoomX = false;
				zoomEx.IsAutoZoomY = false;
				zoomEx.IsAutoZoomWithSetpoints = false;
			}
			else
			{
				printOptions.GrafenMode = LordaNo.Print.PrintGrafenMode.AutoWithoutSetpoints;
				zoomEx.IsAutoZoomX = true;
				zoomEx.IsAutoZoomY = true;
				zoomEx.IsAutoZoomWithSetpoints = false;
			}
			printOptions.ZoomParameter[j] = zoomEx;
		}
		LordaNo.Print.frmPrintSettingsMeasProtocol frmPrintSettingsMeasProtocol = new LordaNo.Print.frmPrintSettingsMeasProtocol(printOptions);
		if (frmPrintSettingsMeasProtocol.ShowDialog() != DialogResult.OK)
		{
			quareBexUseWaitCursor.Reset();
			return;
		}
		printOptions = frmPrintSettingsMeasProtocol.PrintOptions;
		List<QUAREBEXMeasArchivSumFile> list = new List<QUAREBEXMeasArchivSumFile>
		{
			new QUAREBEXMeasArchivSumFile(_lastSumFile)
		};
		list = Archiv.QUAREBEXMeasProtokollArchiv.LoadSumProtocolDataFiles(list);
		if (list == null)
		{
			return;
		}
		LordaNo.Print.CPrintBase cPrintBase;
		if (printOptions.Funktion == LordaNo.Print.PrintFunktionAuswahl.Einzelseite)
		{
			List<QUAREBEXMeasArchivMeasFile> measFiles = Archiv.QUAREBEXMeasProtokollArchiv.GetArchivMeasFileObjects(list);
			cPrintBase = new LordaNo.Print.CPrintMeasProtocol_Page(this, measFiles, printOptions);
		}
		else
		{
			bool flag = false;
			// More than 11 protocol files, that is 12 or more, selects the 12-entry list printer.
			if (list != null && list.Count > 0 && list[0].ProtocolFiles != null && list[0].ProtocolFiles.Count > 11)
			{
				flag = true;
			}
			if (!flag)
			{
				cPrintBase = new LordaNo.Print.CPrintMeasProtocol_List(this, list, printOptions);
			}
			else
			{
				cPrintBase = new LordaNo.Print.CPrintMeasProtocol12_List(this, list, printOptions);
			}
		}
		cPrintBase.Print();
		quareBexUseWaitCursor.Reset();
	}

	/// <summary>
	/// Opens the help entry stored under the HELP_Meas key.
	/// </summary>
	private void cmdHelp_Click(object sender, EventArgs e)
	{
		QUAREBEXUseWaitCursor quareBexUseWaitCursor = new QUAREBEXUseWaitCursor(this, (Control)(sender as Button));
		AppSettings.ShowHelpRes(this, "HELP_Meas");
		quareBexUseWaitCursor.Reset();
	}

	/// <summary>
	/// Runs on each timDemo tick (the interval is 1000 ms, set in InitializeComponent) while a demo
	/// is active. When DemoPeriodAddSeconds reports the period as used up, the timer stops, the run
	/// is stopped through the stop button, and the end message is shown.
	/// </summary>
	private void timDemo_Tick(object? sender, EventArgs e)
	{
		if (DemoMode != null)
		{
			if (!DemoMode.DemoPeriodAddSeconds())
			{
				timDemo.Enabled = false;
				cmdMeasStopp.PerformClick();
				ShowDemoEnde();
			}
		}
	}

	/// <summary>
	/// Builds a default channel assignment from scratch. It clears all setpoints, then walks ports
	/// and devices and gives each possible channel of each licensed device the next consecutive
	/// graph channel number, until MeasChanels numbers are used. Zoom, setpoint and visualisation
	/// defaults are written at the same index. The number of channels then picks the stored
	/// multi-channel mode. Returns false only when there are no devices at all.
	/// </summary>
	public bool KonfigMeasAuto()
	{
		int num = 0;
		int num2 = 0;
		Contracts.License.EFALicensState eFALicensState = Contracts.License.EFALicensState.NotInitalized;
		bool flag = false;
		bool flag2 = false;
		bool flag3 = false;
		bool flag4 = false;
		bool flag5 = false;
		bool flag6 = false;
		bool flag7 = false;
		bool flag8 = false;
		Contracts.DataTyps.QUAREBEXChanelSetPoint[][] measChanelSetpoints = AppSettings.GeraeteListe.MeasChanelSetpoints;
		foreach (Contracts.DataTyps.QUAREBEXChanelSetPoint[] array in measChanelSetpoints)
		{
			Contracts.DataTyps.QUAREBEXChanelSetPoint[] array2 = array;
			foreach (Contracts.DataTyps.QUAREBEXChanelSetPoint quareBexChanelSetPoint in array2)
			{
				quareBexChanelSetPoint.Modi = Contracts.Enums.EFAChanelSetPointsModi.NO_SETPOINT;
				quareBexChanelSetPoint.Value = 0f;
			}
		}
		// num counts the devices on the scanned ports, and num2 counts the graph channels handed
		// out so far; num2 never exceeds MeasChanels.
		foreach (QUAREBEXPortBase port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
		{
			if (num2 == AppSettings.App.MeasChanels)
			{
				break;
			}
			num += port.DevicesOnPortList.Count;
			foreach (QUAREBEXDeviceBase item in port.DevicesOnPortList)
			{
				if (num2 == AppSettings.App.MeasChanels)
				{
					// Assigning the property to itself runs its setter without changing the
					// mapping list.
					item.MeasGraphChanelsMapping = item.MeasGraphChanelsMapping;
					continue;
				}
				// The license is read twice: once for its state, and once to store the whole
				// license object on the device.
				eFALicensState = AppSettings.App.Licens.GetLicens(item.DeviceTyp).License;
				item.MeasLicens = AppSettings.App.Licens.GetLicens(item.DeviceTyp);
				// Each of these license states admits one device per scan: ProdukLicens1 and
				// ProdukLicens2 by state alone, and the Freigabeschein states once per listed
				// device type name. The flags persist across ports, so a second such device on any
				// port breaks out of that port's device loop. That device and the rest of its port
				// are skipped, but later ports are still scanned.
				if (eFALicensState == Contracts.License.EFALicensState.ProdukLicens1 && flag2)
				{
					break;
				}
				if (eFALicensState == Contracts.License.EFALicensState.ProdukLicens1 && !flag2)
				{
					flag2 = true;
				}
				if (eFALicensState == Contracts.License.EFALicensState.ProdukLicens2 && flag)
				{
					break;
				}
				if (eFALicensState == Contracts.License.EFALicensState.ProdukLicens2 && !flag)
				{
					flag = true;
				}
				if (item.DeviceTypeName == "8625" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_Freigabeschein && flag5)
				{
					break;
				}
				if (item.DeviceTypeName == "8625" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_Freigabeschein && !flag5)
				{
					flag5 = true;
				}
				if (item.DeviceTypeName == "8630" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_Freigabeschein && flag6)
				{
					break;
				}
				if (item.DeviceTypeName == "8630" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_Freigabeschein && !flag6)
				{
					flag6 = true;
				}
				if (item.DeviceTypeName == "8631" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_Freigabeschein && flag3)
				{
					break;
				}
				if (item.DeviceTypeName == "8631" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_Freigabeschein && !flag3)
				{
					flag3 = true;
				}
				if (item.DeviceTypeName == "8655" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_input_Freigabeschein && flag7)
				{
					break;
				}
				if (item.DeviceTypeName == "8655" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_input_Freigabeschein && !flag7)
				{
					flag7 = true;
				}
				if (item.DeviceTypeName == "8656" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_input_Freigabeschein && flag8)
				{
					break;
				}
				if (item.DeviceTypeName == "8656" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_input_Freigabeschein && !flag8)
				{
					flag8 = true;
				}
				if (item.DeviceTypeName == "8661" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_input_Freigabeschein && flag4)
				{
					break;
				}
				if (item.DeviceTypeName == "8661" && eFALicensState == Contracts.License.EFALicensState.ProdukLicens_input_Freigabeschein && !flag4)
				{
					flag4 = true;
				}
				// Devices without an initialised license get no graph channels.
				if (eFALicensState == Contracts.License.EFALicensState.NotInitalized)
				{
					item.MeasGraphChanelsMapping = item.MeasGraphChanelsMapping;
					continue;
				}
				// Devices that deliver online data keep their data; all others are reinitialised
				// before mapping.
				if (!item.IsMeasOnlineDataFromDevice)
				{
					item.InitMeasData();
				}
				for (int j = 0; j < item.DeviceChanelsCount; j++)
				{
					if (!item.IsChanelPossible(j + 1))
					{
						continue;
					}
					// Maps device input j (0-based) to graph channel num2. If the device is first
					// and its first three inputs are all possible, the third input becomes graph
					// channel 2.
					Contracts.DataTyps.QUAREBEXMeasDeviceInputOutputChanels measChanel = new Contracts.DataTyps.QUAREBEXMeasDeviceInputOutputChanels(j, num2, false);
					num2++;
					item.MeasGraphChanelsMapping.Add(measChanel);
					// The scale-support array is indexed 1-based. The zoom, setpoint and
					// visualisation arrays use num2-1 after the increment, which is the channel
					// just assigned.
					if (item.IsSupportMeasReadScaleValueChanel[j + 1])
					{
						AppSettings.GeraeteListe.MeasGraphChanelZoom[num2 - 1].IsAutoZoom = false;
						AppSettings.GeraeteListe.MeasGraphChanelZoom[num2 - 1].IsHasToReadFromDevice = true;
					}
					else
					{
						AppSettings.GeraeteListe.MeasGraphChanelZoom[num2 - 1].IsAutoZoom = true;
						AppSettings.GeraeteListe.MeasGraphChanelZoom[num2 - 1].IsHasToReadFromDevice = false;
					}
					if (item.IsSupportMeasReadSetpointsValues)
					{
						AppSettings.GeraeteListe.MeasChanelSetpointsModi[num2 - 1].Modi = Contracts.Enums.EFAChanelSetPointModi.Auto;
					}
					AppSettings.GeraeteListe.MeasChanelVisuMode[num2 - 1].Modi = AppSettings.App.MeasDefVisuMode.Modi;
					if (item.IsMeasOnlineDataFromDevice)
					{
						item.SetOnlineDeviceDatenToAppSettings(measChanel);
					}
					// Leaves this device once the channel limit is reached; the checks above then
					// skip every remaining device.
					if (num2 == AppSettings.App.MeasChanels)
					{
						break;
					}
				}
				item.MeasGraphChanelsMapping = item.MeasGraphChanelsMapping;
			}
		}
		// Chooses the layout from the channel count: 0 or 1 gives single channels, 2 MultiGraf2_1,
		// 3 MultiGraf2_2, 4 MultiGraf45, 5–6 MultiGraf6665, 7–16 MultiGrafParameter, and more than
		// 16 MultiGraf2_2_AndMathAndLogic.
		switch (num2)
		{
		case 0:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.Einzelkaele;
			// Only the case of no channels and no devices fails. Devices without usable channels
			// still return true, in single-channel mode.
			if (num == 0)
			{
				return false;
			}
			break;
		case 1:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.Einzelkaele;
			break;
		case 2:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_1;
			break;
		case 3:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2;
			break;
		case 4:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf45;
			break;
		case 5:
		case 6:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf6665;
			break;
		case 7:
		case 8:
		case 9:
		case 10:
		case 11:
		case 12:
		case 13:
		case 14:
		case 15:
		case 16:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafParameter;
			break;
		default:
			AppSettings.GeraeteListe.MeasChanelMultiMode = Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2_AndMathAndLogic;
			break;
		}
		return true;
	}

	/// <summary>
	/// Rebuilds tab_Meas for the stored channel mode and records that mode in CurrentChanelMode.
	/// Single-channel mode shows the prebuilt per-channel pages with narrow fixed-width tabs.
	/// Overlay mode shows one shared page and hides the Tara and Reset buttons. Every multi-graph
	/// variant shows the grid page. Any other mode throws before CurrentChanelMode changes.
	/// </summary>
	public bool KonfigMeasMultiChanelMode()
	{
		Contracts.Enums.EFAMeasMultiChanelMode measChanelMultiMode = AppSettings.GeraeteListe.MeasChanelMultiMode;
		tab_Meas.TabPages.Clear();
		tab_Meas.SizeMode = TabSizeMode.Normal;
		cmdTaraAll.Visible = measChanelMultiMode != Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafOverride4;
		cmdResetAll.Visible = measChanelMultiMode != Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafOverride4;
		switch (measChanelMultiMode)
		{
		case Contracts.Enums.EFAMeasMultiChanelMode.Einzelkaele:
			tab_Meas.SizeMode = TabSizeMode.Fixed;
			// 28 is the fixed tab width; the current tab height is kept.
			tab_Meas.ItemSize = new Size(28, tab_Meas.ItemSize.Height);
			tab_Meas.TabPages.AddRange(_helperSingelTabPages.ToArray());
			break;
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafOverride4:
			tab_Meas.TabPages.Add(tp_KanaeleUberlagert);
			break;
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_1:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf3_1:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf3_2:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf45:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf6665:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafParameter:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2_AndMathAndLogic:
			cmdDragDrop.Visible = true;
			tab_Meas.TabPages.Add(tp_Mehrkanaldarstellung);
			break;
		default:
			throw new NotImplementedException(measChanelMultiMode.ToString());
		}
		CurrentChanelMode = measChanelMultiMode;
		return true;
	}

	/// <summary>
	/// Reconfigures the measurement from the current settings. It checks the license (an
	/// interactive check may create a demo), replaces _measController with a newly initialised one,
	/// and prepares each logger's device and tara. It then binds loggers and styles to the graph
	/// controls of CurrentChanelMode. KonfigMeasMultiChanelMode must have run before, so that
	/// CurrentChanelMode and the tabs agree.
	/// </summary>
	public bool KonfigMeas(bool isFromSps)
	{
		_isFromSps = isFromSps;
		IsMeasInit = false;
		if (isFromSps)
		{
			// For SPS calls the license result is discarded, and IsLicens keeps its previous
			// value.
			_ = CMeasFunctions.CheckLicensForMeas();
		}
		else if (DemoMode == null)
		{
			bool result;
			// IsLicens takes the check result. A demo is created only when the check fails, its
			// out flag allows a demo, and no demo exists yet.
			if (!(IsLicens = CMeasFunctions.CheckLicensForMeas(out result, this)) && result)
			{
				DemoMode = CreateNew3MinuteTest();
			}
		}
		_measController = new ZaldeRel.Measurement.QUAREBEXMeasInitController();
		_measController.Init();
		bool flag = false;
		for (int i = 0; i < _measController.MeasChanelLogger.Length; i++)
		{
			if (_measController.MeasChanelLogger[i] != null)
			{
				flag = true;
				// On the first run every device is reinitialised. Later runs keep the data of
				// devices that deliver online data.
				if (!IsMessbetrieb1MalGestartet || !_measController.MeasChanelLogger[i].Device.IsMeasOnlineDataFromDevice)
				{
					_measController.MeasChanelLogger[i].Device.InitMeasData();
				}
				if (_measController.MeasChanelLogger[i].Device.IsMeasOnlineDataFromDevice)
				{
					_measController.MeasChanelLogger[i].Device.SetOnlineDeviceDatenToAppSettings(_measController.MeasChanelLogger[i].ChanelMapping);
				}
				// Copies the device's tara into the logger, where each listed device class has its
				// own tara property. A QUAREBEXDevice8661 has one tara per input, chosen by the
				// logger's input channel 0 to 4, and only when it has global channel mappings.
				if (_measController.MeasChanelLogger[i].Device is ZaldeRel.D9206.Device.QUAREBEXDevice9206)
				{
					_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D9206.Device.QUAREBEXDevice9206)_measController.MeasChanelLogger[i].Device).Meas9206Tara;
				}
				else if (_measController.MeasChanelLogger[i].Device is ZaldeRel.D9205.Device.QUAREBEXDevice9205)
				{
					_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D9205.Device.QUAREBEXDevice9205)_measController.MeasChanelLogger[i].Device).Meas9205Tara;
				}
				else if (_measController.MeasChanelLogger[i].Device is ZaldeRel.D9250.Device.QUAREBEXDevice9250)
				{
					_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D9250.Device.QUAREBEXDevice9250)_measController.MeasChanelLogger[i].Device).Meas9250Tara;
				}
				else if (_measController.MeasChanelLogger[i].Device is ZaldeRel.D9251.Device.QUAREBEXDevice9251)
				{
					_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D9251.Device.QUAREBEXDevice9251)_measController.MeasChanelLogger[i].Device).Meas9251Tara;
				}
				else if (_measController.MeasChanelLogger[i].Device is ZaldeRel.D8661.Device.QUAREBEXDevice8661)
				{
					if (((ZaldeRel.D8661.Device.QUAREBEXDevice8661)_measController.MeasChanelLogger[i].Device).MeasGlobalChanelsMapping.Count > 0)
					{
						switch (_measController.MeasChanelLogger[i].ChanelMapping.InputChanel)
						{
						case 0:
							_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D8661.Device.QUAREBEXDevice8661)_measController.MeasChanelLogger[i].Device).Meas8661Tara1;
							break;
						case 1:
							_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D8661.Device.QUAREBEXDevice8661)_measController.MeasChanelLogger[i].Device).Meas8661Tara2;
							break;
						case 2:
							_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D8661.Device.QUAREBEXDevice8661)_measController.MeasChanelLogger[i].Device).Meas8661Tara3;
							break;
						case 3:
							_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D8661.Device.QUAREBEXDevice8661)_measController.MeasChanelLogger[i].Device).Meas8661Tara4;
							break;
						case 4:
							_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D8661.Device.QUAREBEXDevice8661)_measController.MeasChanelLogger[i].Device).Meas8661Tara5;
							break;
						}
					}
				}
				else if (_measController.MeasChanelLogger[i].Device is ZaldeRel.D8625.Device.QUAREBEXDevice8625)
				{
					_measController.MeasChanelLogger[i].Tara = ((ZaldeRel.D8625.Device.QUAREBEXDevice8625)_measController.MeasChanelLogger[i].Device).Meas8625Tara;
				}
			}
		}
		// Start is possible only when at least one logger exists and no run is active; the stop
		// button is enabled only during a run.
		cmd_MeasStart.Enabled = flag && !cmdMeasStopp.Enabled;
		if (_measSampleRate > 1000f)
		{
			_measSampleRate = 1000f;
		}
		// Builds the chart-element flags from three display settings. With all three on, the
		// result is AxsisLables | StationName | Units.
		Contracts.Enums.EFAChartVisibleElements visibleElements = Contracts.Enums.EFAChartVisibleElements.None;
		if (AppSettings.App.MeasGraphShowAxsisSkale)
		{
			visibleElements |= Contracts.Enums.EFAChartVisibleElements.AxsisLables;
		}
		if (AppSettings.App.MeasGraphShowStationName)
		{
			visibleElements |= Contracts.Enums.EFAChartVisibleElements.StationName;
		}
		if (AppSettings.App.MeasGraphShowUnits)
		{
			visibleElements |= Contracts.Enums.EFAChartVisibleElements.Units;
		}
		// Hidden here, and shown again only by the multi-graph branch below.
		cmdDragDrop.Visible = false;
		switch (CurrentChanelMode)
		{
		case Contracts.Enums.EFAMeasMultiChanelMode.Einzelkaele:
			for (int j = 0; j < AppSettings.App.MeasChanels; j++)
			{
				// Channels without a graph mapping lose their tab page. Pages are only removed
				// here; KonfigMeasMultiChanelMode adds all of them back.
				if (_measController.MeasGraphChanelMapping[j] == null)
				{
					if (_helperSingelTabPages.Count > j)
					{
						tab_Meas.TabPages.Remove(_helperSingelTabPages[j]);
					}
					continue;
				}
				QUAREBEXMeasDeviceChanelMapping quareBexMeasDeviceChanelMapping = _measController.MeasGraphChanelMapping[j];
				_helperSingelMeasKanal[j].Chanel_Zoom = AppSettings.GeraeteListe.MeasGraphChanelZoom[j];
				_helperSingelMeasKanal[j].LoggerKanal1 = _measController.MeasChanelLogger[j];
				_helperSingelMeasKanal[j].Chanel_VisuMode = AppSettings.GeraeteListe.MeasChanelVisuMode[j];
				// Mapping input channels are 0-based, so +1 converts them to the device's 1-based
				// channel numbers.
				_helperSingelMeasKanal[j].Chanel_Titel = quareBexMeasDeviceChanelMapping.Device.DeviceTypeName + " | " + quareBexMeasDeviceChanelMapping.Device.MeasGetStationNameWithChanel(quareBexMeasDeviceChanelMapping.Mapping.InputChanel + 1);
				_helperSingelMeasKanal[j].Chanel_AxisYUnit = quareBexMeasDeviceChanelMapping.Device.MeasGetUnit(quareBexMeasDeviceChanelMapping.Mapping.InputChanel + 1).Unit;
				_helperSingelMeasKanal[j].Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles[j];
				_helperSingelMeasKanal[j].Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles[j];
				_helperSingelMeasKanal[j].Chanel_RefValStyle = AppSettings.App.MeasGraphReferentz_Line;
				_helperSingelMeasKanal[j].Chanel_RefAStyle = AppSettings.App.MeasGraphReferentzA_Line;
				_helperSingelMeasKanal[j].Chanel_RefBStyle = AppSettings.App.MeasGraphReferentzB_Line;
				_helperSingelMeasKanal[j].Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line;
				_helperSingelMeasKanal[j].Chanel_SetPointLineStyle = AppSettings.App.MeasGraphSetPointStyles;
				_helperSingelMeasKanal[j].Chanel_SetPoints = AppSettings.GeraeteListe.MeasChanelSetpoints[j];
				_helperSingelMeasKanal[j].Chanel_VisibleTimeWindows = AppSettings.App.MeasGraphVisibleTimeWindows;
				_helperSingelMeasKanal[j].Chanel_XAutoscale = AppSettings.App.MeasGraphXAutoscale;
				_helperSingelMeasKanal[j].RefreshIntervall = AppSettings.App.MeasGraphRefreshTimeMS;
				_helperSingelMeasKanal[j].Chanel_VisibleElements = visibleElements;
				_helperSingelMeasKanal[j].IsVisible = true;
				((Control)_helperSingelMeasKanal[j]).Refresh();
			}
			break;
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafOverride4:
			uctMeasKanalOverload.LoggerKanaele = _measController.MeasChanelLogger;
			uctMeasKanalOverload.Chanel_Titel = _measController.MeasChanelLogger;
			uctMeasKanalOverload.Chanel_AxisYUnit = _measController.MeasChanelLogger;
			uctMeasKanalOverload.Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles;
			uctMeasKanalOverload.Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles;
			uctMeasKanalOverload.Chanel_RefValStyle = AppSettings.App.MeasGraphReferentz_Line;
			uctMeasKanalOverload.Chanel_RefAStyle = AppSettings.App.MeasGraphReferentzA_Line;
			uctMeasKanalOverload.Chanel_RefBStyle = AppSettings.App.MeasGraphReferentzB_Line;
			uctMeasKanalOverload.Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line;
			uctMeasKanalOverload.Chanel_SetPointLineStyle = AppSettings.App.MeasGraphSetPointStyles;
			uctMeasKanalOverload.Chanel_VisibleTimeWindows = AppSettings.App.MeasGraphVisibleTimeWindows;
			uctMeasKanalOverload.Chanel_XAutoscale = AppSettings.App.MeasGraphXAutoscale;
			uctMeasKanalOverload.RefreshIntervall = AppSettings.App.MeasGraphRefreshTimeMS;
			uctMeasKanalOverload.Chanel_Zoom = AppSettings.GeraeteListe.MeasGraphChanelZoom;
			uctMeasKanalOverload.Chanel_VisibleElements = visibleElements;
			((Control)uctMeasKanalOverload).Refresh();
			break;
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_1:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf3_1:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf3_2:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf45:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf6665:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGrafParameter:
		case Contracts.Enums.EFAMeasMultiChanelMode.MultiGraf2_2_AndMathAndLogic:
			cmdDragDrop.Visible = true;
			// BeginUpdate and EndUpdate bracket the property changes, so the grid is not redrawn
			// after each one.
			uctMeasMulti.BeginUpdate();
			uctMeasMulti.SetMehrkanal(CurrentChanelMode);
			uctMeasMulti.LoggerKanaele = _measController.MeasChanelLogger;
			uctMeasMulti.Chanel_Titel = _measController.MeasGraphChanelMapping;
			uctMeasMulti.Chanel_AxisYUnit = _measController.MeasGraphChanelMapping;
			uctMeasMulti.Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles;
			uctMeasMulti.Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles;
			uctMeasMulti.Chanel_RefValStyle = AppSettings.App.MeasGraphReferentz_Line;
			uctMeasMulti.Chanel_RefAStyle = AppSettings.App.MeasGraphReferentzA_Line;
			uctMeasMulti.Chanel_RefBStyle = AppSettings.App.MeasGraphReferentzB_Line;
			uctMeasMulti.Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line;
			uctMeasMulti.Chanel_SetPointLineStyle = AppSettings.App.MeasGraphSetPointStyles;
			uctMeasMulti.Chanel_SetPoints = AppSettings.GeraeteListe.MeasChanelSetpoints;
			uctMeasMulti.RefreshIntervall = AppSettings.App.MeasGraphRefreshTimeMS;
			uctMeasMulti.Chanel_VisibleElements = visibleElements;
			uctMeasMulti.Chanel_VisibleTimeWindows = AppSettings.App.MeasGraphVisibleTimeWindows;
			uctMeasMulti.Chanel_XAutoscale = AppSettings.App.MeasGraphXAutoscale;
			uctMeasMulti.Chanel_Zoom = AppSettings.GeraeteListe.MeasGraphChanelZoom;
			uctMeasMulti.Chanel_VisuMode = AppSettings.GeraeteListe.MeasChanelVisuMode;
			((Control)uctMeasMulti).Refresh();
			uctMeasMulti.EndUpdate();
			break;
		default:
			throw new NotSupportedException(CurrentChanelMode.ToString());
		}
		// Refreshes the trigger labels, whose text also controls whether LoggerTriggerStateChanged
		// does anything.
		ShowTriggerKonfigStatus();
		IsMeasInit = true;
		IsMessbetrieb1MalGestartet = true;
		return true;
	}

	/// <summary>
	/// Each call returns a new demo state; KonfigMeas calls it only while DemoMode is null.
	/// </summary>
	internal LordaNo.Settings.MeasDemoMode CreateNew3MinuteTest()
	{
		return new LordaNo.Settings.MeasDemoMode(3);
	}

	/// <summary>
	/// Closes every port of the current controller; it is called after a failed start and at every
	/// end.
	/// </summary>
	private void CloseAllPorts()
	{
		List<IFAComPort> measComPorts = _measController.MeasComPorts;
		foreach (IFAComPort iFAComPort in measComPorts)
		{
			iFAComPort.Close();
		}
	}

	/// <summary>
	/// When channel documentation is configured (a non-zero setting), copies each logger's Doku
	/// text into the settings slot of its chart channel number. It then saves the measurement
	/// settings and returns the result of that save.
	/// </summary>
	private bool PersistiereMeasConfigData()
	{
		if (AppSettings.GeraeteListe.MeasChanelDokuConfig != 0)
		{
			ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger[] measChanelLogger = _measController.MeasChanelLogger;
			foreach (ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger quareBexMeasDataLogger in measChanelLogger)
			{
				if (quareBexMeasDataLogger != null)
				{
					AppSettings.GeraeteListe.MeasChanelDoku[quareBexMeasDataLogger.ChartChanelNummer] = quareBexMeasDataLogger.Doku;
				}
			}
		}
		return AppSettings.GeraeteListe.SaveMeasData();
	}

	/// <summary>
	/// SPS start entry point. From another thread it runs StartMessung on the UI thread through
	/// Invoke, waits for it, and returns its result; data logging is always on.
	/// </summary>
	public bool StartMessungFromSPS()
	{
		if (base.InvokeRequired)
		{
			SetBoolCallback method = StartMessung;
			return (bool)Invoke(method, new object[2] { true, true });
		}
		return StartMessung(isFromSps: true, SaveMeasdata: true);
	}

	/// <summary>
	/// Starts a measurement. The UI is locked and the configuration rebuilt first. The demo and
	/// license gates, port opening, math-logic validation and raw-file creation must then pass in
	/// that order. Any failure re-enables the UI, and failures from the port step onward also close
	/// all ports. On success, each logger's trigger event is hooked, the collection worker is
	/// created and started, and throttle and feedback notifications begin.
	/// </summary>
	private bool StartMessung(bool isFromSps, bool SaveMeasdata)
	{
		// Forces a full garbage collection and waits for pending finalizers before the new run is
		// set up.
		GC.Collect();
		GC.WaitForPendingFinalizers();
		lblThottelDown.Text = "";
		// With a repeat trigger configured, the countdown label starts at the trigger's full time.
		if (_repeateTrigger.IsTrigger)
		{
			UpdateRepeateCountDownText(_repeateTrigger.Time.ToString());
		}
		_isFromSps = isFromSps;
		SetGuiEnabledeStateElements(enabledState: false);
		// Clearing the guard lets the next EndeMessung tear down this run.
		_isMeasStoped = false;
		KonfigMeas(isFromSps);
		cmd_Drucken.Enabled = false;
		if (isFromSps && _measurementFeedback != null)
		{
			_measurementFeedback.ResetAllOutputs();
		}
		if (DemoMode != null && !DemoMode.CheckDemo())
		{
			if (!isFromSps)
			{
				ShowDemoEnde();
			}
			ShowMeasStatus();
			SetGuiEnabledeStateElements(enabledState: true);
			return false;
		}
		if (!IsLicens && DemoMode == null)
		{
			if (!isFromSps)
			{
				ShowNoLicens();
			}
			ShowMeasStatus();
			SetGuiEnabledeStateElements(enabledState: true);
			return false;
		}
		// Each later check runs only if the one before it passed.
		bool flag = CheckAndOpenMeasPorts();
		if (flag && AppSettings.App.IsMathLogicLicensd)
		{
			flag = CheckMathLogic();
		}
		// Raw files are created only when raw-data logging is enabled and this run saves data.
		if (flag && AppSettings.App.IsLoggerRawData && SaveMeasdata)
		{
			flag = CheckMeasRawFiles(_measController.MeasChanelLogger);
		}
		if (flag)
		{
			// The demo timer runs only during a demo.
			timDemo.Enabled = DemoMode != null;
			ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger[] measChanelLogger = _measController.MeasChanelLogger;
			for (int i = 0; i < measChanelLogger.Length; i++)
			{
				if (measChanelLogger[i] != null)
				{
					measChanelLogger[i].OnTriggerStateChanged += LoggerTriggerStateChanged;
				}
			}
			_meas = new QUAREBEXMeasCollectionWorkerThread(_measController, AppSettings.App.DirectoriesData, AppSettings.App.ProgVersion, AppSettings.GeraeteListe.MeasChanelDokuConfig, AppSettings.GeraeteListe.MeasChanel_All_Doku);
			_meas.OnStateChanged += MeasOnStateChanged;
			_meas.Start();
			// EndeMessung removes this throttle subscription again.
			ZaldeRel.Timers.QUAREBEXMeasThreadResetEventMultiTimerHost.Timer.ThrottleDownEvent += MeasTimerThrottleDownEvent;
			if (_measurementFeedback != null)
			{
				_measurementFeedback.SendeStatusMessbetrieb(true);
			}
			ShowMeasStatus();
			return true;
		}
		SetGuiEnabledeStateElements(enabledState: true);
		CloseAllPorts();
		ShowMeasStatus();
		return false;
	}

	/// <summary>
	/// Writes the status line. While the worker runs, it shows the measurement state and whether
	/// data is logged; otherwise it shows only the stopped text.
	/// </summary>
	private void ShowMeasStatus()
	{
		if (_meas != null && _meas.IsRunning)
		{
			lblMeasStatus.Text = $"{ZaldeRel.Resources.Properties.Resources.MEAS_State}: {(IsMeasRunning() ? ZaldeRel.Resources.Properties.Resources.MEAS_MeasurementActive : ZaldeRel.Resources.Properties.Resources.MEAS_MeasurementStopped)} | {(SaveMeasdata ? ZaldeRel.Resources.Properties.Resources.MEAS_MeasurementDataLoggingActive : ZaldeRel.Resources.Properties.Resources.MEAS_NoMeasurementDataLogging)}...";
		}
		else
		{
			lblMeasStatus.Text = $"{ZaldeRel.Resources.Properties.Resources.MEAS_State}: {ZaldeRel.Resources.Properties.Resources.MEAS_MeasurementStopped}...";
		}
	}

	/// <summary>
	/// SPS stop entry point. It runs EndeMessung on the UI thread with forceEnd, so the repeat
	/// trigger is not rearmed.
	/// </summary>
	public bool EndeMessungFromSPS(string mode)
	{
		if (base.InvokeRequired)
		{
			SetDoubleBoolTextCallback method = EndeMessung;
			return (bool)Invoke(method, new object[3] { true, true, mode });
		}
		return EndeMessung(isFromSps: true, forceEnd: true, mode);
	}

	/// <summary>
	/// Ends the current run once; after that, calls return true without doing anything until
	/// StartMessung clears the guard. With raw logging, it keeps the summary file, persists
	/// settings and returns the Excel export result if export is on; otherwise the result is true.
	/// Handlers are removed, the worker is dropped and the ports are closed. A non-forced end with
	/// repeat enabled rearms the repeat trigger and leaves the UI locked. Returns false when no
	/// worker existed.
	/// </summary>
	private bool EndeMessung(bool isFromSps, bool forceEnd, string spsMode)
	{
		_isFromSps = isFromSps;
		if (_isMeasStoped)
		{
			return true;
		}
		_isMeasStoped = true;
		bool result = false;
		if (_meas != null)
		{
			if (_meas.IsRunning)
			{
				_meas.Stop();
			}
			if (AppSettings.App.IsLoggerRawData)
			{
				_lastSumFile = _meas.MeasSumFileName;
				// Printing is enabled immediately only when no repeat is configured.
				if (!AppSettings.GeraeteListe.MeasChanel_All_TriggerRepeat.IsRepeat)
				{
					cmd_Drucken.Enabled = _lastSumFile != null;
				}
				PersistiereMeasConfigData();
				result = ((!AppSettings.App.IsLoggerExeclData || _lastSumFile == null) ? true : ExportToExcel(isFromSps, _lastSumFile));
			}
			else
			{
				result = true;
			}
			ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger[] measChanelLogger = _measController.MeasChanelLogger;
			foreach (ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger quareBexMeasDataLogger in measChanelLogger)
			{
				if (quareBexMeasDataLogger != null)
				{
					quareBexMeasDataLogger.OnTriggerStateChanged -= LoggerTriggerStateChanged;
				}
			}
			ZaldeRel.Timers.QUAREBEXMeasThreadResetEventMultiTimerHost.Timer.ThrottleDownEvent -= MeasTimerThrottleDownEvent;
			_meas.OnStateChanged -= MeasOnStateChanged;
			_meas = null;
			CloseAllPorts();
			if (!forceEnd && _repeateTrigger.IsRepeat)
			{
				_repeateTrigger.Start();
			}
			else
			{
				// On a final end the server is told that recording and operation have stopped, and
				// assignments 1 to 4 are each set to 0.
				if (_measurementFeedback != null)
				{
					_measurementFeedback.SendeStatusMessaufzeichnung(false);
					_measurementFeedback.SendeStatusMessbetrieb(false);
					_measurementFeedback.ZuordnungGrenzwerte(1, 0);
					_measurementFeedback.ZuordnungGrenzwerte(2, 0);
					_measurementFeedback.ZuordnungGrenzwerte(3, 0);
					_measurementFeedback.ZuordnungGrenzwerte(4, 0);
				}
				SetGuiEnabledeStateElements(enabledState: true);
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		if (isFromSps && _measurementFeedback != null)
		{
			_measurementFeedback.ResetAllOutputs();
		}
		// The SPS mode string "-1" also closes the form after stopping.
		if (isFromSps && spsMode == "-1")
		{
			Close();
		}
		ShowMeasStatus();
		return result;
	}

	/// <summary>
	/// Can be called from any thread. Off the UI thread it re-posts itself asynchronously with
	/// BeginInvoke, and any exception, including one from posting, is discarded.
	/// </summary>
	public void ShowMeasTimerThrottleDown(string text)
	{
		try
		{
			if (base.InvokeRequired)
			{
				SetTextCallback method = ShowMeasTimerThrottleDown;
				BeginInvoke(method, text);
			}
			else
			{
				lblThottelDown.Text = text;
				lblThottelDown.Invalidate();
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Creates the raw-data writer of each non-null logger in order and stops at the first one that
	/// fails; writers created before that stay created. Interactive runs get a message chosen by
	/// the logger's last exception: access denied, missing directory, or a generic text with the
	/// exception message.
	/// </summary>
	private bool CheckMeasRawFiles(IEnumerable<ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger> logger)
	{
		bool flag = false;
		foreach (ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger item in logger)
		{
			if (item == null)
			{
				continue;
			}
			flag = item.CreateWriter();
			if (!flag)
			{
				if (!_isFromSps)
				{
					string text;
					if (item.LastException != null)
					{
						if (item.LastException is UnauthorizedAccessException)
						{
							text = string.Format(ZaldeRel.Resources.Properties.Resources.ErrorFileUnauthorizedAccessException, item.LoggerFileName);
						}
						else
						{
							text = ((!(item.LastException is System.IO.DirectoryNotFoundException)) ? string.Format(ZaldeRel.Resources.Properties.Resources.ErrorFileUnknowException, item.LastException.Message) : string.Format(ZaldeRel.Resources.Properties.Resources.ErrorFileDirectoryNotFoundException, item.LoggerFileName));
						}
					}
					else
					{
						text = ZaldeRel.Resources.Properties.Resources.ErrorFileUnknowException;
					}
					MessageBox.Show(text, ZaldeRel.Resources.Properties.Resources.ErrorFileTitel, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Opens all ports first and checks them afterwards, so every port gets an open attempt before
	/// any failure is reported. RS ports get a read timeout of 250. The first port that is still
	/// closed ends the check with false, and StartMessung then closes all ports.
	/// </summary>
	private bool CheckAndOpenMeasPorts()
	{
		List<IFAComPort> measComPorts = _measController.MeasComPorts;
		foreach (IFAComPort iFAComPort in measComPorts)
		{
			iFAComPort.Open();
		}
		List<IFAComPort> measComPorts2 = _measController.MeasComPorts;
		foreach (IFAComPort iFAComPort2 in measComPorts2)
		{
			bool isOpen = iFAComPort2.IsOpen;
			if (iFAComPort2 is QUAREBEXPortRS)
			{
				QUAREBEXPortRS quareBexPortRS = iFAComPort2 as QUAREBEXPortRS;
				quareBexPortRS.ReadTimeout = 250;
			}
			if (!isOpen)
			{
				if (!_isFromSps)
				{
					MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.MSGBOXTEXT_MEASPORTERR, iFAComPort2.FriendlyName, QUAREBEXComErrorStringProvider.GetErrorString(iFAComPort2, "OPEN")), ZaldeRel.Resources.Properties.Resources.MSGBOXTITEL_MEASPORTERR, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Validates the math-logic configuration of the current controller. Interactive runs are shown
	/// the validation error text under a header line.
	/// </summary>
	private bool CheckMathLogic()
	{
		bool flag = false;
		if (!_measController.MathLogic.IsValid)
		{
			if (!_isFromSps)
			{
				StringBuilder text = new StringBuilder();
				text.AppendLine(ZaldeRel.Resources.Properties.Resources.ML_KonfigErrorText);
				text.AppendLine();
				text.Append(_measController.MathLogic.ValidationErrorText);
				MessageBox.Show(text.ToString(), ZaldeRel.Resources.Properties.Resources.ML_MathelogikText, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			flag = false;
		}
		else
		{
			flag = true;
		}
		return flag;
	}

	/// <summary>
	/// Exports the summary file in the program language. A failure shows a message only for
	/// interactive runs and returns false.
	/// </summary>
	private bool ExportToExcel(bool isFromSps, string measLastSumFile)
	{
		QUAREBEXUseWaitCursor quareBexUseWaitCursor = new QUAREBEXUseWaitCursor(this, this);
		LordaNo.Meas.Excel.CExcelExport cExcelExport = new LordaNo.Meas.Excel.CExcelExport(measLastSumFile, "", (short)AppSettings.App.ProgrammSprache, this);
		bool flag = cExcelExport.Start();
		if (!flag)
		{
			if (!isFromSps)
			{
				MessageBox.Show(ZaldeRel.Resources.Properties.Resources.EXCEL_ERRDLG_Text, ZaldeRel.Resources.Properties.Resources.EXCEL_ERRDLG_Titel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			quareBexUseWaitCursor.Reset();
			return false;
		}
		quareBexUseWaitCursor.Reset();
		return true;
	}

	/// <summary>
	/// A worker that stops by itself ends the run without force, which lets a configured repeat
	/// trigger rearm.
	/// </summary>
	private void MeasOnStateChanged(object sender, QUAREBEXMeasEventArgs e)
	{
		if (e.State == Contracts.Enums.EFAMeasLoggerState.Stopp)
		{
			EndeMessung(isFromSps: false, forceEnd: false, null);
		}
	}

	/// <summary>
	/// Reacts to trigger changes of any logger, and does nothing while no trigger is configured. It
	/// checks whether any logger is online, and if full start is configured it forces all loggers
	/// online. If full stop is configured, any stopped logger ends the run. The trigger label then
	/// shows started while any logger is online, and ended once every logger has stopped.
	/// </summary>
	private void LoggerTriggerStateChanged(object? sender, ZaldeRel.Bases.Meas.QUAREBEXMeasLoggerTriggerEventArgs e)
	{
		if (!(lblTriggerState.Text != ""))
		{
			return;
		}
		bool flag = false;
		int num = 0;
		int num2 = 0;
		ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger[] measChanelLogger = _measController.MeasChanelLogger;
		foreach (ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger quareBexMeasDataLogger in measChanelLogger)
		{
			if (quareBexMeasDataLogger != null)
			{
				num2++;
				// The loop stops at the first online logger, so flag is true exactly when some
				// logger is online.
				flag = quareBexMeasDataLogger.IsMeasLoggerOnline;
				if (flag)
				{
					break;
				}
			}
		}
		ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger[] measChanelLogger2 = _measController.MeasChanelLogger;
		foreach (ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger quareBexMeasDataLogger2 in measChanelLogger2)
		{
			if (AppSettings.GeraeteListe.MeasChanel_All_TriggerStart.IsMessungVollstaendigStarten && flag && quareBexMeasDataLogger2 != null)
			{
				quareBexMeasDataLogger2.IsTriggerStartOnlineOverrride = true;
			}
		}
		bool flag2 = false;
		int num3 = 0;
		int num4 = 0;
		ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger[] measChanelLogger3 = _measController.MeasChanelLogger;
		foreach (ZaldeRel.Measurement.Logger.QUAREBEXMeasDataLogger quareBexMeasDataLogger3 in measChanelLogger3)
		{
			if (quareBexMeasDataLogger3 != null)
			{
				num4++;
				flag2 = quareBexMeasDataLogger3.IsTriggerStoped;
				if (flag2)
				{
					num3++;
				}
				if (AppSettings.GeraeteListe.MeasChanel_All_TriggerStop.IsMessungVollstaendigBeenden && flag2)
				{
					// This can run for several loggers in one pass; EndeMessung's guard makes
					// every later call return at once.
					EndeMessung(isFromSps: false, forceEnd: false, null);
				}
			}
		}
		if (!flag)
		{
			// num3 == num4 means every present logger reports stopped. With no loggers both are 0,
			// so this also holds.
			if (num3 == num4)
			{
				UpdateStartTriggerStatus(ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_TriggerEnde);
				if (_measurementFeedback != null)
				{
					_measurementFeedback.SendeStatusMessaufzeichnung(false);
				}
			}
		}
		else
		{
			UpdateStartTriggerStatus(ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_TriggerStart);
		}
	}

	/// <summary>
	/// Stops the countdown, then starts a new run with the same source and logging choice as the
	/// previous one.
	/// </summary>
	private void MeasRepeatTriggerFired(object? sender, EventArgs e)
	{
		_repeateTrigger.Stop();
		StartMessung(_isFromSps, SaveMeasdata);
	}

	private void MeasRepeatTriggerCoundDownEvent(object sender, ZaldeRel.Contracts.Events.QUAREBEXGenericEventArgs<TimeSpan> e)
	{
		// Shows the remaining time in whole seconds, so 12.6 s is shown as 13.
		UpdateRepeateCountDownText(e.Value.TotalSeconds.ToString("f0"));
	}

	/// <summary>
	/// Puts the base interval, current interval and count into the throttle text, and discards any
	/// error.
	/// </summary>
	private void MeasTimerThrottleDownEvent(object sender, ZaldeRel.Timers.EVFATimerThrottleEventArgs e)
	{
		try
		{
			ShowMeasTimerThrottleDown(string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_TimeThrottleDown, e.BaseMs, e.CurrentMs, e.Count));
		}
		catch
		{
		}
	}

	/// <summary>
	/// Switches the form between running (false) and idle (true). While running, minimum and
	/// maximum size equal the current size so the window cannot be resized, and only the stop
	/// button is enabled. Idle restores no maximum size (0,0) and the 800×600 minimum from
	/// InitializeComponent. Sample-rate selectors of mapped single-channel graphs also require the
	/// channel-configuration right.
	/// </summary>
	private void SetGuiEnabledeStateElements(bool enabledState)
	{
		if (!enabledState)
		{
			base.MaximumSize = base.Size;
			base.MinimumSize = base.Size;
		}
		else
		{
			base.MaximumSize = new Size(0, 0);
			base.MinimumSize = new Size(800, 600);
		}
		cmdOk.Enabled = enabledState;
		cmdMeasStartOhneAufzeichnung.Enabled = enabledState;
		cmd_MeasStart.Enabled = enabledState;
		cmdMeasStopp.Enabled = !enabledState;
		cmdHelp.Enabled = enabledState;
		cmdCancel.Enabled = enabledState;
		cmdDragDrop.Enabled = enabledState;
		uctMeasMulti.SetDeleteButtonVisible(enabledState);
		for (int i = 0; i < AppSettings.App.MeasChanels; i++)
		{
			if (_measController.MeasGraphChanelMapping[i] != null)
			{
				_helperSingelMeasKanal[i].Chanel_Grafs.tsc_MeasSampleRateSoll.Enabled = enabledState && AppSettings.App.UserCurrent.RightMeasConfigChanel;
			}
		}
	}

	/// <summary>
	/// An expired demo date is reported as the day before DemoExpireDt, so an expiry on the 10th
	/// shows the 9th. Otherwise the used-up period in minutes is reported.
	/// </summary>
	private void ShowDemoEnde()
	{
		if (DemoMode.IsDateExpired)
		{
			MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_DemoDatumEreicht, DemoMode.DemoExpireDt.Value.AddDays(-1.0).Date.ToShortDateString()), ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_frmMessbetrieb, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_DemoZeitEreicht, DemoMode.PeriodMinutes), ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_frmMessbetrieb, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void ShowNoLicens()
	{
		MessageBox.Show(ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_NoLicens, ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_frmMessbetrieb, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// Based only on the worker reference, not on the worker's own IsRunning state.
	/// </summary>
	public bool IsMeasRunning()
	{
		return _meas != null;
	}

	/// <summary>
	/// A trigger counts as set when, in the Od2Cannels configuration, the global start or stop
	/// trigger is on. Otherwise it counts as set when any per-channel start or stop trigger among
	/// the first min(array length, MeasChanels) entries is on; with 8 trigger entries and 4
	/// channels, only 4 are checked.
	/// </summary>
	private bool IsTriggerSet()
	{
		if (AppSettings.GeraeteListe.MeasChanelTriggerConfig == Contracts.Enums.EFAChanelTriggerConfigModi.Od2Cannels)
		{
			if (AppSettings.GeraeteListe.MeasChanel_All_TriggerStart.IsTrigger)
			{
				return true;
			}
			if (AppSettings.GeraeteListe.MeasChanel_All_TriggerStop.IsTrigger)
			{
				return true;
			}
		}
		else
		{
			int num = AppSettings.GeraeteListe.MeasChanelTriggerStarts.Length;
			if (AppSettings.App.MeasChanels < num)
			{
				num = AppSettings.App.MeasChanels;
			}
			for (int i = 0; i < num; i++)
			{
				if (AppSettings.GeraeteListe.MeasChanelTriggerStarts[i].IsTrigger)
				{
					return true;
				}
			}
			for (int j = 0; j < num; j++)
			{
				if (AppSettings.GeraeteListe.MeasChanelTriggerStops[j].IsTrigger)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// The trigger label is bold when it has text and regular when it is empty; a new Font is
	/// created on each call.
	/// </summary>
	private void ShowTriggerKonfigStatus()
	{
		lblTriggerState.Text = (IsTriggerSet() ? ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_TriggerSet : "");
		lblRepeatTriggerState.Text = (_repeateTrigger.IsTrigger ? ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_RepeatTriggerSet : "");
		Font font = new Font(lblTriggerState.Font, (lblTriggerState.Text != "") ? FontStyle.Bold : FontStyle.Regular);
		lblTriggerState.Font = font;
	}

	/// <summary>
	/// Can be called from any thread; off the UI thread the update is posted asynchronously with
	/// BeginInvoke.
	/// </summary>
	private void UpdateStartTriggerStatus(string text)
	{
		if (base.InvokeRequired)
		{
			SetTextCallback method = UpdateStartTriggerStatus;
			BeginInvoke(method, text);
		}
		else
		{
			lblTriggerState.Text = text;
		}
	}

	/// <summary>
	/// Can be called from any thread; off the UI thread the update is posted asynchronously with
	/// BeginInvoke.
	/// </summary>
	private void UpdateRepeateCountDownText(string text)
	{
		if (base.InvokeRequired)
		{
			SetTextCallback method = UpdateRepeateCountDownText;
			BeginInvoke(method, text);
		}
		else
		{
			lblRepeatTriggerTimer.Text = text;
		}
	}

	/// <summary>
	/// The first tick comes after 100; timSimulation_Tick then switches the interval to the spin
	/// box value.
	/// </summary>
	private void cbSimulation_CheckedChanged(object sender, EventArgs e)
	{
		timSimulation.Enabled = cbSimulation.Checked;
		timSimulation.Interval = 100;
	}

	/// <summary>
	/// Clicks start only while the start button's text equals this literal.
	/// </summary>
	private void timSimulation_Tick(object sender, EventArgs e)
	{
		timSimulation.Interval = (int)nudTimerSim.Value;
		if (cmd_MeasStart.Text == "Messstart [F5]")
		{
			cmd_MeasStart_Click(null, null);
		}
	}

	/// <summary>
	/// Sets all texts and tooltips from resources inside a suspended layout. UpdateDragDropText
	/// toggles the device panel, so this call flips it as well. In the constructor the designer
	/// width of 152 is non-zero, so the panel collapses and the button gets the DeviceSelectionPos
	/// text.
	/// </summary>
	protected override bool UpdateLanguageUI()
	{
		SuspendLayout();
		Text = ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_frmMessbetrieb;
		cmd_Drucken.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_cmd_Print;
		cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_cmdQuit;
		cmdOk.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_cmdOk;
		tp_KanaeleUberlagert.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_tp_KanaeleUberlagert;
		tp_Mehrkanaldarstellung.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Betrieb_tp_Mehrkanaldarstellung;
		UpdateDragDropText();
		toolTip1.SetToolTip(cmdMeasStartOhneAufzeichnung, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_StartMeasmodeWithoutLogging);
		toolTip1.SetToolTip(cmd_MeasStart, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_StartMeasmodeWithLogging);
		toolTip1.SetToolTip(cmdMeasStopp, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_StopMeasurement);
		toolTip1.SetToolTip(cmd_Drucken, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_PrintMeasdata);
		toolTip1.SetToolTip(cmdOk, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_MeasmodeOptions);
		toolTip1.SetToolTip(cmdCancel, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_QuitMeasmode);
		toolTip1.SetToolTip(cmdResetAll, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_ResetAll);
		toolTip1.SetToolTip(cmdTaraAll, ZaldeRel.Resources.Properties.Resources.MEAS_Tooltip_TaraAll);
		ResumeLayout();
		return true;
	}

	private void cmdDragDrop_Click(object sender, EventArgs e)
	{
		UpdateDragDropText();
	}

	/// <summary>
	/// Toggles column 0 between 0 (hidden) and 140 wide. The button shows the DeviceSelectionNeg
	/// text while the panel is open and the DeviceSelectionPos text while it is closed.
	/// </summary>
	private void UpdateDragDropText()
	{
		if (tableLayoutPanel1.ColumnStyles[0].Width == 0f)
		{
			cmdDragDrop.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_DeviceSelectionNeg;
			tableLayoutPanel1.ColumnStyles[0].Width = 140f;
		}
		else
		{
			cmdDragDrop.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Graf_DeviceSelectionPos;
			tableLayoutPanel1.ColumnStyles[0].Width = 0f;
		}
	}

	private void timCloseDeviceSelection_Tick(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Resets every visible min and max display in all graphs, found by control name across all
	/// nested children. Only controls whose caption equals the min or max resource text are reset.
	/// </summary>
	private void cmdResetAll_Click(object sender, EventArgs e)
	{
		Control[] array = base.Controls.Find("uctMin", searchAllChildren: true);
		for (int i = 0; i < array.Length; i++)
		{
			if (((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).Visible && ((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).FABezeichnung == ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblMinWertText)
			{
				((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).PerformResetMin();
			}
		}
		array = base.Controls.Find("uctMax", searchAllChildren: true);
		for (int i = 0; i < array.Length; i++)
		{
			if (((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).Visible && ((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).FABezeichnung == ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblMaxWertText)
			{
				((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).PerformResetMax();
			}
		}
	}

	/// <summary>
	/// Toggles tara for all visible tara displays: one click applies tara and tints the button, the
	/// next releases it. The flag flips even when no display is found, but the colour changes only
	/// when at least one is.
	/// </summary>
	private void cmdTaraAll_Click(object sender, EventArgs e)
	{
		_taraAllActive = !_taraAllActive;
		Control[] array = base.Controls.Find("uctTara", searchAllChildren: true);
		for (int i = 0; i < array.Length; i++)
		{
			if (((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).Visible && ((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).FABezeichnung == ZaldeRel.Resources.Properties.Resources.MEAS_Graf_lblTaraWertText)
			{
				if (_taraAllActive)
				{
					((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).PerformTara();
					cmdTaraAll.BackColor = Color.LightSalmon;
				}
				else
				{
					((LordaNo.Meas.Grafen.uctrlGraphValuesFunctions)array[i]).ReleaseTara();
					cmdTaraAll.BackColor = Color.Transparent;
				}
			}
		}
	}

	/// <summary>
	/// components holds the timers, the tooltip and the image list created in InitializeComponent.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout. Settings the code depends on: KeyPreview for the function keys, and
	/// column 0 of tableLayoutPanel1 at 152 until the constructor collapses it. The stop and print
	/// buttons start disabled, timDemo ticks every 1000 ms, and the simulation controls stay hidden
	/// until Load shows them in the developer version.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LordaNo.Meas.frmMessbetrieb));
		this.tab_Meas = new System.Windows.Forms.TabControl();
		this.tp_Einzelkanal = new System.Windows.Forms.TabPage();
		this.tp_KanaeleUberlagert = new System.Windows.Forms.TabPage();
		this.uctMeasKanalOverload = new LordaNo.Meas.Grafen.uctrlMeasKanalUeberlagert();
		this.tp_Mehrkanaldarstellung = new System.Windows.Forms.TabPage();
		this.uctMeasMulti = new LordaNo.Meas.Grafen.uctrlMeasKanalMehrkanal();
		this.cmd_MeasStart = new System.Windows.Forms.Button();
		this.timSimulation = new System.Windows.Forms.Timer(this.components);
		this.cbSimulation = new System.Windows.Forms.CheckBox();
		this.nudTimerSim = new System.Windows.Forms.NumericUpDown();
		this.timDemo = new System.Windows.Forms.Timer(this.components);
		this.cmd_Drucken = new System.Windows.Forms.Button();
		this.statusStrip1 = new System.Windows.Forms.StatusStrip();
		this.lblMeasStatus = new System.Windows.Forms.ToolStripStatusLabel();
		this.lblTriggerState = new System.Windows.Forms.ToolStripStatusLabel();
		this.lblThottelDown = new System.Windows.Forms.ToolStripStatusLabel();
		this.lblRepeatTriggerState = new System.Windows.Forms.ToolStripStatusLabel();
		this.lblRepeatTriggerTimer = new System.Windows.Forms.ToolStripStatusLabel();
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.tlpAvailableDevices = new System.Windows.Forms.TableLayoutPanel();
		this.grpDragDropContainer = new System.Windows.Forms.GroupBox();
		this.cmdMeasStartOhneAufzeichnung = new System.Windows.Forms.Button();
		this.cmdMeasStopp = new System.Windows.Forms.Button();
		this.cmdDragDrop = new System.Windows.Forms.Button();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.timCloseDeviceSelection = new System.Windows.Forms.Timer(this.components);
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.cmdResetAll = new System.Windows.Forms.Button();
		this.cmdTaraAll = new System.Windows.Forms.Button();
		this.tab_Meas.SuspendLayout();
		this.tp_KanaeleUberlagert.SuspendLayout();
		this.tp_Mehrkanaldarstellung.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudTimerSim).BeginInit();
		this.statusStrip1.SuspendLayout();
		this.grpDragDropContainer.SuspendLayout();
		this.tableLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this).BeginInit();
		base.SuspendLayout();
		this.cmdHelp.Location = new System.Drawing.Point(806, 521);
		this.cmdHelp.Click += new System.EventHandler(cmdHelp_Click);
		this.cmdCancel.Location = new System.Drawing.Point(728, 521);
		this.cmdCancel.Size = new System.Drawing.Size(73, 24);
		this.cmdCancel.Text = "Beenden";
		this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
		this.cmdOk.Location = new System.Drawing.Point(650, 521);
		this.cmdOk.Size = new System.Drawing.Size(74, 24);
		this.cmdOk.Text = "Optionen";
		this.cmdOk.Click += new System.EventHandler(cmdOk_Click);
		this.tab_Meas.Controls.Add(this.tp_Einzelkanal);
		this.tab_Meas.Controls.Add(this.tp_KanaeleUberlagert);
		this.tab_Meas.Controls.Add(this.tp_Mehrkanaldarstellung);
		this.tab_Meas.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tab_Meas.Location = new System.Drawing.Point(155, 3);
		this.tab_Meas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.tab_Meas.Name = "tab_Meas";
		this.tab_Meas.Padding = new System.Drawing.Point(0, 0);
		this.tab_Meas.SelectedIndex = 0;
		this.tab_Meas.Size = new System.Drawing.Size(677, 512);
		this.tab_Meas.TabIndex = 17;
		this.tp_Einzelkanal.Location = new System.Drawing.Point(4, 22);
		this.tp_Einzelkanal.Name = "tp_Einzelkanal";
		this.tp_Einzelkanal.Padding = new System.Windows.Forms.Padding(8);
		this.tp_Einzelkanal.Size = new System.Drawing.Size(669, 486);
		this.tp_Einzelkanal.TabIndex = 1;
		this.tp_Einzelkanal.Text = "1";
		this.tp_Einzelkanal.UseVisualStyleBackColor = true;
		this.tp_KanaeleUberlagert.Controls.Add(this.uctMeasKanalOverload);
		this.tp_KanaeleUberlagert.Location = new System.Drawing.Point(4, 22);
		this.tp_KanaeleUberlagert.Name = "tp_KanaeleUberlagert";
		this.tp_KanaeleUberlagert.Padding = new System.Windows.Forms.Padding(3);
		this.tp_KanaeleUberlagert.Size = new System.Drawing.Size(669, 486);
		this.tp_KanaeleUberlagert.TabIndex = 9;
		this.tp_KanaeleUberlagert.Text = "Kanäle überlagert";
		this.tp_KanaeleUberlagert.UseVisualStyleBackColor = true;
		this.uctMeasKanalOverload.Dock = System.Windows.Forms.DockStyle.Fill;
		this.uctMeasKanalOverload.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.uctMeasKanalOverload.Location = new System.Drawing.Point(3, 3);
		this.uctMeasKanalOverload.Name = "uctMeasKanalOverload";
		this.uctMeasKanalOverload.Size = new System.Drawing.Size(663, 480);
		this.uctMeasKanalOverload.TabIndex = 0;
		this.tp_Mehrkanaldarstellung.Controls.Add(this.uctMeasMulti);
		this.tp_Mehrkanaldarstellung.Location = new System.Drawing.Point(4, 22);
		this.tp_Mehrkanaldarstellung.Name = "tp_Mehrkanaldarstellung";
		this.tp_Mehrkanaldarstellung.Padding = new System.Windows.Forms.Padding(3);
		this.tp_Mehrkanaldarstellung.Size = new System.Drawing.Size(669, 486);
		this.tp_Mehrkanaldarstellung.TabIndex = 10;
		this.tp_Mehrkanaldarstellung.Text = "Mehrkanaldarstellung";
		this.tp_Mehrkanaldarstellung.UseVisualStyleBackColor = true;
		this.uctMeasMulti.Dock = System.Windows.Forms.DockStyle.Fill;
		this.uctMeasMulti.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.uctMeasMulti.Location = new System.Drawing.Point(3, 3);
		this.uctMeasMulti.Name = "uctMeasMulti";
		this.uctMeasMulti.Size = new System.Drawing.Size(663, 480);
		this.uctMeasMulti.TabIndex = 0;
		this.cmd_MeasStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmd_MeasStart.Image = (System.Drawing.Image)resources.GetObject("cmd_MeasStart.Image");
		this.cmd_MeasStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cmd_MeasStart.Location = new System.Drawing.Point(453, 521);
		this.cmd_MeasStart.Name = "cmd_MeasStart";
		this.cmd_MeasStart.Size = new System.Drawing.Size(49, 24);
		this.cmd_MeasStart.TabIndex = 28;
		this.cmd_MeasStart.Text = "[F5]";
		this.cmd_MeasStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cmd_MeasStart.UseVisualStyleBackColor = true;
		this.cmd_MeasStart.Click += new System.EventHandler(cmd_MeasStart_Click);
		this.timSimulation.Interval = 10000;
		this.timSimulation.Tick += new System.EventHandler(timSimulation_Tick);
		this.cbSimulation.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.cbSimulation.AutoSize = true;
		this.cbSimulation.Location = new System.Drawing.Point(691, 552);
		this.cbSimulation.Name = "cbSimulation";
		this.cbSimulation.Size = new System.Drawing.Size(78, 17);
		this.cbSimulation.TabIndex = 30;
		this.cbSimulation.Text = "Simu Timer";
		this.cbSimulation.UseVisualStyleBackColor = true;
		this.cbSimulation.Visible = false;
		this.cbSimulation.CheckedChanged += new System.EventHandler(cbSimulation_CheckedChanged);
		this.nudTimerSim.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.nudTimerSim.Location = new System.Drawing.Point(775, 552);
		this.nudTimerSim.Maximum = new decimal(new int[4] { 1316134911, 2328, 0, 0 });
		this.nudTimerSim.Name = "nudTimerSim";
		this.nudTimerSim.Size = new System.Drawing.Size(60, 20);
		this.nudTimerSim.TabIndex = 31;
		this.nudTimerSim.Value = new decimal(new int[4] { 10000, 0, 0, 0 });
		this.nudTimerSim.Visible = false;
		this.timDemo.Interval = 1000;
		this.timDemo.Tick += new System.EventHandler(timDemo_Tick);
		this.cmd_Drucken.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmd_Drucken.Enabled = false;
		this.cmd_Drucken.Location = new System.Drawing.Point(578, 521);
		this.cmd_Drucken.Name = "cmd_Drucken";
		this.cmd_Drucken.Size = new System.Drawing.Size(68, 24);
		this.cmd_Drucken.TabIndex = 32;
		this.cmd_Drucken.Text = "Drucken";
		this.cmd_Drucken.UseVisualStyleBackColor = true;
		this.cmd_Drucken.Click += new System.EventHandler(cmd_Drucken_Click);
		this.statusStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { this.lblMeasStatus, this.lblTriggerState, this.lblThottelDown, this.lblRepeatTriggerState, this.lblRepeatTriggerTimer });
		this.statusStrip1.Location = new System.Drawing.Point(0, 551);
		this.statusStrip1.Name = "statusStrip1";
		this.statusStrip1.Size = new System.Drawing.Size(851, 22);
		this.statusStrip1.TabIndex = 35;
		this.lblMeasStatus.Name = "lblMeasStatus";
		this.lblMeasStatus.Size = new System.Drawing.Size(18, 17);
		this.lblMeasStatus.Text = "- -";
		this.lblMeasStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblTriggerState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblTriggerState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblTriggerState.Name = "lblTriggerState";
		this.lblTriggerState.Size = new System.Drawing.Size(23, 17);
		this.lblTriggerState.Text = "- -";
		this.lblTriggerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblThottelDown.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblThottelDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblThottelDown.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblThottelDown.Name = "lblThottelDown";
		this.lblThottelDown.Size = new System.Drawing.Size(749, 17);
		this.lblThottelDown.Spring = true;
		this.lblThottelDown.Text = "- -";
		this.lblThottelDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblRepeatTriggerState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblRepeatTriggerState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblRepeatTriggerState.Name = "lblRepeatTriggerState";
		this.lblRepeatTriggerState.Size = new System.Drawing.Size(23, 17);
		this.lblRepeatTriggerState.Text = "- -";
		this.lblRepeatTriggerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblRepeatTriggerTimer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
		this.lblRepeatTriggerTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblRepeatTriggerTimer.Name = "lblRepeatTriggerTimer";
		this.lblRepeatTriggerTimer.Size = new System.Drawing.Size(23, 17);
		this.lblRepeatTriggerTimer.Text = "- -";
		this.lblRepeatTriggerTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "8625.ico");
		this.imageList1.Images.SetKeyName(1, "8661.ico");
		this.imageList1.Images.SetKeyName(2, "9163.ICO");
		this.imageList1.Images.SetKeyName(3, "9180.ICO");
		this.imageList1.Images.SetKeyName(4, "9181.ICO");
		this.imageList1.Images.SetKeyName(5, "9205.ICO");
		this.imageList1.Images.SetKeyName(6, "9206.ICO");
		this.imageList1.Images.SetKeyName(7, "9250.ico");
		this.tlpAvailableDevices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.tlpAvailableDevices.AutoScroll = true;
		this.tlpAvailableDevices.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
		this.tlpAvailableDevices.ColumnCount = 1;
		this.tlpAvailableDevices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		this.tlpAvailableDevices.Location = new System.Drawing.Point(9, 16);
		this.tlpAvailableDevices.Name = "tlpAvailableDevices";
		this.tlpAvailableDevices.RowCount = 4;
		this.tlpAvailableDevices.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpAvailableDevices.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpAvailableDevices.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpAvailableDevices.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpAvailableDevices.Size = new System.Drawing.Size(134, 490);
		this.tlpAvailableDevices.TabIndex = 37;
		this.grpDragDropContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.grpDragDropContainer.Controls.Add(this.tlpAvailableDevices);
		this.grpDragDropContainer.Location = new System.Drawing.Point(3, 3);
		this.grpDragDropContainer.Name = "grpDragDropContainer";
		this.grpDragDropContainer.Size = new System.Drawing.Size(146, 509);
		this.grpDragDropContainer.TabIndex = 38;
		this.grpDragDropContainer.TabStop = false;
		this.grpDragDropContainer.Text = "Drag && Drop Auswahl";
		this.cmdMeasStartOhneAufzeichnung.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmdMeasStartOhneAufzeichnung.Image = (System.Drawing.Image)resources.GetObject("cmdMeasStartOhneAufzeichnung.Image");
		this.cmdMeasStartOhneAufzeichnung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cmdMeasStartOhneAufzeichnung.Location = new System.Drawing.Point(400, 521);
		this.cmdMeasStartOhneAufzeichnung.Name = "cmdMeasStartOhneAufzeichnung";
		this.cmdMeasStartOhneAufzeichnung.Size = new System.Drawing.Size(49, 24);
		this.cmdMeasStartOhneAufzeichnung.TabIndex = 39;
		this.cmdMeasStartOhneAufzeichnung.Text = "[F4]";
		this.cmdMeasStartOhneAufzeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cmdMeasStartOhneAufzeichnung.UseVisualStyleBackColor = true;
		this.cmdMeasStartOhneAufzeichnung.Click += new System.EventHandler(cmdMeasStartOhneAufzeichnung_Click);
		this.cmdMeasStopp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmdMeasStopp.Enabled = false;
		this.cmdMeasStopp.Image = (System.Drawing.Image)resources.GetObject("cmdMeasStopp.Image");
		this.cmdMeasStopp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cmdMeasStopp.Location = new System.Drawing.Point(517, 521);
		this.cmdMeasStopp.Name = "cmdMeasStopp";
		this.cmdMeasStopp.Size = new System.Drawing.Size(49, 24);
		this.cmdMeasStopp.TabIndex = 40;
		this.cmdMeasStopp.Text = "[F8]";
		this.cmdMeasStopp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cmdMeasStopp.UseVisualStyleBackColor = true;
		this.cmdMeasStopp.Click += new System.EventHandler(cmdMeasStopp_Click);
		this.cmdDragDrop.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.cmdDragDrop.BackColor = System.Drawing.Color.LightSteelBlue;
		this.cmdDragDrop.Location = new System.Drawing.Point(4, 521);
		this.cmdDragDrop.Name = "cmdDragDrop";
		this.cmdDragDrop.Size = new System.Drawing.Size(110, 24);
		this.cmdDragDrop.TabIndex = 41;
		this.cmdDragDrop.Text = "Geräteauswahl >>";
		this.cmdDragDrop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cmdDragDrop.UseVisualStyleBackColor = false;
		this.cmdDragDrop.Click += new System.EventHandler(cmdDragDrop_Click);
		this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.tableLayoutPanel1.ColumnCount = 2;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152f));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		this.tableLayoutPanel1.Controls.Add(this.grpDragDropContainer, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.tab_Meas, 1, 0);
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 1;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 515f));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(835, 515);
		this.tableLayoutPanel1.TabIndex = 42;
		this.timCloseDeviceSelection.Interval = 2000;
		this.timCloseDeviceSelection.Tick += new System.EventHandler(timCloseDeviceSelection_Tick);
		this.cmdResetAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmdResetAll.Location = new System.Drawing.Point(238, 521);
		this.cmdResetAll.Name = "cmdResetAll";
		this.cmdResetAll.Size = new System.Drawing.Size(68, 24);
		this.cmdResetAll.TabIndex = 44;
		this.cmdResetAll.Text = "Reset [F6]";
		this.cmdResetAll.UseVisualStyleBackColor = true;
		this.cmdResetAll.Click += new System.EventHandler(cmdResetAll_Click);
		this.cmdTaraAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmdTaraAll.Location = new System.Drawing.Point(310, 521);
		this.cmdTaraAll.Name = "cmdTaraAll";
		this.cmdTaraAll.Size = new System.Drawing.Size(68, 24);
		this.cmdTaraAll.TabIndex = 46;
		this.cmdTaraAll.Text = "Tara [F7]";
		this.cmdTaraAll.UseVisualStyleBackColor = true;
		this.cmdTaraAll.Click += new System.EventHandler(cmdTaraAll_Click);
		base.AcceptButton = null;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.ClientSize = new System.Drawing.Size(851, 573);
		base.Controls.Add(this.cmdTaraAll);
		base.Controls.Add(this.cmdResetAll);
		base.Controls.Add(this.cmdDragDrop);
		base.Controls.Add(this.tableLayoutPanel1);
		base.Controls.Add(this.cmdMeasStopp);
		base.Controls.Add(this.cmdMeasStartOhneAufzeichnung);
		base.Controls.Add(this.statusStrip1);
		base.Controls.Add(this.cmd_Drucken);
		base.Controls.Add(this.nudTimerSim);
		base.Controls.Add(this.cbSimulation);
		base.Controls.Add(this.cmd_MeasStart);
		this.DoubleBuffered = true;
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		base.KeyPreview = true;
		base.MaximizeBox = true;
		base.MinimizeBox = true;
		this.MinimumSize = new System.Drawing.Size(800, 600);
		base.Name = "frmMessbetrieb";
		base.ShowInTaskbar = true;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Messbetrieb";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMessbetrieb_FormClosing);
		this.Load += new System.EventHandler(frmMessbetrieb_Load);
		this.Shown += new System.EventHandler(frmMessbetrieb_Shown);
		this.ResizeBegin += new System.EventHandler(frmMessbetrieb_ResizeBegin);
		this.ResizeEnd += new System.EventHandler(frmMessbetrieb_ResizeEnd);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmMessbetrieb_KeyDown);
		base.Controls.SetChildIndex(this.cmd_MeasStart, 0);
		base.Controls.SetChildIndex(this.cbSimulation, 0);
		base.Controls.SetChildIndex(this.nudTimerSim, 0);
		base.Controls.SetChildIndex(this.cmd_Drucken, 0);
		base.Controls.SetChildIndex(this.statusStrip1, 0);
		base.Controls.SetChildIndex(this.cmdMeasStartOhneAufzeichnung, 0);
		base.Controls.SetChildIndex(this.cmdMeasStopp, 0);
		base.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
		base.Controls.SetChildIndex(this.cmdDragDrop, 0);
		base.Controls.SetChildIndex(this.cmdOk, 0);
		base.Controls.SetChildIndex(this.cmdCancel, 0);
		base.Controls.SetChildIndex(this.cmdHelp, 0);
		base.Controls.SetChildIndex(this.cmdResetAll, 0);
		base.Controls.SetChildIndex(this.cmdTaraAll, 0);
		this.tab_Meas.ResumeLayout(false);
		this.tp_KanaeleUberlagert.ResumeLayout(false);
		this.tp_Mehrkanaldarstellung.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.nudTimerSim).EndInit();
		this.statusStrip1.ResumeLayout(false);
		this.statusStrip1.PerformLayout();
		this.grpDragDropContainer.ResumeLayout(false);
		this.tableLayoutPanel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
