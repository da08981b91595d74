using System.ComponentModel;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    /// <summary>
    /// A window of the acquisition around an event or a start time; each value is its length in
    /// seconds.
    /// </summary>
    public enum TimeRange
    {
        [Description("1 s")]
        OneSecond = 1,
        [Description("5 s")]
        FiveSeconds = 5,
        [Description("10 s")]
        TenSeconds = 10,
        [Description("30 s")]
        ThirtySeconds = 30,
        [Description("60 s")]
        OneMinute = 60,
    }

    /// <summary>
    /// How long an analog value must stay past its threshold before it counts as an event; each
    /// value is in milliseconds.
    /// </summary>
    public enum HysteresisTimeRange
    {
        [Description("0 ms")]
        None = 0,
        [Description("10 ms")]
        TenMilliseconds = 10,
        [Description("100 ms")]
        HundredMilliseconds = 100,
        [Description("1000 ms")]
        OneSecond = 1000,
    }
}
