/*
 * Selects whether the data viewer shows the time or frequency domain.
 */
namespace EkipConnect.Modules.Tools.DataViewing
{
    public enum DomainType
    {
        Time,
        Frequency
    }
}
