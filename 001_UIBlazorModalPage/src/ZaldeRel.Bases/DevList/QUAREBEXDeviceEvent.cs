/*
 * Defines the argument objects carried by the device-list events: a device double-click, a port
 * button click, a context-menu command and a change of the selected device. Each class only stores
 * what its constructor is given in public fields. The device-list control creates the menu-command
 * and selection arguments and passes on the others it receives from its port controls, so handlers
 * read these fields directly.
 */
#region

using System;
using System.Windows.Forms;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

#endregion


namespace ZaldeRel.Bases.DevList {







	/// <summary>
	/// Pairs the double-clicked device with the raw mouse arguments, so a handler can check the
	/// button or the click position.
	/// </summary>
	public class QUAREBEXDeviceDoubleClickEventArgs : System.EventArgs {
		public global::ZaldeRel.Bases.Devices.QUAREBEXDeviceBase Device;

		public global::System.Windows.Forms.MouseEventArgs e;

		public QUAREBEXDeviceDoubleClickEventArgs(global::ZaldeRel.Bases.Devices.QUAREBEXDeviceBase device, global::System.Windows.Forms.MouseEventArgs e) {
			this.Device= device;
			this.e= e;
		}
	}
	public class QUAREBEXDeviceListPortClickEventArgs : System.EventArgs {
		public global::ZaldeRel.Contracts.Enums.EFADeviceListPortClickEventMode EventMode;

		public string Portname;

		public QUAREBEXDeviceListPortClickEventArgs(string portname, global::ZaldeRel.Contracts.Enums.EFADeviceListPortClickEventMode eventMode) {
			this.Portname= portname;
			this.EventMode= eventMode;
		}
	}
	/// <summary>
	/// Each constructor fills only one of Port, GuiPort or Device, plus EventMode, and leaves the
	/// others null. In the list control, DeviceAdd, DeviceSearch and PortDel fill GuiPort,
	/// DeviceDel fills Device, and ClearList, PortAddManuel and PortAddAuto fill nothing, so a
	/// handler must pick the field by EventMode.
	/// </summary>
	public class QUAREBEXDeviceListPortMenueItemClickEventArgs : System.EventArgs {
		public global::ZaldeRel.Bases.Devices.QUAREBEXDeviceBase Device;

		public global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode EventMode;

		public global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort GuiPort;

		public global::ZaldeRel.Bases.Communication.QUAREBEXPortBase Port;

		public QUAREBEXDeviceListPortMenueItemClickEventArgs(QUAREBEXPortBase port, global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode eventMode) {
			this.Port= port;
			this.EventMode= eventMode;
		}

		public QUAREBEXDeviceListPortMenueItemClickEventArgs(global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort guiPort, global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode eventMode) {
			this.GuiPort= guiPort;
			this.EventMode= eventMode;
		}

		public QUAREBEXDeviceListPortMenueItemClickEventArgs(QUAREBEXDeviceBase device, global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode eventMode) {
			this.Device= device;
			this.EventMode= eventMode;
		}

		public QUAREBEXDeviceListPortMenueItemClickEventArgs(global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode eventMode) {
			this.EventMode= eventMode;
		}
	}
	/// <summary>
	/// The list control raises this with both fields null when the selection is cleared, for
	/// example after the selected port is deleted.
	/// </summary>
	public class QUAREBEXDeviceSelectionChangedEventArgs : System.EventArgs {
		public global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPortDevice GuiDevice;

		public global::System.EventArgs e;

		public QUAREBEXDeviceSelectionChangedEventArgs(global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPortDevice guiDevice, global::System.EventArgs e) {
			this.GuiDevice= guiDevice;
			this.e= e;
		}
	}
}
