
/*
 * Exposes the EventLogBase event log of the implementing object.
 */
namespace EkipConnect.Models
{
    public interface IEventLogProvider
    {
        EventLogBase EventLog { get; }
    }
}
