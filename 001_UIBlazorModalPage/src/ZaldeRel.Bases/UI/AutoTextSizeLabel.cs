/*
 * Paints its text scaled to the largest font that fits the control's size, drawn near the left
 * edge and centred vertically. The Text and ForeColor setters store the value and repaint. OnPaint
 * then asks scaleFont for a throwaway Label that carries a font resized from the control's Font.
 * It draws with that font at the YTextPosition scaleFont computed, then disposes both the font and
 * the label. YTextPosition is shared state that scaleFont writes and OnPaint reads right after, so
 * scaleFont must run before each draw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeRel.Bases.UI
{
    public class AutoTextSizeLabel : UserControl
    {
        /// <summary>
        /// Top of the drawn text in pixels. It is only valid after scaleFont has run for the
        /// current text and size.
        /// </summary>
        private int YTextPosition;

        private string _text = "";
        private Color textColor = SystemColors.WindowText;
        private Graphics g;
        public AutoTextSizeLabel()
        {
            // Double buffering keeps the repaint that follows every text or colour change from
            // flickering.
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
        }

        public override Color ForeColor
        {
            get { return textColor; }
            set
            {
                textColor = value;
                base.ForeColor = textColor;
                Refresh();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _text; }
            set
            {
                // A null or empty value is ignored and the previous text stays. An unchanged value
                // skips the repaint.
                if (!String.IsNullOrEmpty(value) && _text != value)
                {
                    _text = value;
                    ForeColor = textColor;
                    Refresh();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            g = e.Graphics;
            {
                using (Brush contentBrush = new SolidBrush(textColor))
                {
                    SizeF ContentSize = g.MeasureString(_text, Font);

                    Single verticalOffset = (Height / 2F);
                    Single HoehenumSchaltungsfaktor = (ContentSize.Height / 2F);

                    Single breitenfaktor = 0;
                    try
                    {
                        breitenfaktor = ((Single)(Size.Width) / (Single)ContentSize.Width);
                    }
                    catch
                    {
                    }

                    // scaleFont also sets YTextPosition, so it has to be called before DrawString
                    // reads that field.
                    System.Windows.Forms.Label display_label = scaleFont();
                    // The value goes on here.
                    g.DrawString(_text,
                                 display_label.Font,
                                contentBrush,
                                new PointF((Single).3, YTextPosition));
                    // The scaled font was created inside scaleFont for this paint only, so it is
                    // disposed here along with its holder label.
                    display_label.Font.Dispose();
                    display_label.Dispose();
                }
            }

        }



        private System.Windows.Forms.Label scaleFont()
        {
            System.Windows.Forms.Label display_label = new System.Windows.Forms.Label();

            // Start by assigning the text to the label.
            display_label.Text = _text;

            // Make a Graphics object to measure the text.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(1, 1))
            using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bmp))
            {

            display_label.Font = Font;

            // Measured at the control's own Font size; the ratios below scale from this size.
            SizeF textSize = gr.MeasureString(display_label.Text, display_label.Font);

            // To maximize the size, we must check whether 
            // width or height is more constrained.
            float bygHeight = Height / textSize.Height;
            float byWidth = Width / textSize.Width;
            // Taking the smaller ratio keeps both dimensions inside the control. Example: a 300x30
            // control and text measuring 100x20 at 10pt give 1.5 by height and 3 by width, so 1.5
            // wins and the new size is 15pt.
            float bestFit = (bygHeight < byWidth) ? bygHeight : byWidth;

            // Find the font size that this factor implies.
            float emSize = display_label.Font.Size * bestFit;

            YTextPosition = Height-(int)textSize.Height;

            display_label.Font = new System.Drawing.Font(display_label.Font.FontFamily, emSize, display_label.Font.Style);


            // Remeasured with the scaled font so the vertical centring uses the height that will
            // actually be drawn.
            textSize = gr.MeasureString(display_label.Text, display_label.Font);

            // Centres the text vertically: a 30px control with 20px text gives 15 - 10 = 5.
            YTextPosition = Height / 2 - (int)textSize.Height / 2;
            }
            return display_label;
        }


        private void InitializeComponent()
        {
            SuspendLayout();
            //
            // AutoTextSizeLabelControl
            //
            Name = "AutoTextSizeLabelControl";
            ResumeLayout(false);
        }
    }
}
