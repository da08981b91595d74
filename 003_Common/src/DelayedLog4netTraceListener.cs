namespace Common
{
    /// <summary>
    /// Implements the log4net trace listener, which delays any write to the log until the underlying log4net logger is configured.
    /// </summary>
    public class DelayedLog4netTraceListener : TraceListenerDelayItems, ISupportFilters
    {
        /// <summary>
        /// Creates a new log4net trace listener. To use this trace listener, you must decorate your program with:
        /// <code>[assembly: log4net.Config.XmlConfigurator(ConfigFile = "log4net.config.xml", Watch = true)]</code>
        /// and setup your own log4net.config.xml file. Refer to log4net documentation for a proper setup.
        /// </summary>
        public DelayedLog4netTraceListener()
        {
            // The delaying behaviour comes from TraceListenerDelayItems; this listener only
            // supplies the log4net-backed inner listener that receives entries once they are
            // passed on.
            var il = new Log4netTraceListener();
            // The inner listener is set in the constructor so that no write can reach the base
            // class before a target exists.
            InnerListener = il;
        }
    }
}
