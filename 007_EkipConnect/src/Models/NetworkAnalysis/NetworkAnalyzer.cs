/*
 * Stores the given device in the inherited _parentDevice field and exposes an Enabled flag set
 * through SetProperty.
 */
namespace EkipConnect.Models.NetworkAnalysis
{
    public class NetworkAnalyzer : DeviceBindableBase
    {
        private bool _enabled;

        public NetworkAnalyzer(Device device)
        {
            _parentDevice = device;
        }

        #region Properties
        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }
        #endregion

    }
}
