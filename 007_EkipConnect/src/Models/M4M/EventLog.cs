namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Event log of an M4M meter. The meter keeps its events in the alarm, warning and error
    /// notification histories, so this log holds no page of its own.
    /// </summary>
    public class EventLog : EventLogBase
    {
        public EventLog(M4MBase m4m)
            : base(m4m)
        {
        }
    }
}
