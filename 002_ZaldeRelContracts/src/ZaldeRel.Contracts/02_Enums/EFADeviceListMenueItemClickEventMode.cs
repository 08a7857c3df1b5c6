namespace ZaldeRel.Contracts.Enums
{
    public enum EFADeviceListMenueItemClickEventMode
    {
        DeviceDelete,
        DeviceAdd,
        PortDelete,
        PortAdd,
        PortAddAll,
        PortSearcher,
        ClearList
    };
}
