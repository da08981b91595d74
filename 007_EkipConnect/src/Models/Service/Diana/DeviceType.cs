/*
 * Connected = 0 is the default value, and NotConnected = 1.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum DeviceType
    {
        Connected,
        NotConnected
    }
}
