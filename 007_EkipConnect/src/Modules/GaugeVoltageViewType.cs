namespace EkipConnect.Modules
{
    /// <summary>
    /// The voltages a gauge view shows: phase to neutral (the first three gauges) or line to line
    /// (the next three).
    /// </summary>
    public enum GaugeVoltageViewType
    {
        ModuleAndPhaseAngle,
        LineToLine
    }
}
