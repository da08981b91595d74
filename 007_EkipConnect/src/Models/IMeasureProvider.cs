/*
 * Exposes the MeasureCollectionBase holding the implementing object's measures.
 */
namespace EkipConnect.Models
{
    public interface IMeasureProvider
    {
        MeasureCollectionBase MeasureCollection { get; }
    }

}
