namespace EkipConnect.Services.Telemetering
{
    /// <summary>
    /// Tipo di Telemetria: possono essere mandati muliple informazioni diverse (pagine visitate, exception)
    /// </summary>
    public enum TelemetryType
    {
        /// <summary>
        /// None is the default, meaning nothing to send.
        /// </summary>
        None,
        Page,
        Event,
        Trace,
        Exception,
    }
}
