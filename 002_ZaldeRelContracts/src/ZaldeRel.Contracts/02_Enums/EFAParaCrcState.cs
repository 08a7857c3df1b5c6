namespace ZaldeRel.Contracts.Enums
{
    public enum EFAParaCrcState
    {
        Missing,
        Faild,
        Valid,
        Unknow
    };
}
