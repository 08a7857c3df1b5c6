namespace ZaldeRel.Contracts.Enums
{
    public enum EFAParaSource
    {
        New,    // Frisch angelegter Parametersatz zu Default-Werten
        Device, // Parameter von einem Gerät gelesen
        File,    // Parameter von einer Datei geladen        

        /// <summary>
        /// zuletzt über ein Profil gespeichert
        /// </summary>
        SOURCE_HD_PROFIL,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        NEW = New,
        DEVICE = Device,
        Devive = Device,
        Source_DEVICE = Device,
        WEB = Device,
        SOURCE_LAST_TRANSMIT = Device,
        DeviceUpToDate = Device,
        DeviceWithVersion = Device,
        NVRAM = Device,
        ParaOne = Device,
        Config = Device,
        Current = Device,
        FILE = File,
        IniFile = File,
        Folder = File,
        PARA_SOURCE_FILE = File,
        SOURCE_HD_FILE = File,
        #endregion
    };
}
