/*
 * Traces one stretch of code through TraceManager.Write, writing "Enter" on construction and
 * "Exit" with the elapsed milliseconds in Dispose, each prefixed with Name. The stopwatch starts
 * when the field is initialized, so the time counts from construction.
 */
using System;
using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// A traced stretch of code: writes its entry when created and its exit, with the Result and
    /// the time taken, when disposed. Writes above its level are dropped.
    /// </summary>
    public class CodeSection : IDisposable
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private bool _disposed;

        public CodeSection(string name, object payload, SourceLevels level)
        {
            Name = name;
            Level = level;
            Write(TraceEventType.Verbose, payload == null ? "Enter" : $"Enter {payload.GetLogString()}");
        }

        public string Name { get; }
        public SourceLevels Level { get; }
        public object Result { get; set; }

        public void Debug(object message)
        {
            Write(TraceEventType.Verbose, message.GetLogString());
        }

        public void Information(object message)
        {
            Write(TraceEventType.Information, message.GetLogString());
        }

        public void Exception(Exception exception)
        {
            Write(TraceEventType.Error, exception.ToString());
        }

        private void Write(TraceEventType eventType, string message)
        {
            // Level acts as a bit mask over the event type, so SourceLevels.Information (15) drops
            // Verbose (16), including the Enter and Exit lines.
            if (((int)Level & (int)eventType) != 0)
            {
                TraceManager.Write(eventType, $"{Name}: {message}");
            }
        }

        public void Dispose()
        {
            // A second Dispose writes no second exit.
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            // Result must be set before Dispose to appear in the exit line.
            Write(TraceEventType.Verbose, Result == null
                ? $"Exit ({_stopwatch.ElapsedMilliseconds} ms)"
                : $"Exit {Result.GetLogString()} ({_stopwatch.ElapsedMilliseconds} ms)");
        }
    }
}
