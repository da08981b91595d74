/*
 * Base for Ethernet communication modules. It holds the MAC address, IP address, subnet mask and
 * gateway as strings that start empty, and decides whether the module is connected.
 * refreshConnected reads the presence flag, validates Address, then pings it, storing the outcome
 * in the inherited _connected field. That field is set to false as soon as an earlier check fails.
 */
using System.Net.NetworkInformation;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public abstract class EthernetModule : CommunicationModule
    {
        private string _macAddress = string.Empty;
        private string _address = string.Empty;
        private string _subnetMask = string.Empty;
        private string _gateway = string.Empty;

        public string MacAddress
        {
            get { return _macAddress; }
            set { SetProperty(ref _macAddress, value); }
        }

        public string Address
        {
            get { return _address; }
            set { SetProperty(ref _address, value); }
        }

        public string SubnetMask
        {
            get { return _subnetMask; }
            set { SetProperty(ref _subnetMask, value); }
        }

        public string Gateway
        {
            get { return _gateway; }
            set { SetProperty(ref _gateway, value); }
        }

        protected override void refreshConnected()
        {
            // Presence is read from the device first, so an absent module is never pinged.
            ReadPresent();
            if (!Present)
            {
                _connected = false;
                return;
            }

            // An address that NetworkHelper.IsIpAddressValid rejects is reported as not connected
            // without a ping.
            if (!NetworkHelper.IsIpAddressValid(Address))
            {
                _connected = false;
                return;
            }
            _connected = tryPing(Address);
        }

        private bool tryPing(string address)
        {
            try
            {
                using (Ping pingSender = new Ping())
                {
                    // One echo request with a 1000 ms timeout. Only IPStatus.Success counts as
                    // connected, so a timeout gives false.
                    PingReply reply = pingSender.Send(address, 1000);
                    return reply.Status == IPStatus.Success;
                }
            }
            catch
            {
                // Any exception from Ping also yields false instead of escaping refreshConnected.
                return false;
            }
        }
    }
}
