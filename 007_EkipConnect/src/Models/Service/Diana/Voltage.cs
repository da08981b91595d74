/*
 * Five voltage classes, from V400V415 = 0 through V1150 = 4.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum Voltage
    {
        V400V415 = 0,
        V450,
        V500V525,
        V690,
        V1150
    }
}
