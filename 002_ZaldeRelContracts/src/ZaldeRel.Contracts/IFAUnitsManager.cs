namespace ZaldeRel.Contracts
{
    public interface IFAUnitsManager
    {
        string[] GetUnits();
        /// <summary>
        /// falls bisher ungenutztfügt es der Liste zu.
        /// </summary>
        void Add(string newUnit);
        bool Save();
    }
}
