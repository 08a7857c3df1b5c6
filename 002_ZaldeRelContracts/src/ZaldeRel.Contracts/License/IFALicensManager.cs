namespace ZaldeRel.Contracts.License
{
    public interface IFALicensManager
    {
        
        /// <summary>
        /// Liefert, falls vorhanden, die Gerätelizens.
        /// </summary>
        /// <param name="devTypToCheck">Device, für die die Lizens abgefragt wird.</param>
        /// <returns>Gerätelizens zum Device.</returns>
        QUAREBEXLicensKeyDevice GetLicens(EFASupportetDevice91xx devTypToCheck);
    }
}
