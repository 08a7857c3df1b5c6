/*
 * Plug-in entry point that supplies the two settings controls and creates a control server from a
 * configuration string.
 */
namespace ZaldeRel.Contracts
{
    public interface IFAControlServerPlugIn
    {
        IFAControlServerDigiIOControl GetControlServerParameterControl();

        IFAControlServerDigiIOAlarmControl GetControlServerAlarmeControl();

        IFAControlServer GetControlServer(string config);        
    }
}
