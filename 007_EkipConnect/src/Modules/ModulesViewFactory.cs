using EkipConnect.Models;

namespace EkipConnect.Modules
{

    /// <summary>
    /// An EkipEHub2 device shows the I/O and LoRa sections; any other device shows communication
    /// and signalling, and synchrocheck where it has that module.
    /// </summary>
    public static class ModulesViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            if (device is EkipEHub2)
                return new ModulesView() { Name = "Modules", EHub2IOVisible = true, EHub2LoRaVisible = true };

            return new ModulesView() { Name = "Modules", CommunicationVisible = true, SignallingVisible = true, SynchrocheckVisible = (device as IModuleProvider)?.Modules.HasSynchrocheck };
        }
    }
}
