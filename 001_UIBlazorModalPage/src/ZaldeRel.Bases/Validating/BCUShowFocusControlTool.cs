/*
 * Recurses to the root first, so outer containers act before inner ones. Tab pages on the way are
 * selected in their tab control, ICUGotoParameterForm containers show the page for the domain, and
 * the other controls are focused.
 */
using ZaldeRel.Contracts;
using System.Windows.Forms;

namespace ZaldeRel.Bases.Validating
{
	public class BCUShowFocusControlTool
	{
		public static void MakeControlVisible(Control ctrl, string domain)
		{
			if (ctrl.Parent != null)
			{
				MakeControlVisible(ctrl.Parent,domain);
			}
			if (ctrl is TabPage)
			{
				((TabControl)ctrl.Parent).SelectedTab = (TabPage)ctrl;
				// Tab pages are selected but never focused.
				return;
			}
			if (ctrl is ICUGotoParameterForm)
			{
				((ICUGotoParameterForm)ctrl).ShowDomainPage(domain);
			}
			ctrl.Focus();
		}
	}
}
