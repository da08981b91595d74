/*
 * Checks two tracing paths of Common. A DelayedLog4netTraceListener holds traces until log4net is
 * configured. TraceManager code sections write entry, exit and messages to Trace listeners and
 * filter them by the section's level. Each test adds a listener to the process-wide
 * Trace.Listeners and removes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;

using Common;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Trace.Listeners is shared by the whole process; the xUnit collection keeps these tests from
    /// running in parallel with others in it.
    /// </summary>
    [Collection("Trace.Listeners")]
    public class TraceTests
    {
        private class Entry : ISupportLogString
        {
            public string ToLogString() => "{Entry:secret ___}";
        }

        /// <summary>
        /// Keeps WriteLine messages as they are and prefixes TraceEvent messages with their event
        /// type, which is why the expected lines below start with "Verbose" or "Error"; Write is
        /// ignored.
        /// </summary>
        private class RecordingListener : TraceListener
        {
            public readonly List<string> Lines = new List<string>();
            public override void Write(string message) { }
            public override void WriteLine(string message) => Lines.Add(message);
            public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
                => Lines.Add(eventType + " " + message);
        }

        [Fact]
        public void DelayedListenerHoldsTracesUntilLog4netIsConfiguredThenPassesThemOnInOrder()
        {
            var listener = new DelayedLog4netTraceListener();
            Trace.Listeners.Add(listener);
            try
            {
                var memory = new MemoryAppender();
                TraceManager.Information("early");
                TraceManager.Exception(new InvalidOperationException("early failure"));
                // Guards the premise: if the repository were already configured, the early traces
                // would not have been held back.
                Assert.False(LogManager.GetRepository(typeof(Log4netTraceListener).Assembly).Configured);

                BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log4netTraceListener).Assembly), memory);
                TraceManager.Debug("late");

                var events = memory.GetEvents();
                // The two early traces come out first and in the order they were written, then the
                // late one.
                Assert.Equal(new[] { Level.Info, Level.Error, Level.Debug }, events.Select(e => e.Level));
                Assert.Equal("early", events[0].RenderedMessage);
                Assert.Contains("early failure", events[1].RenderedMessage);
                Assert.Equal("late", events[2].RenderedMessage);
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }

        [Fact]
        public void CodeSectionWritesEntryAndExitWithResultAndDropsWritesAboveItsLevel()
        {
            var listener = new RecordingListener();
            Trace.Listeners.Add(listener);
            try
            {
                // The anonymous object's ToString gives the "{ request = ... }" seen in the Enter
                // line, holding the entry's log string.
                using (var section = TraceManager.GetCodeSection(this, new { request = new Entry().GetLogString() }))
                {
                    section.Debug(new object[] { new Entry(), null, 3 }.GetLogString());
                    section.Result = "ok";
                }
                // At SourceLevels.Error the section drops the Debug write and its own Verbose
                // enter and exit lines, so a single exception line follows. That line is still
                // named after the calling method, although only a Type was passed.
                using (var quiet = TraceManager.GetCodeSection(typeof(TraceTests), null, SourceLevels.Error))
                {
                    quiet.Debug("dropped");
                    quiet.Exception(new Exception("kept"));
                }

                Assert.Equal("Verbose TraceTests.CodeSectionWritesEntryAndExitWithResultAndDropsWritesAboveItsLevel: Enter { request = {Entry:secret ___} }", listener.Lines[0]);
                Assert.EndsWith(": [{Entry:secret ___},null,3]", listener.Lines[1]);
                Assert.StartsWith("Verbose TraceTests.CodeSectionWritesEntryAndExitWithResultAndDropsWritesAboveItsLevel: Exit ok (", listener.Lines[2]);
                Assert.Single(listener.Lines.Skip(3));
                Assert.StartsWith("Error TraceTests.CodeSectionWritesEntryAndExitWithResultAndDropsWritesAboveItsLevel: System.Exception: kept", listener.Lines[3]);
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
