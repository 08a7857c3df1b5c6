/*
 * Simple zoom settings for a chart: an auto-zoom flag, which defaults to true, and a min/max
 * range.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChartZoom
    {
        public bool IsAutoZoom = true;
        public bool IsHasToReadFromDevice = false;
        public float ZoomMin;
        public float ZoomMax;

        public QUAREBEXChartZoom()
        {
        }

        public QUAREBEXChartZoom(bool isAutoZoom, float zoomMin, float zoomMax)
        {
            IsAutoZoom = isAutoZoom;
            ZoomMin = zoomMin;
            ZoomMax = zoomMax;

            // A range where min equals max has zero width, so auto zoom is forced on; the
            // parameterless constructor does not apply this rule.
            if (ZoomMin == ZoomMax) IsAutoZoom = true;
        }
    }
}
