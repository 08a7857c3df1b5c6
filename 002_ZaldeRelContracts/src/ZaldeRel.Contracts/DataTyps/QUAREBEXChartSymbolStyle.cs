/*
 * Plain settings for chart symbols: width, color, visibility and a style kept as a plain int.
 */
using System.Drawing;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChartSymbolStyle
    {
        public int Width;
        public Color Color;
        public int Style;
        public bool IsVisible;

        public QUAREBEXChartSymbolStyle() { }        
    }
}
