/*
 * Buffers log messages from any thread in memory and hands them out in batches. The level methods
 * and AddLog drop messages below MinimumLevel and append the rest to a shared list under a lock. A
 * timer calls Flush every 200 ms; Flush copies the pending events with line breaks flattened,
 * posts the copy to LogChanged on the UI thread, and empties the buffer. The lock object guards
 * that buffer between the callers and the timer thread.
 */
using EkipConnect.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace EkipConnect.Services.Logging
{
    public static class Log
    {
        private const int TIMER_PERIOD_MS = 200;
        public const int MAX_LINE_LENGTH = 800;
        public static EventHandler MinimumLevelChanged;

        /// <summary>
        /// Eventi di log
        /// </summary>
        public static EventHandler<LogEventCollection> LogChanged;

        /// <summary>
        /// Livello di log minimo a cui verranno accodati i messaggi
        /// </summary>
        private static LogLevel _minimumLevel = LogLevel.Debug;

        /// <summary>
        /// Livello di log minimo a cui verranno accodati i messaggi
        /// </summary>
        public static LogLevel MinimumLevel
        {
            get => _minimumLevel;
            set
            {
                // MinimumLevelChanged is raised only on a real change, so assigning the current
                // level again notifies nobody.
                if (_minimumLevel != value)
                {
                    _minimumLevel = value;
                    MinimumLevelChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so Flush runs at the same
        /// time as log callers and relies on the lock.
        /// </summary>
        private static Timer _timer = new Timer(TIMER_PERIOD_MS);
        private static LogEventCollection _events = new LogEventCollection();

        private static object _object = new object();

        static Log()
        {
            _timer.Start();
            _timer.Elapsed += (s, e) => Flush();
        }

        /// <summary>
        /// Integer entry point: level and sender are cast to the enums without a range check, so a
        /// number outside them is stored and compared as is.
        /// </summary>
        public static void AddLog(string message, int level, int sender = (int)LogSender.None)
        {
            log(message, (LogLevel)level, (LogSender)sender);
        }

        public static void Flush()
        {
            lock (_object)
            {
                if (_events.Count > 0)
                {
                    // Subscribers get a fresh collection because the posted handler may run after
                    // _events is cleared below.
                    LogEventCollection _eventsCopy = new LogEventCollection();
                    // Each event is copied with its message flattened to one line, for example
                    // "a\r\nb" becomes "a b"; TriggerOn is not carried over.
                    _eventsCopy.AddRange(_events.Select(x => new LogEvent { Timestamp = x.Timestamp, Level = x.Level, Message = replaceNewLines(x.Message), Sender = x.Sender }));
                    ThreadHelper.SendOrPostToUiThread(() => LogChanged?.Invoke(null, _eventsCopy));
                    _events.Clear();
                }
            }
        }

        #region Verbose

        public static void Verbose(string message, LogSender sender = LogSender.None)
        {
            log(message, LogLevel.Verbose, sender);
        }

        #endregion

        #region Debug

        public static void Debug(string message, LogSender sender = LogSender.None)
        {
            log(message, LogLevel.Debug, sender);
        }

        #endregion

        #region Information

        /// <summary>
        /// Information, Warning and Error return the message, so a caller can log a text and use it
        /// in the same expression.
        /// </summary>
        public static string Information(string message, LogSender sender = LogSender.None)
        {
            log(message, LogLevel.Information, sender);
            return message;
        }

        #endregion

        #region Warning

        public static string Warning(string message, LogSender sender = LogSender.None)
        {
            log(message, LogLevel.Warning, sender);
            return message;
        }

        #endregion

        #region Error

        public static string Error(string message, LogSender sender = LogSender.None)
        {
            log(message, LogLevel.Error, sender);
            return message;
        }

        #endregion

        #region private

        private static void log(string message, LogLevel level, LogSender sender = LogSender.None)
        {
            // The level test happens before taking the lock, so filtered messages never touch the
            // buffer; it relies on the numeric order of LogLevel.
            if (MinimumLevel <= level)
            {
                lock (_object)
                {
                    // The timestamp is taken when the message is logged, not when it is flushed.
                    _events.Add(new LogEvent { Timestamp = DateTime.Now, Message = message, Level = level, Sender = sender });
                }
            }
        }

        private static string replaceNewLines(string message)
        {
            // A null message becomes empty. "\r\n" is replaced first so a Windows line break gives
            // one space, not two.
            return (message ?? string.Empty).Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");
        }

        #endregion
    }
}
