using System;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// Thrown by the test performer when the device does not answer a read or a write.
    /// </summary>
    public class CommunicationFailException : Exception
    {
        public CommunicationFailException(string message) : base(message) { }
    }
}
