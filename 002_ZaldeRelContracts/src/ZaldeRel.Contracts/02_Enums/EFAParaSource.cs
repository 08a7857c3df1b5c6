namespace ZaldeRel.Contracts.Enums
{
    public enum EFAParaSource
    {
        New,    // Frisch angelegter Parametersatz zu Default-Werten
        Device, // Parameter von einem Gerät gelesen
        File    // Parameter von einer Datei geladen        
    };
}
