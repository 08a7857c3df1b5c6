namespace ZaldeRel.D9251.UI
{
    /// <summary>
    /// Funktion eines Digitalausgangs: Index in der Auswahlliste (lstDaua/lstDaub), wie ihn uctrl_Para_9251_2_PotiDms
    /// als Zahl vergleicht
    /// </summary>
    public enum ESettingsDigitalOutput
    {
        EFADao_Off = 0,
        EFADao_KeypadLocking = 4,
        EFADao_LimitUpper1IfLimitLower2Up = 5,
        EFAGeneralDaoX_AssingedToFieldbus = 8,
    }

    /// <summary>
    /// Funktion der digitalen Ein-/Ausgänge (DeviceFunctionDigitalIO)
    /// </summary>
    public enum ESettingsFunctionDigitalio
    {
        EFADio_Off = 0,
    }
}
