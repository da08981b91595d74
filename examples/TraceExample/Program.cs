/*
 * Runs one fixed sequence: remove the old log, attach the delayed listener, trace while log4net
 * has no configuration, report whether the file exists yet, configure log4net from the XML beside
 * the executable, trace once more, shut down and print the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using log4net;
using log4net.Config;

using Common;

namespace TraceExample
{
    /// <summary>
    /// Traces through a DelayedLog4netTraceListener before log4net is configured, then configures
    /// log4net from log4net.config.xml and shows that the early entries reached trace.log.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trace.log");
            // Without this delete, a log left by an earlier run would make the first File.Exists
            // check report true.
            File.Delete(log);
            Trace.Listeners.Add(new DelayedLog4netTraceListener());

            TraceManager.Information("written before log4net is configured");
            using (var section = TraceManager.GetCodeSection(typeof(Program), new { args = "none" }))
            {
                section.Debug(new[] { 1, 2, 3 }.GetLogString());
                section.Result = "done";
            }
            Console.WriteLine("before configuring log4net, {0} exists: {1}", log, File.Exists(log));

            XmlConfigurator.Configure(LogManager.GetRepository(Assembly.GetEntryAssembly()),
                new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config.xml")));
            TraceManager.Exception(new InvalidOperationException("written after log4net is configured"));
            // Shutdown flushes and closes the appenders, so the read below sees the whole file.
            LogManager.Shutdown();

            Console.WriteLine("after configuring log4net, {0} holds:", log);
            Console.Write(File.ReadAllText(log));
        }
    }
}
