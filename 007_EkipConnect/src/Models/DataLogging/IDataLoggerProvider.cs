namespace EkipConnect.Models.DataLogging
{
    /// <summary>
    /// Provider of logging channel resources
    /// </summary>
    public interface IDataLoggerProvider
    {
        /// <summary>
        /// Data logger
        /// </summary>
        DataLogger DataLogger { get; }
    }
}
