/*
 * Joins digital input and output providers with access to an InterfaceProtectionBase, so one
 * object serves signalling and protection settings.
 */
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models.InterfaceProtection
{
    public interface IInterfaceProtectionProvider : IDigitalInputProvider, IDigitalOutputProvider
    {
        InterfaceProtectionBase InterfaceProtection { get; }
    }
}
