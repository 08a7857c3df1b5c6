namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Stellt einen Eventdelegate zur Verfügung für den, währen der Dateisuche,
    /// anzeigen des Fortschrittsbalken.
    /// </summary>
    public delegate void SearcheProgressEventHaendler(object sender, SearcheProgressEventArs e);
}
