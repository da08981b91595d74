namespace EkipConnect.Services.Logging
{
    /// <summary>
    /// Priorità (gravità) del singolo messaggio. Numero maggiore indica messaggio
    ///  più grave/importante. LogLevel.Debug equivale a LogLevel Verbose utilizzato ad 
    /// esempio da NLog
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Higher values are more severe; filtering by minimum level depends on this order.
        /// </summary>
        Verbose = 0,
        Debug = 1,
        Information = 2,
        Warning = 3,
        Error = 4,
        Fatal = 5
    }
}
