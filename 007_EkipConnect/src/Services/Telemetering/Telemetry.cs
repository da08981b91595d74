/*
 * Sends usage and error telemetry to Application Insights through one static client. The static
 * constructor records the start time, ensures the storage folder exists and configures the shared
 * channel and client, so it finishes before any public member runs. Every public track method
 * funnels into track, which adds Message and Role properties and builds a page view, event, trace
 * or exception item.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.ApplicationInsights.Channel;
using System.IO;
using EkipConnect.Helpers;
using EkipConnect.Services.Notification;
using Microsoft.ApplicationInsights.WindowsServer.TelemetryChannel;
using Newtonsoft.Json;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Services.Telemetering
{
    public static class Telemetry
    {
        static TelemetryClient _telemetryClient;
        /// <summary>
        /// Set when the static constructor runs, on first use of the class, and read by
        /// TrackEndSession.
        /// </summary>
        static DateTime _startSession;

        public static string InstrumentationProdKey => EkipConnect.Settings.Telemetry.AppSettings.Default.ApplicationInsightsProdKey;
        public static string InstrumentationDevKey => EkipConnect.Settings.Telemetry.AppSettings.Default.ApplicationInsightsDevKey;

        public static string SessionId => _telemetryClient.Context.Session.Id;

        static Telemetry()
        {
            _startSession = DateTime.Now;

            // The folder must exist before initApplicationInsights points the channel's
            // StorageFolder at it.
            if (!Directory.Exists(PathHelper.TelemetryPath))
                Directory.CreateDirectory(PathHelper.TelemetryPath);

            initApplicationInsights();
        }

        #region init
        static void initApplicationInsights()
        {
            // Configures the process-wide TelemetryConfiguration.Active, so every client using the
            // active configuration shares this channel and the production key set below.
            ServerTelemetryChannel _channel = new ServerTelemetryChannel();
            _channel.StorageFolder = PathHelper.TelemetryPath ?? "";
            // With a buffer capacity of one, each item is handed to transmission as soon as it is
            // tracked instead of being batched.
            _channel.MaxTelemetryBufferCapacity = 1;
            _channel.MaxTransmissionStorageCapacity = 100000L;
            _channel.MaxTransmissionBufferCapacity = 1000;
            _channel.MaxTransmissionSenderCapacity = 10000;
            _channel.Initialize(TelemetryConfiguration.Active);
            TelemetryConfiguration.Active.TelemetryChannel = _channel;
            TelemetryConfiguration.Active.InstrumentationKey = InstrumentationProdKey;

            _telemetryClient = new TelemetryClient();
            // A new random session id per process, exposed through SessionId.
            _telemetryClient.Context.Session.Id = Guid.NewGuid().ToString();
            // A user id that stays the same across runs without sending the user or machine name
            // itself.
            _telemetryClient.Context.User.Id = getUserGuid().ToString();
            _telemetryClient.Context.Device.Id = Environment.MachineName;
            _telemetryClient.Context.Device.OperatingSystem = Environment.OSVersion.ToString();
            _telemetryClient.Context.Component.Version = System.Windows.Forms.Application.ProductVersion;

            Flush();
        }
        #endregion init

        #region track
        /// <summary>
        /// A caller's dictionary is modified in place. Dictionary.Add throws ArgumentException if
        /// it already holds Message or Role, for example when the same dictionary is passed to two
        /// track calls.
        /// </summary>
        static void track(TelemetryType telemetryType, string telemetryName, Dictionary<string, string> telemetryProperties, SeverityLevel telemetryLevel = SeverityLevel.Information, Exception exception = null)
        {
            if (telemetryProperties == null)
            {
                telemetryProperties = new Dictionary<string, string>();
            }

            // An Event named "Start Session" gets the Message "Event: Start Session".
            telemetryProperties.Add("Message", string.Format("{0}: {1}", telemetryType, telemetryName));
            telemetryProperties.Add("Role", EnumHelper.ToDisplay(RoleManager.Role));

            switch (telemetryType)
            {
                case TelemetryType.Page:
                    PageViewTelemetry page = new PageViewTelemetry(telemetryName);
                    foreach (KeyValuePair<string, string> p in telemetryProperties)
                    {
                        page.Properties.Add(p);
                    }
                    _telemetryClient.TrackPageView(page);
                    break;

                case TelemetryType.Event:
                    EventTelemetry ev = new EventTelemetry(telemetryName);
                    foreach (KeyValuePair<string, string> p in telemetryProperties)
                    {
                        ev.Properties.Add(p);
                    }
                    _telemetryClient.TrackEvent(ev);
                    break;

                case TelemetryType.Trace:
                    TraceTelemetry trace = new TraceTelemetry(telemetryName, telemetryLevel);
                    foreach (KeyValuePair<string, string> p in telemetryProperties)
                    {
                        trace.Properties.Add(p);
                    }
                    _telemetryClient.TrackTrace(trace);
                    break;

                // Every type other than Page, Event and Trace is sent as an exception item built
                // from the exception argument.
                default:
                    ExceptionTelemetry ex = new ExceptionTelemetry(exception);
                    ex.SeverityLevel = telemetryLevel;
                    foreach (KeyValuePair<string, string> p in telemetryProperties)
                    {
                        ex.Properties.Add(p);
                    }
                    // Handled is "false" only when the name has the "[Unhandled] " prefix that
                    // TrackException adds for handled == false.
                    ex.Properties.Add("Handled", !telemetryName.StartsWith("[Unhandled] ", StringComparison.Ordinal) ? "true" : "false");
                    // An exception that was never thrown has a null StackTrace, which is stored as
                    // an empty string.
                    ex.Properties.Add("StackTrace", exception.StackTrace ?? string.Empty);

                    _telemetryClient.TrackException(ex);
                    break;
            }
        }

        static Guid getUserGuid()
        {
            return hashByteToGuid(SecurityHelper.CalculateSha256Hash(Environment.UserName + "-" + Environment.MachineName));
        }

        static Guid hashByteToGuid(byte[] hash)
        {
            // The 32-byte hash becomes 64 hex digits with the dashes removed, and the first 32
            // digits (16 bytes) form the GUID; bytes 0A-1B-… give "0A1B…".
            return new Guid(BitConverter.ToString(hash).Replace("-", "").Substring(0, 32));
        }
        #endregion track

        #region track overloads
        public static void TrackPage(string viewName, Dictionary<string, string> properties = null)
        {
            // Keeps the text before the first "View", then the text before the first "Control":
            // "SettingsView" becomes "Settings" and "MainControlView" becomes "Main".
            string name = viewName.Split(new string[] { "View" }, StringSplitOptions.None)[0].Split(new string[] { "Control" }, StringSplitOptions.None)[0];
            track(TelemetryType.Page, name, properties);
        }
        public static void TrackPage(string viewName, string key, string value)
        {
            Dictionary<string, string> properties = new Dictionary<string, string> { { key, value } };
            TrackPage(viewName, properties);
        }

        public static void TrackEvent(string eventName, Dictionary<string, string> properties = null)
        {
            track(TelemetryType.Event, eventName, properties);
        }
        public static void TrackEvent(string eventName, string key, string value)
        {
            Dictionary<string, string> properties = new Dictionary<string, string> { { key, value } };
            TrackEvent(eventName, properties);
        }

        public static void TrackTrace(string title, Dictionary<string, string> properties = null, SeverityLevel level = SeverityLevel.Information)
        {
            track(TelemetryType.Trace, title, properties, level);
        }

        public static void TrackTrace(string title, string key, string value, SeverityLevel level = SeverityLevel.Information)
        {
            Dictionary<string, string> properties = new Dictionary<string, string> { { key, value } };
            TrackTrace(title, properties, level);
        }

        public static void TrackException(Exception ex, string error = "", bool handled = true, Dictionary<string, string> properties = null)
        {
            // Each item here is sent at Critical severity, whether handled or not, and an empty
            // error yields just "[Handled] ".
            string message = handled ? "[Handled] " + error : "[Unhandled] " + error;
            track(TelemetryType.Exception, message, properties, SeverityLevel.Critical, ex);
        }
        #endregion track overloads

        #region special tracks
        public static void TrackStartSession()
        {
            Dictionary<string, string> properties = new Dictionary<string, string>
            {
                { "Resolution", string.Format("{0}x{1}", System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) },
                { "Culture", Properties.Settings.Default.Culture },
                { "Theme", Properties.Settings.Default.ThemeName },
                { "BottomAreaVisible", Properties.Settings.Default.BottomAreaVisible.ToString() },
                { "InternetConnection", NetworkHelper.InternetConnectionAvailable(10000).ToString() }
            };
            TrackEvent("Start Session", properties);
        }

        public static void TrackEndSession()
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();

            // Measured from the class's first use rather than from TrackStartSession; one hour,
            // two minutes and three seconds is sent as "01:02:03" followed by the fraction of a
            // second.
            TimeSpan sessionDuration = DateTime.Now - _startSession;
            properties.Add("Duration", sessionDuration.ToString());

            TrackEvent("End Session", properties);
        }

        public static void Flush()
        {
            try
            {
                _telemetryClient.Flush();
            }
            catch (Exception ex)
            {
                // The failure is tracked through the same client instead of reaching the caller.
                TrackException(ex, "Flush failed");
            }
        }

        public static Dictionary<string, string> ModelToDictionary(object obj)
        {
            // Round-trips through JSON, so numbers and booleans become strings and nulls stay
            // null; a nested object or array cannot be read as a string and makes deserialization
            // throw.
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.SerializeObject(obj));
        }
        #endregion special tracks

        #region misc
        /// <summary>
        /// Error and Warning map to the matching levels, and every other notification type maps to
        /// Information.
        /// </summary>
        public static SeverityLevel GetSeverityLevel(NotificationType notificationType)
        {
            switch (notificationType)
            {
                case NotificationType.Error:
                    return SeverityLevel.Error;
                case NotificationType.Warning:
                    return SeverityLevel.Warning;
                default:
                    return SeverityLevel.Information;
            }
        }
        #endregion misc
    }
}
