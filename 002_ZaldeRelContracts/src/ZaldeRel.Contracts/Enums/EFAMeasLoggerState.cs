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


        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Start = Run,
        stMeasStart = Run,
        Stopp = Stop,
        stMeasStop = Stop,
        stLoggerStop = Stop,
        stMeasFaild = Error,
        stLoggerStopOnError = Error,
        #endregion
    }
}
