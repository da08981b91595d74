using System.Diagnostics;

using log4net;

namespace Common
{
    /// <summary>
    /// A trace listener that writes every entry to a log4net logger named after the trace source,
    /// at the log4net level that matches the entry's event type.
    /// </summary>
    public class Log4netTraceListener : TraceListener
    {
        /// <summary>
        /// True once log4net's repository has been configured (by XmlConfigurator or in code).
        /// </summary>
        public bool IsConfigured
        {
            get { return LogManager.GetRepository(typeof(Log4netTraceListener).Assembly).Configured; }
        }

        private ILog GetLog(string source)
        {
            return LogManager.GetLogger(typeof(Log4netTraceListener).Assembly, string.IsNullOrEmpty(source) ? "Trace" : source);
        }

        public override void Write(string message)
        {
            GetLog(Name).Info(message);
        }

        public override void WriteLine(string message)
        {
            GetLog(Name).Info(message);
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, message, null, null, null))
            {
                return;
            }
            var log = GetLog(source);
            switch (eventType)
            {
                case TraceEventType.Critical:
                    log.Fatal(message);
                    break;
                case TraceEventType.Error:
                    log.Error(message);
                    break;
                case TraceEventType.Warning:
                    log.Warn(message);
                    break;
                case TraceEventType.Information:
                    log.Info(message);
                    break;
                default:
                    log.Debug(message);
                    break;
            }
        }
    }
}
