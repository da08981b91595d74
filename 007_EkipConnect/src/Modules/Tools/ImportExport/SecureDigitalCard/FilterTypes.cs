using System.ComponentModel;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    /// <summary>
    /// How an analog signal meets the threshold to make an event.
    /// </summary>
    public enum AnalogEventType
    {
        [Description("Rising above threshold")]
        Rising,
        [Description("Falling below threshold")]
        Falling,
        [Description("Crossing threshold")]
        Crossing
    }

    /// <summary>
    /// Which change of a digital signal makes an event.
    /// </summary>
    public enum DigitalEventType
    {
        [Description("Rising edge")]
        RisingEdge,
        [Description("Falling edge")]
        FallingEdge,
        [Description("Any edge")]
        AnyEdge
    }

    /// <summary>
    /// How long a signal must stay past the hysteresis band before the event counts.
    /// </summary>
    public enum HysteresisTimeRange
    {
        [Description("None")]
        None,
        [Description("10 ms")]
        Ms10,
        [Description("100 ms")]
        Ms100,
        [Description("1 s")]
        S1
    }

    /// <summary>
    /// The width of a time window taken from an acquisition.
    /// </summary>
    public enum TimeRange
    {
        [Description("100 ms")]
        Ms100,
        [Description("1 s")]
        S1,
        [Description("10 s")]
        S10,
        [Description("1 min")]
        Min1
    }
}
