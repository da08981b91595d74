using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models.LoadControl
{
    /// <summary>
    /// Combines digital input and output providers with access to a LoadCollection.
    /// </summary>
    public interface ILoadController : IDigitalInputProvider, IDigitalOutputProvider
    {
        LoadCollection Loads { get; }
    }
}
