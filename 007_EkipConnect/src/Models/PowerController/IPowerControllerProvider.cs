using EkipConnect.Models.LoadControl;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models.PowerController
{
    /// <summary>
    /// Provides access to power controller functionalities.
    /// </summary>
    public interface IPowerControllerProvider : ILoadController, IDigitalInputProvider, IDigitalOutputProvider
    {
        /// <summary>
        /// Gets an instance of <see cref="PowerController.PowerControllerBase"/> supporting power controller functionalities.
        /// </summary>
        PowerControllerBase PowerController { get; }
    }
}
