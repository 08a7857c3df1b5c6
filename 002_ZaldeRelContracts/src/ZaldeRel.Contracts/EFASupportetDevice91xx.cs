/*
 * Lists supported device types as enum members, with explicit codes 0 to 13 and a second block
 * counting up from 100.
 */
namespace ZaldeRel.Contracts
{
    public enum EFASupportetDevice91xx
    {
        D9180 = 0,
        D9181 = 1,
        D9163 = 2,
        D9205 = 3,
        D9206 = 4,
        D8625 = 5,
        D8630 = 6,
        D8631 = 7,
        D8655 = 8,
        D8656 = 9,
        D8661 = 10,
        DML = 11,
        D9250 = 12,
        D9251 = 13,

        //PT-/iPT-Anzeigen (DefaultDeviceSettings)
        PT910 = 100,
        PT914,
        PT918,
        iPT910,
        iPT914,
        iPT918,
        iPT919,
        iPT920,
        iPT921,
        iPT922,
        iPT923,
        iPTE913,
        iPTE915,

        //weitere Typen der 862X-/866X-Familie (Parameterfabrik)
        _8626,
        _8663,
    }
}
