namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// State of a digital input as the device reports it.
    /// </summary>
    public enum SignallingInputStatus
    {
        Off = 0,

        On = 1
    }

    /// <summary>
    /// State of an output contact as the device reports it.
    /// </summary>
    public enum SignallingOutputStatus
    {
        Open = 0,

        Closed = 1,

        Unknown = 2
    }
}
