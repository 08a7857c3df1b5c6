/*
 * Declares the two write modes that the mode-taking PersistiereToIni overload accepts.
 */
namespace ZaldeRel.Contracts.Enums
{
    public enum EFAIniWriteMode
    {
        KeyValueSingleMode,
        KeyValueSectionMode
    }
}
