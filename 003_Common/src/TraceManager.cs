using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Common
{
    /// <summary>
    /// The program's trace: every entry goes to the listeners of System.Diagnostics.Trace (set by
    /// the program's .config, or added in code, e.g. a DelayedLog4netTraceListener).
    /// </summary>
    public static class TraceManager
    {
        private const string SourceName = "EkipConnect";
        private static readonly object _lock = new object();

        public static int ProcessId { get; } = Process.GetCurrentProcess().Id;

        public static void Debug(string message)
        {
            Write(TraceEventType.Verbose, message);
        }

        public static void Information(string message)
        {
            Write(TraceEventType.Information, message);
        }

        public static void Exception(Exception exception)
        {
            Write(TraceEventType.Error, exception.ToString());
        }

        /// <summary>
        /// Opens a code section named after the owner's type (or the owner itself when it is a
        /// Type) and the calling member; dispose it to write its exit.
        /// </summary>
        public static CodeSection GetCodeSection(object owner = null, object payload = null, SourceLevels level = SourceLevels.Verbose, [CallerMemberName] string memberName = "")
        {
            var type = owner as Type ?? owner?.GetType();
            var name = type == null ? memberName : $"{type.Name}.{memberName}";
            return new CodeSection(name, payload, level);
        }

        internal static void Write(TraceEventType eventType, string message)
        {
            var cache = new TraceEventCache();
            lock (_lock)
            {
                foreach (TraceListener listener in Trace.Listeners)
                {
                    listener.TraceEvent(cache, SourceName, eventType, 0, message);
                    if (Trace.AutoFlush)
                    {
                        listener.Flush();
                    }
                }
            }
        }
    }
}
