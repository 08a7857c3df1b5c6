namespace ZaldeRel.Bases.Validating
{
    /// <summary>
    /// Interface implementiert vom Parameterdialogform, der nach dem laden mit Goto zur werten Seite des TabControl geht.
    /// </summary>
    public interface ICUGotoParameterForm
    {
        void ShowDomainPage(string domainPage);
    }
}
