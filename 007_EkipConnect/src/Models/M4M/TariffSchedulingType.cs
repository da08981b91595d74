/*
 * Tariff scheduling source: Clock = 0, which is the default, Communication = 1 and Input = 2.
 */
namespace EkipConnect.Models.M4M
{
    public enum TariffSchedulingType
    {
        Clock,
        Communication,
        Input
    }
}
