/*
 * Plain settings for a chart line: width, color, dash style and whether the line is drawn.
 */
using System.Drawing;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChartLineStyle
    {
        public int Width;
        public Color Color;
        public System.Drawing.Drawing2D.DashStyle Style;
        public bool IsVisible;

        public QUAREBEXChartLineStyle() { }        
    }
}
