// Stand-in fuer combit List & Label 12 (Reporting-Engine, nicht zu haben): Ereignisse und ihre Argumente,
// nur die Member, die der Baum benutzt.
using System;
using System.Drawing;

namespace combit.ListLabel12
{
    public delegate void DefineFieldsHandler(object sender, DefineElementsEventArgs e);

    public delegate void DefineVariablesHandler(object sender, DefineElementsEventArgs e);

    public delegate void DrawPageHandler(object sender, DrawPageEventArgs e);

    public delegate void ExpressionErrorHandler(object sender, ExpressionErrorEventArgs e);

    public delegate void DefinePrintOptionsHandler(object sender, EventArgs e);

    public delegate void DrawTableFieldHandler(object sender, DrawTableFieldEventArgs e);

    public delegate void DrawDesignerObjectHandler(object sender, DrawDesignerObjectEventArgs e);

    public class DefineElementsEventArgs : EventArgs
    {
        public int ProgressPercent { get; set; }
        public bool IsLastRecord { get; set; }
    }

    public class DrawPageEventArgs : EventArgs
    {
        internal DrawPageEventArgs(Graphics graphics, bool isBeforePaint)
        {
            Graphics = graphics;
            IsBeforePaint = isBeforePaint;
        }

        public Graphics Graphics { get; private set; }
        public bool IsBeforePaint { get; private set; }
        /// <summary>
        /// Always false in this stub; in List &amp; Label it tells whether the page is being drawn
        /// for the designer preview.
        /// </summary>
        public bool IsDesignerPreview { get { return false; } }
    }

    public class DrawDesignerObjectEventArgs : EventArgs
    {
        internal DrawDesignerObjectEventArgs(Graphics graphics, Rectangle clipRectangle)
        {
            Graphics = graphics;
            ClipRectangle = clipRectangle;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle ClipRectangle { get; private set; }
    }

    public class DrawTableFieldEventArgs : EventArgs
    {
        internal DrawTableFieldEventArgs(Graphics graphics, Rectangle clipRectangle, int fieldIndex)
        {
            Graphics = graphics;
            ClipRectangle = clipRectangle;
            FieldIndex = fieldIndex;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle ClipRectangle { get; private set; }
        public int FieldIndex { get; private set; }
    }

    public class ExpressionErrorEventArgs : EventArgs
    {
        internal ExpressionErrorEventArgs(string errorText)
        {
            ErrorText = errorText;
        }

        public string ErrorText { get; private set; }
    }

    /// <summary>Eigenes Zeichenobjekt im Projekt (z.B. ein Diagramm)</summary>
    public class DesignerObject
    {
        public string ObjectName { get; set; }
        public string Description { get; set; }
        public Font Font { get; set; }
        public Icon Icon { get; set; }

        public event DrawDesignerObjectHandler DrawDesignerObject;

        internal void OnDrawDesignerObject(Graphics graphics, Rectangle clipRectangle)
        {
            if (DrawDesignerObject != null)
                DrawDesignerObject(this, new DrawDesignerObjectEventArgs(graphics, clipRectangle));
        }
    }
}
