using System;

namespace EkipConnect.Services.Tftp
{
    /// <summary>
    /// Op Codes Enum
    /// </summary>
    public enum OpCodes
    {
        /// <summary>
        /// Read From
        /// </summary>
        RRQ = 1,

        /// <summary>
        /// Write To
        /// </summary>
        WRQ = 2,

        /// <summary>
        /// Normal Data
        /// </summary>
        DATA = 3,

        /// <summary>
        /// An acknowledgement
        /// </summary>
        ACK = 4,

        /// <summary>
        /// An error has occurred
        /// </summary>
        ERROR = 5,

        /// <summary>
        /// Options Acknowledgement
        /// </summary>
        OACK = 6
    }
}
