using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Dialog model for the RELT module configuration of an Emax 2 display device: the command runs
    /// the device's ConfigureReltModule action, as the 2I-RELT protection page does.
    /// </summary>
    public class ReltViewModel : ViewModelBase
    {
        public ReltViewModel(Emax2Display device)
        {
            Device = device;
        }

        public Emax2Display Device { get; }

        /// <summary>
        /// Result is whatever the device action returns.
        /// </summary>
        public bool ConfigureReltModule() => Device.ExecuteAction(nameof(ConfigureReltModule));
    }
}
