/*
 * Static state shared by every device-list control: the common context menu, the header ListView,
 * the port-button and port-menu texts, and the RightsChangeDevicelist flag, which controls whether
 * the list may be edited.
 */
#region

using System.Resources;
using System.Windows.Forms;
using ZaldeRel.Resources.Properties;

#endregion


namespace ZaldeRel.Bases.DevList {
	public class QUAREBEXGuiDeviceListGlobal {
		public static ContextMenuStrip MenueContextDevice;

		public static System.Windows.Forms.ListView HeaderListview;

		public static string PortSeachButtonSearchText {
			get;
			set;
		}

		public static string PortSeachButtonCancelText {
			get;
			set;
		}

		public static string PortAddManuellText {
			get;
			set;
		}

		public static string PortChangeSettingsText {
			get;
			set;
		}

		public static bool RightsChangeDevicelist;
	}
}
