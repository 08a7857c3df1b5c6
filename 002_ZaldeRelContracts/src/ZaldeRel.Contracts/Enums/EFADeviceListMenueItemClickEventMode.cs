/*
 * Names the device-list menu commands, numbered 0 to 6 by position; aliases such as DeviceDel or
 * DeviceSearch resolve to DeviceDelete and PortSearcher.
 */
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
        ClearList,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        DeviceDel = DeviceDelete,
        DeviceSearch = PortSearcher,
        PortAddManuel = PortAdd,
        PortAddAuto = PortAddAll,
        PortDel = PortDelete,
        #endregion
    };
}
