// Stand-in for CefSharp's Cef and CefSettings (the Chromium Embedded Framework is not served here):
// it keeps the settings it is started with; there is no browser process to start.
using System;
using System.Collections.Generic;

namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        internal static CefSettings Settings { get; private set; }

        /// <summary>
        /// Once per process, as with the real engine: a second call fails.
        /// </summary>
        public static bool Initialize(CefSettings settings)
        {
            if (IsInitialized)
            {
                throw new InvalidOperationException("Cef.Initialize can only be called once per process.");
            }

            Settings = settings;
            IsInitialized = true;
            return true;
        }
    }

    public class CefSettings
    {
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }
}
