using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// Thrown when a device stops answering in the middle of a read.
    /// </summary>
    public class DeviceDisconnectedException : Exception
    {
    }
}
