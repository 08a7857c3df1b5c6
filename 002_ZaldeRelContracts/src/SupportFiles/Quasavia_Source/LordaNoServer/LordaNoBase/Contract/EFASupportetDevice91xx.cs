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
        D9251 = 13
    }
}
