using EkipConnect.Models;

namespace EkipConnect
{
    /// <summary>
    /// What the program works on: the devices it found or was given, one of them selected.
    /// </summary>
    public static class Session
    {
        public static DeviceCollection Devices { get; } = new DeviceCollection();
    }
}
