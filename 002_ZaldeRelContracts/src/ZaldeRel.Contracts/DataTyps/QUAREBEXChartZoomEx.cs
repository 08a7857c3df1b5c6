/*
 * Chart zoom limits for both axes, with auto-zoom flags and helpers that turn the ranges into
 * margins and axis steps. RangeY never returns zero, so GraceY and StepY can always divide by it.
 */
using System;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChartZoomEx
    {
        public double YMin;
        public double YMax;

        public double XMin;
        public double XMax;


        public bool IsAutoZoomY = true;
        public bool IsAutoZoomWithSetpoints = true;
        public bool IsAutoZoomX = false;
        public bool IsXMinAuto=false;

        public QUAREBEXChartZoomEx()
        {
        }

        public double GraceY
        {
            get
            {
                // A five percent margin of the Y range, for example 5 when YMin is 0 and YMax is
                // 100.
                return this.RangeY / 20.0;
            }
        }

        public double RangeY
        {
            get
            {
                // An empty range is reported as 1 so that callers dividing by it or scaling with
                // it still get a usable value.
                if ((this.YMax - this.YMin) == 0.0)
                {
                    return 1.0;
                }
                return (this.YMax - this.YMin);
            }
        }

        public double RangeX
        {
            get
            {
                // Unlike RangeY, this can be zero or negative, and StepX then takes its fallback
                // step.
                return (this.XMax - this.XMin);
            }
        }

        public double StepY(int factor, int decimalplace)
        {
            // With RangeY 100, factor 10 and decimalplace 1 the step is 10.0; with RangeY 0.01 the
            // step rounds to 0.0, so 1/factor, here 0.1, is returned instead.
            double num = Math.Round((double)(this.RangeY / ((double)factor)), decimalplace);
            if (num > 0.0)
            {
                return num;
            }
            return (1.0 / ((double)factor));
        }

        public double StepX(int factor, int decimalplace)
        {
            double num = Math.Round((double)(this.RangeX / ((double)factor)), decimalplace);
            if (num > 0.0)
            {
                return num;
            }
            return (1.0 / ((double)factor));
        }  
    }
}
