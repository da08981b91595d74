/*
 * Adapts a TruOne device to the shared provider configuration. Refresh and Configure pass the
 * device's hub module and configuration to the base helpers, and RestoreDefaults calls its helper
 * without them.
 */
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The hub settings of a TruOne switch and its tag name.
    /// </summary>
    public class TruOneConfigurationViewModel : ModuleProviderConfigurationViewModel
    {
        private readonly TruOneBase _device;

        public TruOneConfigurationViewModel(TruOneBase device)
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
