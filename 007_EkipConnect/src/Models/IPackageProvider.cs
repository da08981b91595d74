/*
 * Empty marker interface for the objects that package constructors accept as their provider.
 */
namespace EkipConnect.Models
{
    public interface IPackageProvider
    {
    }
}
