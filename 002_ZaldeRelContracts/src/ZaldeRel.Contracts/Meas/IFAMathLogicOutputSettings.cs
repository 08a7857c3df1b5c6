namespace ZaldeRel.Contracts.Meas
{
    public interface IFAMathLogicOutputSettings
    {
        /// <summary>
        /// Nummer des Ausganges, (1..8)zu was der Kanal gemappt wird (Graph (E1..E8)
        /// bzw. die Physikalische Anzeige (Anz1..Anz8))
        /// </summary>
        int OutputNo { get; }
        /// <summary>
        /// In welchem Graphkanal der MathLogic-Ausgang angezeigt wird.
        /// </summary>
        int OutputGraph { get; set; }
        /// <summary>
        /// Kennzeichnet ob der Ausgang aktiv geschaltet ist.
        /// </summary>
        bool IsActiv { get; set; }
        string Name { get; set; }
        string Unit { get; set; }
        int Decimaplace { get; set; }
        string MathFormular { get; set; }
        /// <summary>
        /// Gibt an ob die Formelsyntax semantisch Gültig ist.
        /// </summary>
        bool IsFormularValid { get; }
        string FormularValidHint { get; set; }
        string Persistence { get; set; }
        bool IsCompiled { get; }
    }
}
