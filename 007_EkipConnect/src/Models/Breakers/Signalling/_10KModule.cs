using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module _10K class.
    /// </summary>
    public abstract class _10KModule : SignallingModule
    {
      
    }
}
