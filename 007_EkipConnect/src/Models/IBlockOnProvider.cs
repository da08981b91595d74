/*
 * Exposes the implementing object's BlockOnStatusCollection as a read-only property.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public interface IBlockOnProvider
    {
        BlockOnStatusCollection BlockOnStatusCollection { get; }
    }
}
