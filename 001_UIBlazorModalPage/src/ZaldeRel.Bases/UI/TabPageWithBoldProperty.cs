/*
 * A tab page whose header text can be drawn bold. When the page is placed in a TabControl it
 * switches that control to owner drawing and attaches one shared static handler that draws every
 * header. Setting Bold invalidates the parent so the headers repaint.
 */
namespace ZaldeRel.Bases.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// TabPage, deren Reiter fett dargestellt werden kann (z.B. wenn die Einstellung der Seite aktiv ist)
    /// </summary>
    public class TabPageWithBoldProperty : TabPage
    {
        #region Fields
        private bool _Bold;
        #endregion

        #region Properties
        /// <summary>
        /// Reiter fett darstellen
        /// </summary>
        public bool Bold
        {
            get { return _Bold; }
            set
            {
                _Bold = value;
                TabControl tabControl = Parent as TabControl;
                if (tabControl != null)
                {
                    tabControl.Invalidate();
                }
            }
        }
        #endregion

        #region Zeichnen des Reiters
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            TabControl tabControl = Parent as TabControl;
            // The DrawMode check attaches the handler only once per TabControl: later pages see
            // OwnerDrawFixed and skip it. A control already owner-drawn by other code gets no
            // handler.
            if (tabControl != null && tabControl.DrawMode != TabDrawMode.OwnerDrawFixed)
            {
                tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
                tabControl.DrawItem += TabControl_DrawItem;
            }
        }

        /// <summary>
        /// Draws every header of the control, not just pages of this type; other pages and pages
        /// with Bold false get the regular style. The font built for the header is disposed after
        /// drawing.
        /// </summary>
        private static void TabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;
            TabPage page = tabControl.TabPages[e.Index];
            TabPageWithBoldProperty boldPage = page as TabPageWithBoldProperty;
            using (Font font = new Font(e.Font, boldPage != null && boldPage.Bold ? FontStyle.Bold : FontStyle.Regular))
            {
                e.DrawBackground();
                TextRenderer.DrawText(e.Graphics, page.Text, font, e.Bounds, SystemColors.ControlText);
            }
        }
        #endregion
    }
}
