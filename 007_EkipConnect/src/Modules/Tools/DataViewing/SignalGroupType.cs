namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The chart and legend group a signal is shown in.
    /// </summary>
    public enum SignalGroupType
    {
        None,
        Current,
        Voltage,
        Raw,
        Composite,
        Digital,
        Undefined
    }
}
