namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Status die der Meas-logger einnehmen kann.
    /// </summary>
    public enum EFAMeasLoggerState
    {
        Stop, // normaler Stop-Zustand, Start online
        Run,  // der Start-Zustand
        Error,// beim Laden der Messwertparameter, aus fehlerhafter Einstellung.
        Disabled, // lizenzbedingt, gestoppt

    }
}
