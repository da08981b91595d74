using System;
using System.Runtime.InteropServices;

namespace EkipConnect.Services.Winpcap
{
    /// <summary>
    /// The packet capture library the TCP scan needs to listen for gratuitous ARP.
    /// </summary>
    public static class Winpcap
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string fileName);

        /// <summary>
        /// True when the library can be loaded; where the system has no loader for it, false.
        /// </summary>
        public static bool LibraryInstalled
        {
            get
            {
                try
                {
                    return LoadLibrary("wpcap.dll") != IntPtr.Zero;
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                    return false;
                }
            }
        }
    }
}
