using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module _2K class.
    /// </summary>
    public abstract class _2KModule : SignallingModule
    {       
    }
}
