namespace EkipConnect.Models
{
    /// <summary>
    /// A circuit breaker: its protection sets and the breaker type the device reports.
    /// </summary>
    public interface IBreaker : IProtectionProvider
    {
        string BreakerType { get; }
    }
}
