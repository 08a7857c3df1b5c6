namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Mit welchem Befehl wurde der Device/Portchanged ausgelöst.
    /// </summary>
    public enum EFADeviceListPortChangedEventMode
    {
        New,
        Delete,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Created = New,
        Deleted = Delete,
        #endregion
    };
}
