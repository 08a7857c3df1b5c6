/*
 * Draws a clickable panel with an icon centred at the top and word-wrapped, centred text below it.
 * Setting Text remeasures the text and resizes the panel's Height to fit, while Imagelist and
 * ImageIndex pick the icon and repaint. OnPaint greys the text and veils the icon when the panel
 * is disabled. The mouse handlers tint the background while it is hovered. Click is raised with
 * the image index in its event arguments, so one handler can serve several panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeRel.Bases.UI
{
    /// <summary>
    /// Summary description for QUAREBEXOutlookPan.
    /// </summary>
    public class QUAREBEXGuiOutlookPan : Panel
    {
        /// <summary>
        /// Height reserved for the icon, and the size of the square veil laid over it when
        /// disabled.
        /// </summary>
        private const int IMG_HOEHE = 20;
        /// <summary>
        /// Height used when there is no text, and the height limit passed when measuring text.
        /// </summary>
        private const int TEXT_HOEHE = 30;
        private const int RAND = 1;
        private const int RAND2 = 2;

        private IContainer components;

        private ImageList ilistIcons;

        private int intImgStart = 8;
        /// <summary>
        /// Measured text height, kept from the last TextHoeheErmitteln call for OnPaint's text
        /// rectangle.
        /// </summary>
        private int intTextHoehe = 20;
        private int intTextStart = IMG_HOEHE + 5;
        private int intImageID;

        private Image imgIcon;

        private TextFormatFlags tformFlag = TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak |
                                            TextFormatFlags.WordEllipsis;

        public QUAREBEXGuiOutlookPan()
        {
            InitializeComponent();
            EnabledChanged += QUAREBEXGuiOutlookPan_EnabledChanged;
        }

        public QUAREBEXGuiOutlookPan(IContainer container)
        {
            ///
            /// Windows.Forms-Klassendesignerunterstützung
            ///
            container.Add(this);
            InitializeComponent();

            EnabledChanged += QUAREBEXGuiOutlookPan_EnabledChanged;
        }

        /// <summary>
        /// Declared with new, so only assignments through this type remeasure the height. Setting
        /// Text through a Control reference skips that step.
        /// </summary>
        [Category("FA")]
        [DefaultValue("Comandtext")]
        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                TextHoeheErmitteln();
                Refresh();
            }
        }

        [Category("FA")]
        [DefaultValue(false)]
        public ImageList Imagelist
        {
            get { return ilistIcons; }
            set
            {
                ilistIcons = value;
                Refresh();
            }
        }

        [Category("FA")]
        [DefaultValue(0)]
        public int ImageIndex
        {
            get { return intImageID; }
            set
            {
                intImageID = value;
                // -1 means no icon: the cursor is an arrow and OnPaint draws nothing. Any other
                // index shows a hand cursor.
                if (intImageID == -1)
                {
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    Cursor = Cursors.Hand;
                }
                Refresh();
            }
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        private void TextHoeheErmitteln()
        {
            if (Text == null || Text.Length == 0)
            {
                // No text: fixed height 20 + 30 = 50.
                Height = IMG_HOEHE + TEXT_HOEHE;
                return;
            }
            var g = CreateGraphics();
            // The 2px margin matches the text rectangle in OnPaint, so measuring and drawing wrap
            // at the same width.
            var s = new Size(Width - RAND2, TEXT_HOEHE);
            var tmp = TextRenderer.MeasureText(g, Text, Font, s, tformFlag);
            g.Dispose();
            intTextHoehe = tmp.Height;
            // Example: text measuring 13px high gives 8 + 20 + 13 = 41.
            Height = intImgStart + IMG_HOEHE + intTextHoehe;
        }

        private void QUAREBEXGuiOutlookPan_EnabledChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (intImageID == -1)
            {
                // Returns before the text is drawn as well, so with index -1 the panel shows only
                // its background.
                return;
            }
            // An index past the end of the list skips the icon but still draws the text.
            if (ilistIcons != null && ilistIcons.Images.Count > intImageID)
            {
                imgIcon = ilistIcons.Images[intImageID];

                int intX = (Width / 2) - (imgIcon.Width / 2);
                int intY = intImgStart;
                var imgPoint = new Point(intX, intY);
                e.Graphics.DrawImage(imgIcon, imgPoint);
                if (!Enabled)
                {
                    var c = BackColor;
                    // Half-transparent fill in the background colour, laid over the icon area to
                    // fade it.
                    var sb = new SolidBrush(Color.FromArgb(125, c.R, c.G, c.B));
                    e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                    e.Graphics.FillRectangle(sb, intX, intY, IMG_HOEHE, IMG_HOEHE);
                }
            }
            if (Text != null && Text.Length > 0)
            {
                var r = new Rectangle(0, intTextStart, Width - RAND2, intTextHoehe);
                TextRenderer.DrawText(e.Graphics, Text, Font, r,
                                      Enabled ? SystemColors.ControlText : SystemColors.GrayText, tformFlag);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // A disabled panel neither highlights nor raises MouseEnter.
            if (Enabled)
            {
                BackColor = SystemColors.ControlLight;
                base.OnMouseEnter(e);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // A disabled panel neither restores its colour nor raises MouseLeave.
            if (Enabled)
            {
                BackColor = SystemColors.Control;
                base.OnMouseLeave(e);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Enabled)
            {
                // The Delta field of this MouseEventArgs carries the image index; handlers can
                // cast the EventArgs to read it.
                base.OnClick(new MouseEventArgs(MouseButtons.None, 0, 0, 0, intImageID));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
