/*
 * Shows a port list as a stack of port panels under a fixed column header, and turns the user's
 * actions into events for the host. A port list is attached through PortList; from then on its
 * created and deleted notifications add or remove port panels, and UpdateList re-sorts them.
 * Selection, double-clicks, port-button clicks and count changes from the panels are passed on
 * through this control's events. One shared context menu, whose items depend on what was
 * right-clicked, is reduced to a mode value and raised as OnDeviceMenueItemClick. The menu, the
 * header and the edit right are kept in static fields of QUAREBEXGuiDeviceListGlobal, so every
 * instance shares them.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;
using ZaldeRel.Resources.Properties;

#endregion


namespace ZaldeRel.Bases.DevList {






	public class QUAREBEXGuiDeviceListControl : BaseControl {
		private IContainer components;

		/// <summary>
		/// The device last reported by a port panel's selection event. The previous device is reset
		/// to the Window color when another one is chosen.
		/// </summary>
		private QUAREBEXGuiDeviceListPortDevice _GuiSelectDevice;

		/// <summary>
		/// The port panel that raised the latest selection event. It is cleared when that port is
		/// deleted from the port list.
		/// </summary>
		private QUAREBEXGuiDeviceListPort _GuiSelectPort;

		private QUAREBEXPortList _PortList;

		private ToolStripMenuItem cms_DeviceAdd;

		private ToolStripMenuItem cms_DeviceDel;

		private ToolStripMenuItem cms_DeviceSearch;

		private ToolStripMenuItem cms_ListDelAll;

		private ToolStripMenuItem cms_PortAdd;

		private ToolStripMenuItem cms_PortDel;

		private ToolStripSeparator cms_Sep01;

		public ContextMenuStrip ctMenueDevice;

		private ToolStripMenuItem cms_PortAddAll;

		public System.Windows.Forms.ListView DeviceListHeader;

		private System.Windows.Forms.ColumnHeader _HeaderAddress;

		private System.Windows.Forms.ColumnHeader _HeaderMode;

		private System.Windows.Forms.ColumnHeader _HeaderSnr;

		private System.Windows.Forms.ColumnHeader _HeaderStationsName;

		private System.Windows.Forms.ColumnHeader _HeaderTyp;

		protected override void Dispose(bool disposing) {
			if(disposing&&this.components!=null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components=new   System.ComponentModel.Container();
			this.ctMenueDevice=new   global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.cms_DeviceAdd=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.cms_DeviceSearch=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.cms_DeviceDel=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.cms_ListDelAll=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.cms_Sep01=new   global::System.Windows.Forms.ToolStripSeparator();
			this.cms_PortDel=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.cms_PortAdd=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.cms_PortAddAll=new   global::System.Windows.Forms.ToolStripMenuItem();
			this.ctMenueDevice.SuspendLayout();
			base.SuspendLayout();











			this.ctMenueDevice.Items.AddRange(new   global::System.Windows.Forms.ToolStripItem[]{this.cms_DeviceAdd,this.cms_DeviceSearch,this.cms_DeviceDel,this.cms_ListDelAll,this.cms_Sep01,this.cms_PortDel,this.cms_PortAdd,this.cms_PortAddAll});
			this.ctMenueDevice.Name="Menue";
			this.ctMenueDevice.ShowImageMargin=false;
			this.ctMenueDevice.Size=new   global::System.Drawing.Size(195,164);
			this.ctMenueDevice.ItemClicked +=  new   global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnMenueItem_Clicked);

			this.cms_DeviceAdd.Name="cms_DeviceAdd";
			this.cms_DeviceAdd.Size=new   global::System.Drawing.Size(194,22);
			this.cms_DeviceAdd.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_DeviceAdd;

			this.cms_DeviceSearch.Name="cms_DeviceSearch";
			this.cms_DeviceSearch.Size=new   global::System.Drawing.Size(194,22);
			this.cms_DeviceSearch.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_DeviceSearch;


			this.cms_DeviceDel.Name="cms_DeviceDel";
			this.cms_DeviceDel.Size=new   global::System.Drawing.Size(194,22);
			this.cms_DeviceDel.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_DeviceDel;

			this.cms_ListDelAll.Name="cms_ListDelAll";
			this.cms_ListDelAll.Size=new   global::System.Drawing.Size(194,22);
			this.cms_ListDelAll.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_ClearList;

			this.cms_Sep01.Name="cms_Sep01";
			this.cms_Sep01.Size=new   global::System.Drawing.Size(191,6);

			this.cms_PortDel.Name="cms_PortDel";
			this.cms_PortDel.Size=new   global::System.Drawing.Size(194,22);
			this.cms_PortDel.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_PortRemove;

			this.cms_PortAdd.Name="cms_PortAdd";
			this.cms_PortAdd.Size=new   global::System.Drawing.Size(194,22);
			this.cms_PortAdd.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_PortAdd;

			this.cms_PortAddAll.Name="cms_PortAddAll";
			this.cms_PortAddAll.Size=new   global::System.Drawing.Size(194,22);
			this.cms_PortAddAll.Text="Alle Ports hinzufügen";
			

			this.AutoScaleDimensions=new   global::System.Drawing.SizeF(6f,13f);
			this.AutoScaleMode=global::System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll=true;
			this.BackColor=global::System.Drawing.SystemColors.Window;




			this.Name="QUAREBEXGuiDeviceListControl";
			this.Size=new   global::System.Drawing.Size(636,287);
			this.ctMenueDevice.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public event EventHandler<QUAREBEXDeviceSelectionChangedEventArgs> OnDeviceSelectChanged;

		public event EventHandler<QUAREBEXDeviceListPortClickEventArgs> OnPortButtonClick;

		public event EventHandler<QUAREBEXDeviceDoubleClickEventArgs> OnDeviceDoubleClick;

		public event EventHandler<QUAREBEXDeviceListPortMenueItemClickEventArgs> OnDeviceMenueItemClick;

		public event EventHandler<System.EventArgs> OnPortCountChanged;

		public event EventHandler<System.EventArgs> OnDeviceCountChanged;

		/// <summary>
		/// The menu and header are stored in static globals, so when a second instance is created
		/// it replaces the ones stored by the first. Assigning the menu to ContextMenuStrip makes
		/// it open on this control, and so on child panels that have no menu of their own.
		/// </summary>
		public QUAREBEXGuiDeviceListControl() {
			this.InitializeComponent();
			QUAREBEXGuiDeviceListGlobal.MenueContextDevice=this.ctMenueDevice;
			this.InitHeader();
			this.ctMenueDevice.Opening +=  new   global::System.ComponentModel.CancelEventHandler(this.OnMenueDevice_Opening);

			base.ContextMenuStrip=this.ctMenueDevice;
			base.Leave +=  new   global::System.EventHandler(this.OnDeviceList_Leave);



		}

		/// <summary>
		/// Returns null when nothing is selected and also when the selected panel has no Device.
		/// </summary>
		public QUAREBEXGuiDeviceListPortDevice SelectDevice {
			get {
				if(this._GuiSelectDevice!=null&&this._GuiSelectDevice.Device!=null) {
					return this._GuiSelectDevice;
				}
				return null;
			}
		}

		public QUAREBEXGuiDeviceListPort SelectPort {
			get {
				if(this._GuiSelectPort!=null) {
					return this._GuiSelectPort;
				}
				return null;
			}
		}

		public QUAREBEXPortList PortList {
			get {
				return this._PortList;
			}

			// A null value is ignored, and the current list stays attached. The controls are
			// copied into an array before disposing the port panels, because disposing a control
			// removes it from Controls, and that would change the collection while it is being
			// enumerated. After the new list's events are hooked, PortsDraw builds one panel for
			// each port.
			set {
				if(value==null) {
					return;
				}
				this.BeginUpdate();
				Control[] controls = new   global::System.Windows.Forms.Control[this.Controls.Count];
				this.Controls.CopyTo(controls,0);
				
				foreach(Control control in controls) {
					if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
						control.Dispose();
					}
				}
				
				this._PortList=value;
				this._PortList.OnPortChanged +=  new   global::System.EventHandler<global::ZaldeRel.Contracts.Events.QUAREBEXDeviceListPortChangedEventArgs>(this.OnPortList_Changed);

				this._PortList.OnPortCountChanged +=  new   global::System.EventHandler<System.EventArgs>(this.OnPortList_CountChanged);

				this.PortsDraw();
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Builds a new list on each call, in z-order, of only the port panels. The header ListView
		/// is skipped.
		/// </summary>
		public List<QUAREBEXGuiDeviceListPort> PortsGuiList {
			get {
				List<QUAREBEXGuiDeviceListPort> guiPorts = new   System.Collections.Generic.List<global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort>();
				
				foreach(Control control in this.Controls) {
					if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
						guiPorts.Add(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort);
					}
				}
				return guiPorts;
			}
		}

		/// <summary>
		/// The value is static, so setting it on one instance changes the rights of every list. The
		/// port panels are then told to refresh.
		/// </summary>
		public bool RightsChangeDevicelist {
			get {
				return QUAREBEXGuiDeviceListGlobal.RightsChangeDevicelist;
			}

			set {
				QUAREBEXGuiDeviceListGlobal.RightsChangeDevicelist=value;
				this.SetRights();
			}
		}

		public ColumnHeader HeaderTyp {
			get {
				return this._HeaderTyp;
			}

			set {
				this._HeaderTyp=value;
			}
		}

		public ColumnHeader HeaderAddress {
			get {
				return this._HeaderAddress;
			}

			set {
				this._HeaderAddress=value;
			}
		}

		public ColumnHeader HeaderSnr {
			get {
				return this._HeaderSnr;
			}

			set {
				this._HeaderSnr=value;
			}
		}

		public ColumnHeader HeaderStationsName {
			get {
				return this._HeaderStationsName;
			}

			set {
				this._HeaderStationsName=value;
			}
		}

		public ColumnHeader HeaderMode {
			get {
				return this._HeaderMode;
			}

			set {
				this._HeaderMode=value;
			}
		}

		/// <summary>
		/// The header ListView only draws the column titles: the ports are separate docked panels
		/// below it. Typ, Address, Snr, StationsName and Mode start at 100, 100, 120, 120 and 240
		/// pixels wide, and Mode is then resized to fill the rest of the width.
		/// </summary>
		private void InitHeader() {
			
			this.DeviceListHeader=new   global::System.Windows.Forms.ListView();
			this.DeviceListHeader.HeaderStyle=global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			
			
			this._HeaderTyp=new   global::System.Windows.Forms.ColumnHeader();
			this._HeaderAddress=new   global::System.Windows.Forms.ColumnHeader();
			this._HeaderSnr=new   global::System.Windows.Forms.ColumnHeader();
			this._HeaderStationsName=new   global::System.Windows.Forms.ColumnHeader();
			this._HeaderMode=new   global::System.Windows.Forms.ColumnHeader();
			this._HeaderTyp.Width=100;
			this._HeaderAddress.Width=100;
			this._HeaderSnr.Width=120;
			this._HeaderStationsName.Width=120;
			this._HeaderMode.Width=240;
			this.DeviceListHeader.Height=21;
			this.DeviceListHeader.Dock=global::System.Windows.Forms.DockStyle.Top;
			this.DeviceListHeader.View=global::System.Windows.Forms.View.Details;
			this.DeviceListHeader.Scrollable=false;
			this.DeviceListHeader.AllowColumnReorder=false;
			ColumnHeader[] columns = new   global::System.Windows.Forms.ColumnHeader[5];
			columns[0]=this._HeaderTyp;
			columns[1]=this._HeaderAddress;
			columns[2]=this._HeaderSnr;
			columns[3]=this._HeaderStationsName;
			columns[4]=this._HeaderMode;
			
			this.DeviceListHeader.Columns.AddRange(columns);
			this.DeviceListHeader.Resize +=  new   global::System.EventHandler(this.OnDeviceListHeader_Resize);
			this.DeviceListHeader.ColumnWidthChanged +=  new   global::System.Windows.Forms.ColumnWidthChangedEventHandler(this.OnDeviceListHeader_ColumnWidthChanged);
			
			this.Controls.Add(this.DeviceListHeader);
			QUAREBEXGuiDeviceListGlobal.HeaderListview=this.DeviceListHeader;
		}

		/// <summary>
		/// Width changes of the last column (Mode) are ignored, so the resize handler's own change
		/// to the Mode width does not call itself again.
		/// </summary>
		private void OnDeviceListHeader_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e) {
			if(e.ColumnIndex<this.DeviceListHeader.Columns.Count-1) {
				this.OnDeviceListHeader_Resize(null,null);
			}
		}

		/// <summary>
		/// Mode gets the control width minus Typ, Address and Snr only. For example, with the
		/// default widths and a control 636 wide, Mode becomes 636 − (100+100+120) = 316.
		/// </summary>
		private void OnDeviceListHeader_Resize(object sender, System.EventArgs e) {
			int fixedWidth = this._HeaderTyp.Width+this._HeaderAddress.Width+this._HeaderSnr.Width;
			this._HeaderMode.Width=base.Width-fixedWidth;
		}

		/// <summary>
		/// Adds a panel only for ports whose GetKey() matches no existing panel's Key, so calling
		/// this again never makes duplicates. UpdateList runs only when at least one panel was
		/// added.
		/// </summary>
		private void PortsDraw() {
			if(this._PortList==null) {
				return;
			}
			this.BeginUpdate();
			int portCount = this._PortList.CountPort();
			QUAREBEXGuiDeviceListPort guiPort;
			bool portExists = false;
			bool portAdded = false;
			for(int i = 0; i<portCount; i++) {
				portExists=false;
				foreach(Control control in this.Controls) {
					if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null&&((QUAREBEXGuiDeviceListPort)control).Key==this._PortList.GetPort(i).GetKey()) {
						portExists=true;
						break;
					}
				}
				if(!portExists) {
					
					guiPort=this.PortCreate(this._PortList.GetPort(i));
					guiPort.OnSelectionChange +=  new   global::System.EventHandler<global::ZaldeRel.Bases.DevList.QUAREBEXDeviceSelectionChangedEventArgs>(this.OnSelection_Change);

					this.Controls.Add(guiPort);
					portAdded=true;
				}
			}
			if(portAdded) {
				this.UpdateList();
			}
			this.EndUpdate();
		}

		/// <summary>
		/// Panels dock to the top, and their position is set later by UpdateList. The selection
		/// handler is hooked by the caller, not here.
		/// </summary>
		private QUAREBEXGuiDeviceListPort PortCreate(IFAComPort port) {
			
			QUAREBEXGuiDeviceListPort guiPort = new   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort(port);
			
			
			guiPort.Dock=global::System.Windows.Forms.DockStyle.Top;
			guiPort.OnPortButtonClick +=  new   global::System.EventHandler<global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortClickEventArgs>(this.OnPortButton_Click);

			guiPort.OnDeviceDoubleClick +=  new   global::System.EventHandler<global::ZaldeRel.Bases.DevList.QUAREBEXDeviceDoubleClickEventArgs>(this.OnDeviceDouble_Click);

			guiPort.OnDeviceCountChanged +=  new   global::System.EventHandler<System.EventArgs>(this.OnPortDeviceCountChanged);

			return guiPort;
		}

		/// <summary>
		/// The port is removed from the port list first, and then the first panel whose Key equals
		/// portName is removed and disposed. The method returns at once because the Controls
		/// collection has just changed during the loop. It returns false when no panel matched, but
		/// the port-list removal has still happened.
		/// </summary>
		public bool PortDelete(string portName) {
			this._PortList.PortRemove(portName);
			foreach(Control control in this.Controls) {
				if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null&&((QUAREBEXGuiDeviceListPort)control).Key==portName) {
					this.Controls.Remove(control);
					control.Dispose();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the first port panel that reports it holds the device is asked to remove it. The
		/// result is that panel's DeviceRemove result, or false when no panel holds the device.
		/// </summary>
		public bool DeviceDelete(QUAREBEXDeviceBase Device) {
			foreach(Control control in this.Controls) {
				if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null&&((QUAREBEXGuiDeviceListPort)control).DeviceExist(Device)) {
					return ((QUAREBEXGuiDeviceListPort)control).DeviceRemove(Device);
				}
			}
			return false;
		}

		/// <summary>
		/// Setting Resources.Culture changes the culture used by every later resource lookup, not
		/// just this control's. Each port panel then refreshes its own texts through
		/// UpdateSettings.
		/// </summary>
		public void SetLang(CultureInfo CurrentCulture) {
			global::ZaldeRel.Resources.Properties.Resources.Culture=CurrentCulture;
			this.cms_DeviceAdd.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_DeviceAdd;
			this.cms_DeviceDel.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_DeviceDel;
			this.cms_DeviceSearch.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_DeviceSearch;
			this.cms_ListDelAll.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_ClearList;
			this.cms_PortDel.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_PortRemove;
			this.cms_PortAdd.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_PortAdd;
			this.cms_PortAddAll.Text=global::ZaldeRel.Resources.Properties.Resources.DeviceListMenu_PortAddAll;
			
			foreach(Control control in this.Controls) {
				if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
					((QUAREBEXGuiDeviceListPort)control).UpdateSettings();
				}
			}
		}

		/// <summary>
		/// Ports that have devices are keyed by their Sort value, and empty ports by "1"+Sort. For
		/// example, Sort values "A" (with devices) and "B" (empty) give the keys "A" and "1B". The
		/// header is brought to the front first and then each port in sorted order. With top
		/// docking, controls further back dock higher, so the header stays on top and the ports
		/// follow in key order.
		/// </summary>
		public void UpdateList() {
			this.BeginUpdate();
			// The arrays are sized for every child except the header.
			string[] sortKeys = new   string[this.Controls.Count-1];
			QUAREBEXGuiDeviceListPort[] guiPorts = new   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort[this.Controls.Count-1];
			int index = 0;
			foreach(Control control in this.Controls) {
				if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
					guiPorts[index]=(QUAREBEXGuiDeviceListPort)control;
					if(guiPorts[index].GuiDevices.Count>0) {
						sortKeys[index]=guiPorts[index].Sort;
					}
					else {
						sortKeys[index]="1"+guiPorts[index].Sort;
					}
					index++;
				}
			}
			global::System.Array.Sort<string, QUAREBEXGuiDeviceListPort>(sortKeys,guiPorts);
			this.DeviceListHeader.BringToFront();
			index=0;
			while(index<guiPorts.Length) {
				
				guiPorts[index].BringToFront();
				index++;
			}
			this.EndUpdate();
		}

		private bool SetRights() {
			
			
			foreach(Control control in this.Controls) {
				if(control as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
					((QUAREBEXGuiDeviceListPort)control).UpdateSettings();
				}
			}
			return true;
		}

		/// <summary>
		/// Layout is suspended while panels are added or removed. Creation redraws all ports, and
		/// deletion removes the panel by its Key. The selection is cleared only when the deleted
		/// port's FriendlyName matches the stored port, and then listeners get a selection event
		/// with null values.
		/// </summary>
		private void OnPortList_Changed(object sender, QUAREBEXDeviceListPortChangedEventArgs e) {
			this.SuspendLayout();
			switch(e.Event) {
			case global::ZaldeRel.Contracts.Enums.EFADeviceListPortChangedEventMode.Created:
				this.PortsDraw();
				break;
			case global::ZaldeRel.Contracts.Enums.EFADeviceListPortChangedEventMode.Deleted:
				this.PortDelete(e.Portname);
				if(this._GuiSelectPort!=null&&this._GuiSelectPort.Port.FriendlyName==e.Portname) {
					this._GuiSelectPort=null;
					
					this._GuiSelectDevice=null;
					if(this.OnDeviceSelectChanged!=null) {
						this.OnDeviceSelectChanged(this, new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceSelectionChangedEventArgs(null,null));
					}
				}
				break;
			}
			this.ResumeLayout();
		}

		private void OnPortList_CountChanged(object sender, System.EventArgs e) {
			if(this.OnPortCountChanged!=null) {
				this.OnPortCountChanged(this, new   global::System.EventArgs());
			}
		}

		private void OnPortDeviceCountChanged(object sender, System.EventArgs e) {
			if(this.OnDeviceCountChanged!=null) {
				this.OnDeviceCountChanged(this, new   global::System.EventArgs());
			}
		}

		private void OnPortButton_Click(object sender, QUAREBEXDeviceListPortClickEventArgs e) {
			if(this.OnPortButtonClick!=null) {
				this.OnPortButtonClick(sender, e);
			}
		}

		private void OnDeviceDouble_Click(object sender, QUAREBEXDeviceDoubleClickEventArgs e) {
			if(this.OnDeviceDoubleClick!=null) {
				this.OnDeviceDoubleClick(sender, e);
			}
		}

		/// <summary>
		/// When focus leaves the list, the selected device is shown in the Control color rather
		/// than the Window color. OnSelection_Change resets it to Window once another device is
		/// chosen.
		/// </summary>
		private void OnDeviceList_Leave(object sender, System.EventArgs e) {
			if(this._GuiSelectDevice!=null) {
				this._GuiSelectDevice.BackColor=global::System.Drawing.SystemColors.Control;
			}
		}

		/// <summary>
		/// The sender is cast directly, so this handler must only be attached to port panels, as
		/// PortsDraw does. The event is raised even when the same device is chosen again.
		/// </summary>
		private void OnSelection_Change(object sender, QUAREBEXDeviceSelectionChangedEventArgs e) {
			QUAREBEXGuiDeviceListPort guiPort = (QUAREBEXGuiDeviceListPort)sender;
			this._GuiSelectPort=guiPort;
			
			if(this._GuiSelectDevice==null) {
				this._GuiSelectDevice=e.GuiDevice;
			}
			else if(!this._GuiSelectDevice.Equals(e.GuiDevice)) {
				if(this._GuiSelectDevice.BackColor!=global::System.Drawing.SystemColors.Window) {
					this._GuiSelectDevice.BackColor=global::System.Drawing.SystemColors.Window;
				}
				this._GuiSelectDevice=e.GuiDevice;
			}
			if(this.OnDeviceSelectChanged!=null) {
				this.OnDeviceSelectChanged(this, new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceSelectionChangedEventArgs(e.GuiDevice,null));
			}
		}

		/// <summary>
		/// The menu is hidden before the command is handled, so a handler can open dialogs without
		/// the menu staying on screen. A right-clicked device panel is resolved to its port through
		/// two Parent steps.
		/// </summary>
		private void OnMenueItem_Clicked(object sender, ToolStripItemClickedEventArgs e) {
			QUAREBEXDeviceListPortMenueItemClickEventArgs menuEventArgs = null;
			
			ContextMenuStrip contextMenuStrip = sender as   global::System.Windows.Forms.ContextMenuStrip;
			Control sourceControl = contextMenuStrip.SourceControl;
			QUAREBEXGuiDeviceListPort guiPort = null;
			contextMenuStrip.Hide();
			if(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
				guiPort=(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort);
			}
			else if(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPortDevice!=null) {
				guiPort=(sourceControl.Parent.Parent as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort);
			}
			if(e.ClickedItem==this.cms_DeviceAdd&&guiPort!=null) {
				menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(guiPort,global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.DeviceAdd);
			}
			else if(e.ClickedItem==this.cms_DeviceDel) {
				if(this._GuiSelectDevice!=null&&this._GuiSelectDevice.Device!=null) {
					menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(this._GuiSelectDevice.Device,global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.DeviceDel);
					if(this.OnDeviceSelectChanged!=null) {
						this.OnDeviceSelectChanged(this, new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceSelectionChangedEventArgs(null,null));
					}
				}
			}
			else if(e.ClickedItem==this.cms_DeviceSearch&&guiPort!=null) {
				menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(guiPort,global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.DeviceSearch);
			}
			else if(e.ClickedItem==this.cms_ListDelAll) {
				menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.ClearList);
			}
			else if(e.ClickedItem==this.cms_PortAdd) {
				menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.PortAddManuel);
			}
			else if(e.ClickedItem==this.cms_PortAddAll) {
				menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.PortAddAuto);
			}
			else if(e.ClickedItem==this.cms_PortDel&&guiPort!=null&&guiPort.Port!=null) {
				menuEventArgs=new   global::ZaldeRel.Bases.DevList.QUAREBEXDeviceListPortMenueItemClickEventArgs(guiPort,global::ZaldeRel.Contracts.Enums.EFADeviceListMenueItemClickEventMode.PortDel);
			}
			// When no branch applies, for example Add Device on an empty area, no event is raised.
			if(menuEventArgs!=null&&this.OnDeviceMenueItemClick!=null) {
				this.OnDeviceMenueItemClick(this, menuEventArgs);
			}
		}

		/// <summary>
		/// The open is cancelled when edit rights are off or the clicked port is searching, but the
		/// item visibility below is still set. A device panel hides Remove Port. A port panel hides
		/// Delete Device. The bare list shows only Clear List and the two Add Port items.
		/// </summary>
		private void OnMenueDevice_Opening(object sender, CancelEventArgs e) {
			if(!QUAREBEXGuiDeviceListGlobal.RightsChangeDevicelist) {
				e.Cancel=true;
			}
			Control sourceControl = ((ContextMenuStrip)sender).SourceControl;
			sourceControl.GetType();
			if(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
				if(((QUAREBEXGuiDeviceListPort)sourceControl).IsSeacherRunning) {
					e.Cancel=true;
				}
			}
			this.cms_PortDel.Visible=true;
			this.cms_DeviceSearch.Visible=true;
			this.cms_DeviceDel.Visible=true;
			this.cms_DeviceAdd.Visible=true;
			if(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPortDevice!=null) {
				this.cms_PortDel.Visible=false;
				return;
			}
			if(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort!=null) {
				this.cms_DeviceDel.Visible=false;
				return;
			}
			if(sourceControl as   global::ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListControl!=null) {
				this.cms_PortDel.Visible=false;
				this.cms_DeviceDel.Visible=false;
				this.cms_DeviceSearch.Visible=false;
				this.cms_DeviceAdd.Visible=false;
				return;
			}
		}
	}
}
