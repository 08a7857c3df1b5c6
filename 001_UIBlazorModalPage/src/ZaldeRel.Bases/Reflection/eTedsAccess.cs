namespace ZaldeRel.Bases.Reflection
{
    /// <summary>
    /// Zugriffsähigkeit im Parameterset, also oberhalb des Parameterstrukturobjekt QUAREBEXParameterBase
    /// </summary>
    public enum eTedsAccess
    {
        All,
        Calibrator,
        Admin
    }
}
