/*
 * Carries search settings: whether to sniff gratuitous ARP, plus lists of network interfaces, host
 * names and slave addresses.
 */
using System;
using System.Collections.Generic;

namespace EkipConnect.Modules.SmartVision
{
    public class FindOptions
    {
        /// <summary>
        /// The lists start empty rather than null, and callers fill them in place because their
        /// setters are private.
        /// </summary>
        public FindOptions()
        {
            NetworkInterfaceCollection = new List<string>();
            HostNameCollection = new List<string>();
            SlaveAddressCollection = new List<int>();
        }

        public bool GratuitousArpSniff { get; set; }
        public List<string> NetworkInterfaceCollection { get; private set; }
        public List<string> HostNameCollection { get; private set; }
        public List<Int32> SlaveAddressCollection { get; private set; }
    }
}
