namespace ZaldeRel.Contracts
{
    public interface IFAAppUserSettings
    {
        /// <summary>
        /// Liefert true, wenn eine Einstellung der Messung im Nichtmessmodus geändert wurden, sodaß neue Messungen im Server und die Messungsanzeigen erneuert werden müssen
        /// </summary>
        bool MessageSettingsChangedP { get; }

        /// <summary>
        /// Liefert den Pfad zur Persistenzdatei
        /// </summary>
        string PersitenceFilePathName { get; }
    }
}
