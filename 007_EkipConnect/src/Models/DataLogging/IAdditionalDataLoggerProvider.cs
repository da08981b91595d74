namespace EkipConnect.Models.DataLogging
{
    /// <summary>
    /// Provider of logging channel resources
    /// </summary>
    public interface IAdditionalDataLoggerProvider
    {
        /// <summary>
        /// Channel for logging the events related to the opening of the breaker.
        /// </summary>
        DataLogger AdditionalDataLogger { get; }
    }
}
