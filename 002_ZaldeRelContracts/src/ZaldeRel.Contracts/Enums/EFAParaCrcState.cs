/*
 * States a parameter CRC result, numbered Missing 0 to Unknow 3, so default(EFAParaCrcState) is
 * Missing.
 */
namespace ZaldeRel.Contracts.Enums
{
    public enum EFAParaCrcState
    {
        Missing,
        Faild,
        Valid,
        Unknow,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        CRC_OK = Valid,
        CrcOk = Valid,
        CRC_MANIPULATED = Faild,
        CrcFailure = Faild,
        CrcUndefined = Unknow,
        #endregion
    };
}
