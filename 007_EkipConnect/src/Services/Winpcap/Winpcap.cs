using System;
using PcapDotNet.Core;

namespace EkipConnect.Services.Winpcap
{
    /// <summary>
    /// Whether the packet capture library that GratuitousArpSniffer works through is installed
    /// (WinPcap on Windows, libpcap elsewhere).
    /// </summary>
    public static class Winpcap
    {
        public static bool LibraryInstalled
        {
            get
            {
                try
                {
                    // Listing the capture devices loads the library.
                    return LivePacketDevice.AllLocalMachine != null;
                }
                catch (DllNotFoundException)
                {
                    return false;
                }
            }
        }
    }
}
