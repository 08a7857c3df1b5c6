/*
 * Five print graph modes, numbered zero to four in order; Kein is the default.
 */
namespace LordaNo.Print
{
    public enum PrintGrafenMode
    {
        Kein,
        AutoWithSetpoints,
        AutoWithoutSetpoints,
        Parameter,
        Manuell
    }
}
