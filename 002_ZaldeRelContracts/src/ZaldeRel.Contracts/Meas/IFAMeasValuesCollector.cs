namespace ZaldeRel.Contracts.Meas
{
    /// <summary>
    /// Gibt an, dass das Messwertobjekt die entsprechende Signatur bietet.
    /// In der aktuellen Version, haben die MeasValuesCollector und der Free/Async von IFAMeasValuesCollector
    /// keine Gemeinsamkeiten. Wenn keine funktional notwendig wird, dann kann diese
    /// Schnittstelle auch entfernt werden.
    /// </summary>
    public interface IFAMeasValuesCollector
    {
        bool Stop();
        bool Start();
    }
}
