/*
 * Unit settings for a chart. The constructor sets Unit to an empty string and ReadFromDevice to
 * false, and NoReadFromDevice keeps its default of false.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChartUnits
    {       
        public string Unit;
        public bool ReadFromDevice;
        public bool NoReadFromDevice;

        public QUAREBEXChartUnits()
        {
            Unit = string.Empty;
            ReadFromDevice = false;
        }
    }
}
