using EkipConnect.Models.LoadControl;

namespace EkipConnect.Models.LoadShedding
{
    /// <summary>
    /// Extends a load controller with a LoadSheddingManager.
    /// </summary>
    public interface ILoadSheddingProvider : ILoadController
    {
        LoadSheddingManager LoadSheddingManager { get; }
    }
}
