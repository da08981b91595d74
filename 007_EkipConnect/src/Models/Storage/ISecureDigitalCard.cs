using EkipConnect.Helpers;

namespace EkipConnect.Models.Storage
{
    /// <summary>
    /// A card whose sectors are read through the raw volume device.
    /// </summary>
    public interface ISecureDigitalCard
    {
        VolumeInfo VolumeInfo { get; }
    }
}
