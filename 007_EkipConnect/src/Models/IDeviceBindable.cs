/*
 * Exposes the DeviceBindingCollection held by an object that accepts device bindings.
 */
using System.Linq.Expressions;

namespace EkipConnect.Models
{
    public interface IDeviceBindable
    {
        DeviceBindingCollection DeviceBindings { get; }
    }
}
