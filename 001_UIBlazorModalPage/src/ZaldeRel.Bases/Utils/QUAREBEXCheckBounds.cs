/*
 * Fits a form into its screen's working area. Sizes that are too small become the full area, the
 * top-left corner is moved inside, and oversized dimensions are clamped. Last, the height is cut
 * so the bottom edge stays inside.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZaldeRel.Bases.Utils
{
	public class QUAREBEXCheckBounds
	{
		public static void CheckBounds(Form form)
		{
			Rectangle rect = Screen.GetWorkingArea(form);
			if (form.Height < 100)
			{
				form.Height = rect.Height;
			}
			if (form.Width < 200)
			{
				form.Width = rect.Width;
			}
			if (form.Left < rect.Location.X)
			{
				form.Left = rect.Location.X;
			}
			if (form.Top < rect.Location.Y)
			{
				form.Top = rect.Location.Y;
			}
			if (form.Height > rect.Height)
			{
				form.Height = rect.Height;
			}
			if (form.Width > rect.Width)
			{
				form.Width = rect.Width;
			}
			if (form.Bottom > rect.Bottom)
			{
				form.Height += rect.Bottom - form.Bottom;
			}
		}
	}
}
