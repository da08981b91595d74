using System;

namespace EkipConnect.Services.Tftp
{
    /// <summary>
    /// Mode Type
    /// </summary>
    public enum Modes
    {
        /// <summary>
        /// Netascii
        /// </summary>
        NETASCII,

        /// <summary>
        /// Octet
        /// </summary>
        OCTET
    }
}
