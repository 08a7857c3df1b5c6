/*
 * Declares four modes that tell apart the kinds of port click events in a device list.
 */
namespace ZaldeRel.Contracts.Enums
{
    public enum EFADeviceListPortClickEventMode
    {
        Add,
        Search,
        SearchCancel,
        PortSettingsChange
    };
}
