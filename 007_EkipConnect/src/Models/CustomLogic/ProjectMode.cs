namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Enumeration for the PLC project mode.
    /// </summary>
    public enum ProjectMode
    {
        /// <summary>
        /// Edit mode
        /// </summary>
        Edit,

        /// <summary>
        /// Debug mode
        /// </summary>
        Debug
    }
}
