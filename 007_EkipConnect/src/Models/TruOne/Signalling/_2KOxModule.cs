/*
 * Empty abstract layer shared by the three 2K-OX signalling modules.
 */
namespace EkipConnect.Models.TruOne.Signalling
{
    public abstract class _2KOxModule : SignallingModule
    {
    }
}
