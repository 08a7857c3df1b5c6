/*
 * Exposes a settable string form of an object and a read-only validity flag.
 */
namespace ZaldeRel.Contracts
{
    public interface IFAPersistable
    {
        string Persistable { get; set; }
        bool IsValid { get; }
    }
}
