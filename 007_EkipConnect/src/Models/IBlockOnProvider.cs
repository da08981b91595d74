using EkipConnect.Helpers;
using EkipConnect.Models.AssetEnumeration;

namespace EkipConnect.Models
{
    /// <summary>
    /// Implemented by devices that expose block-on statuses.
    /// </summary>
    public interface IBlockOnProvider
    {
        BlockOnStatusCollection BlockOnStatusCollection { get; }
    }
}
