namespace EkipConnect.Models.CustomLogic
{
    using DataAnnotation.Attributes;

    /// <summary>
    /// Type of data contained in the signals
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Boolean
        /// </summary>
        Boolean = 0,

        /// <summary>
        /// Int32
        /// </summary>
        Int32 = 1,

        /// <summary>
        /// Day
        /// </summary>
        Day = 2,

        /// <summary>
        /// Time
        /// </summary>
        Time = 3,
    }

    /// <summary>
    /// Switch status. True if connected, false is disconnected.
    /// </summary>
    public enum SwitchStatus
    {
        /// <summary>
        /// Disconnected
        /// </summary>
        Open = 0,

        /// <summary>
        /// Connected
        /// </summary>
        Closed = 1,
    }
}
