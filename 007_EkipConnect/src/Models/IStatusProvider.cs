/*
 * Exposes the Status object of the implementing object as a read-only property.
 */
namespace EkipConnect.Models
{
    public interface IStatusProvider
    {
        Status Status { get; }
    }
}
