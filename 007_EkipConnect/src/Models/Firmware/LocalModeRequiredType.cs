using System;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Flags enum naming the parts that must be in local mode; members are single bits and can be
    /// combined, e.g. Mainboard | Hmi is 3.
    /// </summary>
    [Flags]
    public enum LocalModeRequiredType
    {
        None = 0,
        Mainboard = 1 << 0,
        Hmi = 1 << 1,
        ExternalModule = 1 << 2
    }
}
