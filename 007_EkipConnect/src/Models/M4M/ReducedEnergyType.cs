/*
 * Energy direction selector: Import = 0, which is the default, and Export = 1.
 */
namespace EkipConnect.Models.M4M
{
    public enum ReducedEnergyType
    {
        Import,
        Export
    }
}
