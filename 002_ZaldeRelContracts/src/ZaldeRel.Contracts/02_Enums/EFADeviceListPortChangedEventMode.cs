namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Mit welchem Befehl wurde der Device/Portchanged ausgelöst.
    /// </summary>
    public enum EFADeviceListPortChangedEventMode
    {
        New,
        Delete
    };
}
