using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The hub settings of a breaker with a display and its tag name.
    /// </summary>
    public class Emax2DisplayConfigurationViewModel : ModuleProviderConfigurationViewModel
    {
        private readonly Emax2Display _device;

        public Emax2DisplayConfigurationViewModel(Emax2Display device)
        {
            _device = device;
        }

        public override void Refresh()
        {
            refresh(_device.Modules.Hub, _device.Configuration);
        }

        public override void Configure()
        {
            configure(_device.Modules.Hub, _device.Configuration);
        }

        public override void RestoreDefaults()
        {
            restoreDefaults();
        }
    }
}
