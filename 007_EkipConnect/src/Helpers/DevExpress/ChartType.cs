namespace EkipConnect.Helpers.DevExpress
{
    /// <summary>
    /// Which signals a harmonics chart set shows: phase voltages, line-to-line voltages, or the
    /// phase and neutral currents.
    /// </summary>
    public enum ChartType
    {
        Voltages,
        PhaseVoltages,
        Currents
    }
}
