/*
 * Exposes the Modules collection of the implementing object.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public interface IModuleProvider
    {
        Modules Modules { get; }
    }

}
